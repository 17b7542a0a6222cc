/*
 * Runs the whole read and write session of WriFreq against GardaRadio, which answers from a memory
 * image on the far end of a pseudo-terminal pair. Each test opens both ends and starts a
 * GardaRadio whose background thread serves the session. It then runs WriFreq through Run, which
 * returns the result and the data the session read. The round-trip test writes a sample with
 * non-default values, reads it back into a fresh DataApplication and compares the two as text
 * dumps. The other tests make the radio send one bad checksum, or hold a different model name or
 * password, and expect the matching failure result.
 */
using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using GardaNo._0.Data;
using Ralmevik.Stubs.Radio;
using Ralmevik.Tests.Serial;
using Xunit;

namespace Ralmevik.Tests.GardaNo
{
    /// <summary>WriFreq reads and writes the radio stand-in over a socat pty pair.</summary>
    public class WriFreqTests : IDisposable
    {
        /// <summary>
        /// Two linked pseudo-terminals: PortA for the program's port, PortB for the radio.
        /// </summary>
        readonly PtyPair pty = new PtyPair();
        readonly SerialPort radioPort;
        readonly MySerialPort port = new MySerialPort();

        public WriFreqTests()
        {
            // A plain SerialPort; its BaseStream is what GardaRadio reads and writes.
            radioPort = new SerialPort(pty.PortB);
            radioPort.Open();
            port.PortName = pty.PortA;
            port.Open();
        }

        public void Dispose()
        {
            // OptPwd is static and set by some tests, so it is cleared for the next one.
            FormProgressBar.OptPwd = "";
            port.Close();
            // Closing the radio's port makes its read fail, which ends its serving thread.
            radioPort.Close();
            pty.Dispose();
        }

        GardaRadio Radio(string model = "UHF16")
        {
            return new GardaRadio(radioPort.BaseStream, model);
        }

        RESULT_STATE Run(DataApplication data, WRIFREQ_DIR dir, out DataApplication read)
        {
            WriFreq session = new WriFreq(port, data, dir);
            RESULT_STATE result = session.DoIt();
            // For a write the tests discard it.
            read = session.bufForData;
            return result;
        }

        /// <summary>Every public field and property of o and of the objects it holds, as text.</summary>
        static string Dump(object o)
        {
            if (o is DataChannelInfo[] channels)
                return string.Join("\n", channels.Select(Dump));
            // Strings, numbers and other outside types are shown by their ToString.
            if (o.GetType().Namespace != typeof(DataApplication).Namespace)
                return o.ToString();
            // Fields are dumped again in depth; properties only by their text.
            return string.Join(" ", o.GetType().GetFields().Select(f => f.Name + "=" + Dump(f.GetValue(o)))
                .Concat(o.GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(o))));
        }

        static DataApplication Sample()
        {
            DataApplication data = new DataApplication();
            // Channel 3's RX frequency ends in an 0xFF byte; channels 0-7 stay out of the scan, so
            // the block at 0x190 starts with 0xFF.
            data.dataChannelInfor[3].RxFreq = "400.69375";
            data.dataChannelInfor[3].TxFreq = "401.00000";
            data.dataChannelInfor[8] = new DataChannelInfo
            {
                RxFreq = "435.12500", TxFreq = "479.99375", RxCtsDcs = "88.5", TxCtsDcs = "D023I",
                PowerMode = 1, BandWide = 1, ScanAdd = 1, AutoScan = 1, OptSignal = 1, PttID = 3,
                Cepstrum = 1, EscapeNet = 1, BusyLock = 2, SqueryMode = 1, Compand = 1, Scram = 1, AutoCall = 7
            };
            data.dataChannelInfor[15].RxFreq = data.dataChannelInfor[15].TxFreq = "462.55000";
            data.dataChannelInfor[15].RxCtsDcs = data.dataChannelInfor[15].TxCtsDcs = "D754N";
            data.dataSysInfor = new DataSystemInfo
            {
                ToT = 3, TOTAlarm = 2, TOTKeyAgain = 4, ToTResume = 5, Sql = 6, VoxLv = 7, VoxDelay = 8, Save = 1,
                Beep = 1, Voice = 2, LowBattAlarm = 1, Emphasis = 1, Tail = 5,
                PF1Short = 1, PF1Long = 2, PF2Short = 3, PF2Long = 4,
                ChScanPriorType = 2, PriorCh = 9, FlyBcakA = 20, FlyBcakB = 30,
                RxScanReginDelayTime = 300, TxScanReginDelayTime = 500, ScanReturnType1 = 2,
                ProgramPwd = "1234", InsertInfo = "插话 Hello"
            };
            data.dataDtmf = new DataDTMF
            {
                IDWord = "12A#*", OnLineWord = "0123456789", OffLineWord = "D*#",
                Storage1 = "1*2#", Storage2 = "0123456789ABCD*#",
                SpeedSendDtmf = 2, DtmfPreloadTime = 3, FirstWordTime = 4, FirstWordDelayTime = 5,
                SideTone = 1, RemoteKillType = 1, AutoResponse = 2, CallGroupWord = 11, AutoResetTime = 12
            };
            return data;
        }

        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]   // a decimal comma
        public void WriteThenRead_GivesBackTheChannelsSystemAndDtmfData(string culture)
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            try
            {
                // The radio must be created even though it is unused: its constructor starts the
                // thread that answers.
                GardaRadio radio = Radio();
                DataApplication written = Sample(), read;

                Assert.Equal(RESULT_STATE.SUCCESS, Run(written, WRIFREQ_DIR.DIR_WRITE, out read));
                FormProgressBar.OptPwd = "1234";    // the password just written
                Assert.Equal(RESULT_STATE.SUCCESS, Run(new DataApplication(), WRIFREQ_DIR.DIR_READ, out read));

                // The read data must dump exactly as the written sample.
                Assert.Equal(Dump(written), Dump(read));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        [Fact]
        public void Read_WithABadChecksum_FailsRatherThanLeaveTheBlockOut()
        {
            GardaRadio radio = Radio();
            DataApplication written = Sample(), read;
            // An empty password, so the read needs no OptPwd.
            written.dataSysInfor.ProgramPwd = "";
            Assert.Equal(RESULT_STATE.SUCCESS, Run(written, WRIFREQ_DIR.DIR_WRITE, out read));
            radio.BadChecksumAt = 0x080;    // channel 8's frequencies

            // The spoiled reply must fail the whole read.
            Assert.Equal(RESULT_STATE.FAIL, Run(new DataApplication(), WRIFREQ_DIR.DIR_READ, out read));
        }

        [Theory]
        [InlineData("UHF16", "9999", "ILLEAGE_PWD")]
        [InlineData("UHF16", "123", "ILLEAGE_PWD")]
        [InlineData("UHF16", "838383", "ILLEAGE_PWD")]
        [InlineData("UHF15", "1234", "ILLEAGE_MODEL")]
        [InlineData("UHF160", "1234", "ILLEAGE_MODEL")]
        public void Handshake_RefusesAWrongPasswordOrModel(string model, string password, string expected)
        {
            GardaRadio radio = Radio(model);
            // Puts the password 1234 into the radio's memory as ASCII at 0x2F0.
            new byte[] { (byte)'1', (byte)'2', (byte)'3', (byte)'4' }.CopyTo(radio.Memory, 0x2F0);
            FormProgressBar.OptPwd = password;
            DataApplication read;

            // UHF160 shows that the model must match exactly, not by prefix; 123 and 838383 show
            // that the password length must match too.
            Assert.Equal(expected, Run(new DataApplication(), WRIFREQ_DIR.DIR_READ, out read).ToString());
        }
    }
}
