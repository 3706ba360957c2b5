/*
 * Drives the eight-antenna tool's static Device class against the reader process StandInFixture
 * starts. It checks that settings read back as written and that tag operations report through
 * callbacks. The constructor connects over TCP and points Device's three static callbacks at this
 * instance's lists of tag reports, error codes and success codes. Tag commands return 0 once sent,
 * and their outcome arrives later on another thread, so tests wait with WaitFor or the timed
 * Inventory helper before asserting. Tests that change region or address restore them in finally
 * blocks, because other tests expect the US region and the fixture's address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using AsReaderP51N_Demo_Tool;
using BelveTia;
using Xunit;
using static BelveTia.Types;

namespace Tests
{
    /// <summary>
    /// The jobs of the eight-antenna tool, through its Device class as its window calls it.
    /// </summary>
    [Collection("reader")]
    public class P51NDeviceTests
    {
        readonly List<AsReader.InventoryResult> tags = new List<AsReader.InventoryResult>();
        readonly List<uint> errors = new List<uint>();
        readonly List<uint> successes = new List<uint>();

        public P51NDeviceTests()
        {
            Assert.Equal(0u, Device.ConnectWithTcp(StandInFixture.Address, StandInFixture.Port));
            Device.callBackResultTagData = data => { lock (tags) tags.Add(data); };
            Device.callBackResultError = code => { lock (errors) errors.Add(code); };
            Device.callBackResultSuccess = code => { lock (successes) successes.Add(code); };
        }

        internal static byte[] Bytes(string hex)
        {
            return Tools.ArgStringHexToByte(hex);
        }

        /// <summary>
        /// Clears earlier reports and runs an inventory for half a second on antenna 1 and/or 2
        /// only, all others off. It then waits 300 ms after stopping so late reports arrive. It
        /// returns a copy taken under the lock, so callers can enumerate it while the callback
        /// thread may still run.
        /// </summary>
        List<AsReader.InventoryResult> Inventory(bool ant1, bool ant2)
        {
            lock (tags) tags.Clear();
            Assert.Equal(0u, Device.StartInventory(true, 0, 0, 0, ant1, ant2, false, false, false, false, false, false));
            Thread.Sleep(500);
            Assert.Equal(0u, Device.StopInventory());
            Thread.Sleep(300);
            lock (tags) return tags.ToList();
        }

        /// <summary>
        /// Polls every 50 ms for up to about two seconds until the list holds count items. On
        /// timeout it returns silently, and the assertion that follows reports the shortfall.
        /// </summary>
        static void WaitFor<T>(List<T> list, int count)
        {
            for (int i = 0; i < 40 && list.Count < count; i++)
                Thread.Sleep(50);
        }

        [Fact]
        public void ConnectThenDisconnect()
        {
            RegionType region = 0;
            Assert.Equal(0u, Device.GetRegion(ref region));
            Assert.Equal(RegionType.REGION_US, region);

            Assert.Equal(0u, Device.DisConnect());
            // Once disconnected, a command fails with 1 instead of reaching the reader.
            Assert.Equal(1u, Device.GetRegion(ref region));
        }

        [Fact]
        public void SearchListsTheReaderAddress()
        {
            List<string> list = new List<string>();
            Device.GetDeviceIPInformation(ref list);
            Assert.Equal(new[] { StandInFixture.Address }, list);
        }

        [Fact]
        public void StaticIpIsSeenInTheNextSearch()
        {
            try
            {
                // The new address must show up in the next device search, not only be
                // acknowledged.
                Assert.True(Device.SetStaticIP("127.0.0.9", "255.0.0.0", "127.0.0.1", "127.0.0.1"));
                List<string> list = new List<string>();
                Device.GetDeviceIPInformation(ref list);
                Assert.Equal(new[] { "127.0.0.9" }, list);
            }
            finally
            {
                // Puts the fixture's address back even when an assertion above failed, since every
                // later test connects and searches there.
                Device.SetStaticIP(StandInFixture.Address, "255.0.0.0", StandInFixture.Address, StandInFixture.Address);
            }
        }

        [Fact]
        public void InventoryReportsTagsOnTheChosenAntennasUntilStopped()
        {
            List<AsReader.InventoryResult> reports = Inventory(true, true);

            AsReader.InventoryResult first = reports.First(r => r.tagdata.epc == StandInFixture.Epc1);
            Assert.Equal("3000", first.tagdata.pc);
            // RSSI arrives as a decimal string, and a real reading must parse to a negative
            // number.
            Assert.True(int.Parse(first.rssi) < 0);
            Assert.Equal(new[] { "1", "2" }, reports.Select(r => r.antenna).Distinct().OrderBy(a => a));
            Assert.Contains(reports, r => r.tagdata.epc == StandInFixture.Epc2);

            // A further wait after the helper has stopped must add no reports, which shows
            // StopInventory really ends them.
            Thread.Sleep(300);
            lock (tags) Assert.Equal(reports.Count, tags.Count);
        }

        [Fact]
        public void SelectMaskReportsOnlyTheSelectedTagUntilStop()
        {
            // Selects on the EPC bank with pointer 2 and Epc2's bytes as the mask, so only the tag
            // whose EPC matches may answer.
            Assert.Equal(0u, Device.SetSelectMask(MemBankType.MEM_EPC, TargetType.SESSION_S0, ActionType.ACTION_ASLINVA_DSLINVB, 2, Bytes(StandInFixture.Epc2)));

            Assert.Equal(new[] { StandInFixture.Epc2 }, Inventory(true, false).Select(r => r.tagdata.epc).Distinct());
            // A second inventory reports Epc1 again, so the mask held only until the first
            // inventory was stopped.
            Assert.Contains(Inventory(true, false), r => r.tagdata.epc == StandInFixture.Epc1);
        }

        [Fact]
        public void ReadMemoryHandsTheWordsToTheCallback()
        {
            // Six words from word 0 of the TID bank are 12 bytes, the 24 hex digits of Tid1. The
            // report also carries the EPC of the tag read.
            Assert.Equal(0u, Device.ReadMemory(MemBankType.MEM_TID, 0, 6, 0, Bytes(StandInFixture.Epc1)));
            WaitFor(tags, 1);

            Assert.Equal(StandInFixture.Tid1, tags.Single().tagdata.data);
            Assert.Equal(StandInFixture.Epc1, tags.Single().tagdata.epc);
        }

        [Fact]
        public void WrittenWordsAreReadBack()
        {
            // Writes the two words 0xCAFE and 0x1234 at word 1 of the user bank of the tag kept
            // for writing. Completion arrives as a success code.
            Assert.Equal(0u, Device.WriteMemory(MemBankType.MEM_USER, 1, 0, Bytes("CAFE1234"), Bytes(StandInFixture.EpcWrite)));
            WaitFor(successes, 1);
            Assert.Equal(new[] { (uint)SuccessCode.WRITE_TYPE_C_TAG_DATA }, successes);

            Assert.Equal(0u, Device.ReadMemory(MemBankType.MEM_USER, 0, 3, 0, Bytes(StandInFixture.EpcWrite)));
            WaitFor(tags, 1);
            // Reading three words from word 0 gives word 0 untouched as 0000, followed by the two
            // written words. This shows the write landed at offset 1.
            Assert.Equal("0000CAFE1234", tags.Single().tagdata.data);
        }

        [Fact]
        public void LockReportsItsSuccessCode()
        {
            // The mask covers both user-bank bits while the action sets only the second of them.
            AsReader.TagMask mask = new AsReader.TagMask { userMemoryBit1 = true, userMemoryBit2 = true };
            AsReader.TagAction action = new AsReader.TagAction { userMemoryBit2 = true };
            Assert.Equal(0u, Device.LockMemory(mask, action, 0, Bytes(StandInFixture.Epc1)));
            WaitFor(successes, 1);
            Assert.Equal(new[] { (uint)SuccessCode.LOCK_TYPE_C_TAG }, successes);
        }

        [Fact]
        public void KilledTagIsNoLongerReported()
        {
            // Uses its own EPC because a killed tag stays silent for the rest of the run.
            Assert.Equal(0u, Device.Kill(0, Bytes(StandInFixture.EpcKill)));
            WaitFor(successes, 1);
            Assert.Equal(new[] { (uint)SuccessCode.KILL_RECOM_TYPE_C_TAG }, successes);

            List<AsReader.InventoryResult> reports = Inventory(true, false);
            Assert.Contains(reports, r => r.tagdata.epc == StandInFixture.Epc1);
            Assert.DoesNotContain(reports, r => r.tagdata.epc == StandInFixture.EpcKill);
        }

        [Fact]
        public void RefusedCommandHandsItsErrorCodeToTheCallback()
        {
            // This EPC is not one of the fixture's tags, so the reader answers NO_TAG_DETECTED
            // through the error callback while the call itself returns 0.
            Assert.Equal(0u, Device.ReadMemory(MemBankType.MEM_EPC, 2, 6, 0, Bytes("300833B2DDD90140000000FF")));
            WaitFor(errors, 1);
            Assert.Equal(new[] { (uint)ErrorCode.NO_TAG_DETECTED }, errors);
        }

        [Fact]
        public void RegionIsGotBackAsSet()
        {
            RegionType region = 0;
            try
            {
                Assert.Equal(0u, Device.SetRegion(RegionType.REGION_EUROPE));
                Assert.Equal(0u, Device.GetRegion(ref region));
                Assert.Equal(RegionType.REGION_EUROPE, region);
            }
            finally
            {
                // Restores the US region that ConnectThenDisconnect and the range checks assume.
                Device.SetRegion(RegionType.REGION_US);
            }
        }

        [Fact]
        public void SinglePowerIsGotBackAsSet()
        {
            uint power = 0;
            Assert.Equal(0u, Device.SetTxPower(21));
            Assert.Equal(0u, Device.GetTxPower(ref power));
            Assert.Equal(21u, power);
        }

        [Fact]
        public void AntennaPowersAreGotBackAsSet()
        {
            uint[] p = new uint[8];
            // The largest value, 27, is the US maximum that getMaxPowerByRegion gives.
            Assert.Equal(0u, Device.SetTxPower(13, 14, 15, 16, 17, 18, 19, 27));
            Assert.Equal(0u, Device.GetTxPower(ref p[0], ref p[1], ref p[2], ref p[3], ref p[4], ref p[5], ref p[6], ref p[7]));
            Assert.Equal(new uint[] { 13, 14, 15, 16, 17, 18, 19, 27 }, p);
        }

        [Fact]
        public void SessionIsGotBackAsSet()
        {
            SessionType session = 0;
            Assert.Equal(0u, Device.SetSession(SessionType.SESSION_S2));
            Assert.Equal(0u, Device.GetSession(ref session));
            Assert.Equal(SessionType.SESSION_S2, session);
        }

        [Fact]
        public void ChannelIsGotBackAsSet()
        {
            uint channel = 0;
            Assert.Equal(0u, Device.SetChannel(12));
            Assert.Equal(0u, Device.GetChannel(ref channel));
            Assert.Equal(12u, channel);
        }

        [Fact]
        public void AntiCollisionModeIsGotBackAsSet()
        {
            AntiCollisionMode mode = AntiCollisionMode.DynamicQ;
            Assert.Equal(0u, Device.SetAntiCollisionMode(AntiCollisionMode.FixedQ));
            Assert.Equal(0u, Device.GetAntiCollisionMode(ref mode));
            Assert.Equal(AntiCollisionMode.FixedQ, mode);
        }

        [Fact]
        public void ReadTimesAreGotBackAsSet()
        {
            uint[] t = new uint[8];
            Assert.Equal(0u, Device.SetReadTime(10, 20, 30, 40, 50, 60, 70, 2550));
            Assert.Equal(0u, Device.GetReadTime(ref t[0], ref t[1], ref t[2], ref t[3], ref t[4], ref t[5], ref t[6], ref t[7]));
            Assert.Equal(new uint[] { 10, 20, 30, 40, 50, 60, 70, 2550 }, t);
        }

        [Fact]
        public void IdleTimeIsGotBackAsSetAndKeepsTheReadTimes()
        {
            uint idle = 0;
            uint[] t = new uint[8];
            Assert.Equal(0u, Device.SetReadTime(110, 120, 130, 140, 150, 160, 170, 180));
            // Setting the idle time must leave the eight read times set just before untouched,
            // which the read-back below checks.
            Assert.Equal(0u, Device.SetIdelTime(75));
            Assert.Equal(0u, Device.GetIdelTime(ref idle));
            Assert.Equal(75u, idle);
            Assert.Equal(0u, Device.GetReadTime(ref t[0], ref t[1], ref t[2], ref t[3], ref t[4], ref t[5], ref t[6], ref t[7]));
            Assert.Equal(new uint[] { 110, 120, 130, 140, 150, 160, 170, 180 }, t);
        }

        [Fact]
        public void SdkVersionIsTheLibrarys()
        {
            string version = "";
            Device.GetSdkVersion(ref version);
            Assert.Equal("2.0.0", version);
        }

        [Fact]
        public void UpdateRegistryIsAcknowledged()
        {
            Assert.True(Device.UpdateRegistry());
            WaitFor(successes, 1);
            Assert.Equal(new[] { (uint)SuccessCode.UPDATE_REGISTRY }, successes);
        }

        [Fact]
        public void FirmwareLoadUpdateAndVersion()
        {
            // Both calls return bool at once; their completion is reported later as success codes.
            Assert.True(Device.UpdateLoadHex());
            Assert.True(Device.UpdateFirmware("10010000214601360121470136007EFE09D2190140\r\n"));
            WaitFor(successes, 2);
            // The two success codes are sorted before comparing, so the check does not depend on
            // their arrival order.
            Assert.Equal(new[] { (uint)SuccessCode.ISP_DATA, (uint)SuccessCode.ISP_DOWNLOAD }, successes.OrderBy(c => c));
            Assert.Equal("Reader stand-in firmware 1.0.0", Device.GetFWVersion());
        }
    }
}
