/*
 * Runs the port, read and write steps against the Device program answering on /dev/ttyACM0, whose
 * initial memory sets the field values the tests expect. Private controls and steps are reached
 * through Reflect, and the steps are called as the menu handlers would call them, without their
 * message boxes. Each test closes the port, and the write test puts the original block back, so
 * every later test finds the device as it started; this is why the tests must run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static DalraVia.Tests.Reflect;

namespace DalraVia.Tests
{
    /// <summary>
    /// The port, read and write jobs against the stand-in device of stubs/device.sh.
    /// </summary>
    public class DeviceJobsTests
    {
        private const string Port = "/dev/ttyACM0";

        private static FrmMain Connected()
        {
            // This fails early with a hint when the device's port path is absent.
            Assert.True(File.Exists(Port), "the stand-in device is not running: see stubs/device.sh");
            FrmMain main = new FrmMain();
            Frm_Settingth dialog = Get<Frm_Settingth>(main, "_frmSettings");
            // A new form may already have reopened the port, so the dialog's connect step runs
            // only when the dialog reports no connection.
            if (!dialog.IsConnect)
                Call(dialog, "btn_Connect_Click", null, EventArgs.Empty);
            return main;
        }

        private static void Disconnect(FrmMain p_main)
        {
            Call(Get<Frm_Settingth>(p_main, "_frmSettings"), "btn_Disconnect_Click", null, EventArgs.Empty);
        }

        // ReadSettingth without its MessageBox.
        private static void Read(FrmMain p_main)
        {
            object[] args = { null };
            // ReadCommand hands the block back through args[0], and the tests treat 0 as success;
            // storing the block and calling ShowSettingth puts it into the controls.
            Assert.Equal(0, Call(p_main, "ReadCommand", args));
            Set(p_main, "_settingthMas", args[0]);
            Call(p_main, "ShowSettingth");
        }

        private static string Text(FrmMain p_main, string p_name)
        {
            return Get<TextBox>(p_main, p_name).Text;
        }

        [Fact]
        public void ConnectingThroughPortDialogOpensPortAndNextStartReopensIt()
        {
            Assert.True(File.Exists(Port), "the stand-in device is not running: see stubs/device.sh");
            using (FrmMain main = new FrmMain())
            {
                Frm_Settingth dialog = Get<Frm_Settingth>(main, "_frmSettings");
                Assert.Equal(Port, Get<ComboBox>(dialog, "cb_PortNumber").SelectedItem);
                Call(dialog, "btn_Connect_Click", null, EventArgs.Empty);
                Call(main, "ShowStatus");
                Assert.Equal(Port, Get<ToolStripStatusLabel>(main, "tssl_ComNumber").Text);
                Assert.Equal("Установлено", Get<ToolStripStatusLabel>(main, "tssl_Connections").Text);
                // The port is closed through PortManager, not through the dialog's disconnect, so
                // the next form is expected to reopen it without the dialog.
                Get<PortManager>(main, "_portManager").ClosePort();
            }
            using (FrmMain restarted = new FrmMain())
            {
                Assert.True(Get<PortManager>(restarted, "_portManager").IsOpen());
                Assert.Equal("Установлено", Get<ToolStripStatusLabel>(restarted, "tssl_Connections").Text);
                Disconnect(restarted);
                Assert.False(Get<PortManager>(restarted, "_portManager").IsOpen());
            }
        }

        [Fact]
        public void ReadShowsTheDeviceMemory()
        {
            using (FrmMain main = Connected())
            {
                Read(main);
                // The device starts with print impulse 1, a blank header, 0xFF passwords, width
                // byte 3 and zero taxes and discounts, and these fields must show exactly that.
                Assert.Equal(0, Get<ComboBox>(main, "cb_PrintImpuls").SelectedIndex);
                Assert.Equal(new string(' ', 18), Text(main, "tb_Head_Line1"));
                Assert.Equal("", Text(main, "tb_Cassire1Pasw"));
                Assert.Equal(0, Get<ComboBox>(main, "cb_maxInputDigit").SelectedIndex);
                Assert.Equal("0", Text(main, "tb_Nalog1"));
                Assert.Equal("0", Text(main, "tb_Discont1"));
                Disconnect(main);
            }
        }

        [Fact]
        public void ReadRefusesAReplyTooShortToHoldTheBlock()
        {
            // A second cable, whose far end answers the read frame with a header and 39 bytes.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // A fresh directory keeps this test's two pty links apart from any other links.
            Directory.CreateDirectory(dir);
            // socat joins two raw pseudo-terminals without echo; {0} names each link, and the
            // trailing space separates the two addresses.
            string cable = "pty,raw,echo=0,link=" + Path.Combine(dir, "{0}") + " ";
            using (Process socat = Process.Start("socat", string.Format(cable, "kkm") + string.Format(cable, "line")))
            using (FrmMain main = new FrmMain())
            {
                // socat creates the links asynchronously, so opening a link before it exists would
                // fail.
                while (!File.Exists(Path.Combine(dir, "kkm")) || !File.Exists(Path.Combine(dir, "line")))
                    Thread.Sleep(100);
                using (FileStream line = new FileStream(Path.Combine(dir, "line"), FileMode.Open, FileAccess.ReadWrite))
                {
                    // The far end first takes the 11-byte read frame, then sends 50 bytes: an
                    // 11-byte header and 39 data bytes, far fewer than the 106-byte block. It runs
                    // on its own task because ReadCommand holds this thread while it waits.
                    Task answer = Task.Run(() => { line.Read(new byte[11], 0, 11); line.Write(new byte[50], 0, 50); line.Flush(); });
                    Assert.True(Get<PortManager>(main, "_portManager").ConfigAndOpenPort(Path.Combine(dir, "kkm"), 9600));
                    object[] args = { null };
                    // A reply too short for the block must give 1 rather than a partly filled
                    // block.
                    Assert.Equal(1, Call(main, "ReadCommand", args));
                    // Waiting before the stream is disposed brings out any failure of the
                    // answering task.
                    answer.Wait();
                }
                Get<PortManager>(main, "_portManager").ClosePort();
                socat.Kill();
            }
        }

        [Fact]
        public void WriteThenReadAfterRestartReturnsWhatWasTyped()
        {
            byte[] before;
            using (FrmMain main = Connected())
            {
                Read(main);
                // A copy of the block as read is kept and written back at the end, so the device
                // memory returns to its starting values.
                before = (byte[])Get<byte[]>(main, "_settingthMas").Clone();
                Get<TextBox>(main, "tb_Head_Line1").Text = "Магазин";
                Get<TextBox>(main, "tb_Cassire1Pasw").Text = "1234";
                Get<TextBox>(main, "tb_Cassire2Pasw").Text = "2";
                Get<TextBox>(main, "tb_AdminPasw").Text = "999999";
                Get<TextBox>(main, "tb_TechnikuePasw").Text = "33";
                Get<CheckBox>(main, "ch_Block_Light").Checked = true;
                Get<ComboBox>(main, "cb_maxInputDigit").SelectedIndex = 2;
                Get<ComboBox>(main, "cb_Font").SelectedIndex = 1;
                Get<TextBox>(main, "tb_Nalog1").Text = "18";
                Get<TextBox>(main, "tb_Nalog2").Text = "10,5";
                Get<TextBox>(main, "tb_Discont1").Text = "-5";
                Get<TextBox>(main, "tb_Discont2").Text = "2,25";
                // 1,05 checks that a zero just after the comma survives both conversions, once for
                // a tax and once for a discount.
                Get<TextBox>(main, "tb_Nalog3").Text = "1,05";
                Get<TextBox>(main, "tb_Discont3").Text = "1,05";
                // The fields are validated first, then copied into the block, and then the block
                // is written.
                Assert.True((bool)Call(main, "AllFieldIsCorrect"));
                Call(main, "SetUserSettingth");
                Assert.True((bool)Call(main, "WriteConfiguration"));
                Get<PortManager>(main, "_portManager").ClosePort();
            }
            using (FrmMain restarted = new FrmMain())
            {
                Read(restarted);
                // Header lines come back padded with spaces to 18 characters.
                Assert.Equal("Магазин" + new string(' ', 11), Text(restarted, "tb_Head_Line1"));
                Assert.Equal("1234", Text(restarted, "tb_Cassire1Pasw"));
                Assert.Equal("2", Text(restarted, "tb_Cassire2Pasw"));
                Assert.Equal("999999", Text(restarted, "tb_AdminPasw"));
                Assert.Equal("33", Text(restarted, "tb_TechnikuePasw"));
                Assert.True(Get<CheckBox>(restarted, "ch_Block_Light").Checked);
                // Setting one lock checkbox must leave the other one unset.
                Assert.False(Get<CheckBox>(restarted, "ch_Block_KKM").Checked);
                Assert.Equal(2, Get<ComboBox>(restarted, "cb_maxInputDigit").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(restarted, "cb_Font").SelectedIndex);
                Assert.Equal("18", Text(restarted, "tb_Nalog1"));
                Assert.Equal("10,5", Text(restarted, "tb_Nalog2"));
                Assert.Equal("-5", Text(restarted, "tb_Discont1"));
                Assert.Equal("2,25", Text(restarted, "tb_Discont2"));
                Assert.Equal("1,05", Text(restarted, "tb_Nalog3"));
                Assert.Equal("1,05", Text(restarted, "tb_Discont3"));

                // This writes the saved block back unchanged, without going through the fields.
                Set(restarted, "_settingthMas", before);
                Assert.True((bool)Call(restarted, "WriteConfiguration"));
                Disconnect(restarted);
            }
        }

        [Fact]
        public void BlockChecksumsAreOddSumsOfTheirBytes()
        {
            using (FrmMain main = new FrmMain())
            {
                Get<TextBox>(main, "tb_Head_Line1").Text = "Чек";
                Get<TextBox>(main, "tb_Nalog1").Text = "10,5";
                Get<TextBox>(main, "tb_Discont1").Text = "-2,25";
                // No device is needed here, because SetUserSettingth alone builds the block from
                // the fields.
                Call(main, "SetUserSettingth");
                byte[] block = Get<byte[]>(main, "_settingthMas");
                byte first = 0, second = 0;
                // Bytes 0 to 79 are summed into byte 80, and bytes 81 to 104 into byte 105,
                // wrapping at 256 as the device's Sum does. The low bit is then forced on, so a
                // sum of 0x2C is stored as 0x2D and 0x2D stays as it is.
                for (int i = 0; i < 80; i++)
                    first += block[i];
                for (int i = 81; i < 105; i++)
                    second += block[i];
                Assert.Equal(first | 1, block[80]);
                Assert.Equal(second | 1, block[105]);
            }
        }
    }
}
