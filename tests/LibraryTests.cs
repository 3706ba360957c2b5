/*
 * Calls AsReader methods directly, without either tool's Device class, against the reader process
 * StandInFixture starts. Each test gets a new AsReader whose constructor opens its own TCP
 * connection, while the link singletons underneath stay shared across tests.
 */
using BelveTia;
using Xunit;
using static BelveTia.Types;

namespace Tests
{
    /// <summary>
    /// Reader-class calls that no tool makes, against the stand-in.
    /// </summary>
    [Collection("reader")]
    public class LibraryTests
    {
        readonly AsReader reader = new AsReader();

        public LibraryTests()
        {
            Assert.Equal(0u, reader.ConnectWithTCP(StandInFixture.Address, StandInFixture.Port));
        }

        [Fact]
        public void QueryIsGotBackAsSet()
        {
            DRType dr = 0;
            MType m = 0;
            TRextType trext = 0;
            SelType sel = 0;
            SessionType session = 0;
            TargetABType target = 0;
            QType q = 0;
            Assert.Equal(0u, reader.SetQuery(DRType.DR_64_3, MType.Miller8, TRextType.Use_Pilot_Tone, SelType.SEL_SL, SessionType.SESSION_S3, TargetABType.TARGET_B, QType.Q15));
            Assert.Equal(0u, reader.GetQuery(ref dr, ref m, ref trext, ref sel, ref session, ref target, ref q));
            Assert.Equal(new object[] { DRType.DR_64_3, MType.Miller8, TRextType.Use_Pilot_Tone, SelType.SEL_SL, SessionType.SESSION_S3, TargetABType.TARGET_B, QType.Q15 },
                new object[] { dr, m, trext, sel, session, target, q });
        }

        [Fact]
        public void ModulationIsGotBackAsSet()
        {
            ModulationMode mode = 0;
            Assert.Equal(0u, reader.SetModulation(ModulationMode.M2_320kHz));
            Assert.Equal(0u, reader.GetModulation(ref mode));
            Assert.Equal(ModulationMode.M2_320kHz, mode);
        }

        [Fact]
        public void SerialConnectAfterAClosedTcpLinkTakesTheSerialLink()
        {
            // A failed send closes the link this way; COM1 cannot be opened here.
            SerialLink.Instance.Close();
            // The 1 comes from the failed serial open, showing the call tried the serial link
            // instead of reusing the TCP link closed above.
            Assert.Equal(1u, reader.ConnectWithVCP("COM1"));
        }

        [Fact]
        public void DhcpThenResetOfTheNetworkSettings()
        {
            Assert.True(reader.SetDHCP());
            // Each SioUDP search asks the device for its settings afresh; field 7 of the reply
            // reads "1" once DHCP is on.
            Assert.Equal("1", new SioUDP(50001).Getinformation()[7]);
            Assert.True(reader.ResetEthernetDevice());
            // Static addressing on the fixture's address is put back so later tests can still find
            // the reader; field 7 must then read "0".
            Assert.True(reader.SetStaticIP(StandInFixture.Address, "255.0.0.0", StandInFixture.Address, StandInFixture.Address));
            Assert.Equal("0", new SioUDP(50001).Getinformation()[7]);
        }
    }
}
