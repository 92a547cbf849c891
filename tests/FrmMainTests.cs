/*
 * Checks the main window without a device: how it is built at start, that the help item opens the
 * help window, and how the fields' key handlers refuse or rewrite typed characters.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DalraVia.Tests.Reflect;

namespace DalraVia.Tests
{
    public class FrmMainTests
    {
        // Types p_key into the field through its KeyPress handler; true when the key is swallowed.
        private static bool Key(FrmMain p_main, string p_field, string p_text, char p_key)
        {
            TextBox box = Get<TextBox>(p_main, p_field);
            // The text is set first because the handlers judge a key by the text it would join.
            box.Text = p_text;
            KeyPressEventArgs e = new KeyPressEventArgs(p_key);
            // The handler is found by its name, the field name plus _KeyPress; Handled set to true
            // means the character is dropped.
            Call(p_main, p_field + "_KeyPress", box, e);
            return e.Handled;
        }

        [Fact]
        public void StartBuildsMainWindowWithItsMenusAndPortDialog()
        {
            using (FrmMain main = new FrmMain())
            {
                MenuStrip menu = Get<MenuStrip>(main, "menuStrip_Main");
                Assert.Equal(new[] { "&Файл", "&Команды", "&Опции" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.NotNull(Get<Frm_Settingth>(main, "_frmSettings"));
                Assert.Equal("Не установлено", Get<ToolStripStatusLabel>(main, "tssl_Connections").Text);
                Assert.NotNull(Get<ToolStripMenuItem>(main, "tsmi_Read").Image);
                Assert.False(Get<ToolStripMenuItem>(main, "tsmi_Write").Enabled);
            }
        }

        [Fact]
        public void HelpMenuItemOpensHelpWindow()
        {
            using (FrmMain main = new FrmMain())
            {
                Frm_Help shown = null;
                // A WinForms timer ticks on the UI thread, so it keeps firing while PerformClick
                // waits on the help window. Each tick looks for that window and closes it once it
                // is found.
                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    shown = Application.OpenForms.OfType<Frm_Help>().FirstOrDefault();
                    if (shown != null)
                    {
                        timer.Stop();
                        shown.Close();
                    }
                };
                timer.Start();
                Get<ToolStripMenuItem>(main, "tsmi_Help").PerformClick();
                // shown is set only if the window appeared before the click returned.
                Assert.NotNull(shown);
                Assert.Equal("Справка", shown.Text);
            }
        }

        [Fact]
        public void KeyFiltersRefuseWhatTheFieldCannotHold()
        {
            using (FrmMain main = new FrmMain())
            {
                // A six-digit password takes no seventh digit, a letter is dropped, and backspace
                // passes.
                Assert.True(Key(main, "tb_Cassire1Pasw", "123456", '7'));
                Assert.True(Key(main, "tb_Cassire1Pasw", "12", 'a'));
                Assert.False(Key(main, "tb_Cassire1Pasw", "12", '\b'));
                // For taxes, 101 would pass 100 and a third decimal is refused, while a comma is
                // allowed.
                Assert.True(Key(main, "tb_Nalog1", "10", '1'));
                Assert.True(Key(main, "tb_Nalog1", "12,34", '5'));
                Assert.False(Key(main, "tb_Nalog1", "10", ','));
                // -101 is refused, while -99,99 still fits.
                Assert.True(Key(main, "tb_Discont1", "-10", '1'));
                Assert.False(Key(main, "tb_Discont1", "-99,9", '9'));
            }
        }

        [Fact]
        public void MinusInDiscountFieldMakesItsValueNegative()
        {
            using (FrmMain main = new FrmMain())
            {
                // The form handles the minus itself: it swallows the key and puts the sign in
                // front of the value, only once. On an empty field the minus is left to the text
                // box.
                Assert.True(Key(main, "tb_Discont1", "5", '-'));
                Assert.Equal("-5", Get<TextBox>(main, "tb_Discont1").Text);
                Assert.True(Key(main, "tb_Discont1", "-5", '-'));
                Assert.Equal("-5", Get<TextBox>(main, "tb_Discont1").Text);
                Assert.False(Key(main, "tb_Discont1", "", '-'));
            }
        }
    }
}
