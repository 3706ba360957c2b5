/*
 * Drives the four-antenna tool's static Device class, as its window does, against the reader
 * process that StandInFixture starts. xUnit builds a fresh instance for each test. Its constructor
 * connects over TCP and points Device's static tag and error callbacks at this instance's lists,
 * replacing the previous test's handlers. Reports through those callbacks arrive on another
 * thread, so the lists are locked and tests sleep or poll before reading them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using AsReaderBox_Demo_Tool;
using BelveTia;
using Xunit;
using static BelveTia.Types;

namespace Tests
{
    /// <summary>
    /// The jobs of the four-antenna Box tool, through its Device class as its window calls it.
    /// </summary>
    [Collection("reader")]
    public class BoxDeviceTests
    {
        readonly List<AsReader.InventoryResult> tags = new List<AsReader.InventoryResult>();
        readonly List<string> errors = new List<string>();

        public BoxDeviceTests()
        {
            Assert.Equal(0u, Device.ConnectWithTcp(StandInFixture.Address, StandInFixture.Port));
            Device.callBackResultTagData = data => { lock (tags) tags.Add(data); };
            Device.callBackResultError = text => { lock (errors) errors.Add(text); };
        }

        [Fact]
        public void AntennaPortsAreGotBackAndUsedByTheInventory()
        {
            // Each local starts opposite to the value expected back, so a Get that leaves them
            // untouched fails the check.
            bool a1 = false, a2 = true, a3 = false, a4 = true;
            Assert.Equal(0u, Device.SetAntennaPorts(true, false, true, false));
            Assert.Equal(0u, Device.GetAntennaPorts(ref a1, ref a2, ref a3, ref a4));
            Assert.Equal(new[] { true, false, true, false }, new[] { a1, a2, a3, a4 });

            Assert.Equal(0u, Device.StartInventory(true, true, true, true, true, true, true));
            // Inventory runs for half a second; the 300 ms after StopInventory lets reports still
            // in flight reach the list before it is read.
            Thread.Sleep(500);
            Assert.Equal(0u, Device.StopInventory());
            Thread.Sleep(300);
            // Only antennas 1 and 3 were enabled, so reports may name only those two.
            lock (tags) Assert.Equal(new[] { "1", "3" }, tags.Select(t => t.antenna).Distinct().OrderBy(a => a));
        }

        [Fact]
        public void RfModeAndSearchModeAreGotBackAsSet()
        {
            RfMode mode = RfMode.MODE_0;
            SearchMode search = SearchMode.AUTO_SEARCH;
            Assert.Equal(0u, Device.SetRfMode(RfMode.MODE_3));
            Assert.Equal(0u, Device.SetSearchMode(SearchMode.SINGLE_TARGET_B_TO_A));
            Assert.Equal(0u, Device.GetRfMode(ref mode));
            Assert.Equal(0u, Device.GetSearchMode(ref search));
            Assert.Equal(RfMode.MODE_3, mode);
            Assert.Equal(SearchMode.SINGLE_TARGET_B_TO_A, search);
        }

        [Fact]
        public void CarrierTurnsOnAndOff()
        {
            Assert.Equal(0u, Device.SetCWOn());
            Assert.Equal(0u, Device.SetCWOff());
            Assert.Empty(errors);
        }

        [Fact]
        public void FirmwareVersionIsTheReaders()
        {
            string version = "";
            // Clears the version the shared protocol handler holds, so the string checked can only
            // come from this call's reply.
            PR200RcpProtocolHandler.Instance.m_strRcpReceivedVersion = "";
            Assert.Equal(0u, Device.GetFirmwareVersion(ref version));
            Assert.Equal("Reader stand-in firmware 1.0.0", version);
        }

        [Fact]
        public void RefusedCommandHandsItsErrorText()
        {
            // The EPC is not one of the fixture's tags, so the reader refuses the kill. The call
            // still returns 0 because the refusal comes back later through the error callback.
            Assert.Equal(0u, Device.Kill(0, Tools.ArgStringHexToByte("300833B2DDD90140000000FF")));
            // Polls up to 40 times at 50 ms, about two seconds, and stops as soon as the error
            // callback has added its text.
            for (int i = 0; i < 40 && errors.Count == 0; i++)
                Thread.Sleep(50);
            Assert.Equal(new[] { "0x80:NO_TAG_DETECTED" + Environment.NewLine }, errors);
        }

        [Fact]
        public void SearchGivesTheDeviceInformation()
        {
            AsReader.DeviceInformation info = new AsReader.DeviceInformation();
            Device.GetDeviceInformation(ref info);
            Assert.Equal("02005E000001", info.macAddress);
            Assert.Equal(StandInFixture.Address, info.ipAddress);
            Assert.Equal("255.0.0.0", info.subnetMask);
        }
    }
}
