using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DalraVia.Tests.Reflect;

namespace DalraVia.Tests
{
    public class FrmMainTests
    {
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
                Assert.NotNull(shown);
                Assert.Equal("Справка", shown.Text);
            }
        }
    }
}
