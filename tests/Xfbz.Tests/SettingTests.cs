/*
 * Round-trips two settings through the settings window, the config file on disk and the start-up
 * reader. It then checks that Reset brings both back to 男 and gray, in the window and in the file.
 * Saved values are read straight from the XML file, so the checks see what was written rather than
 * the module's fields.
 */
using System.Drawing;
using System.Xml;
using telneria;
using telneria.Setting;
using Xunit;

namespace Xfbz.Tests
{
    [Collection("App")]
    public class SettingTests
    {
        private readonly AppFixture app;

        public SettingTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Loads the file anew on each call and selects the add element's value attribute by key; a
        /// key that is absent makes .Value throw.
        /// </summary>
        private string ConfigValue(string key)
        {
            XmlDocument config = new XmlDocument();
            config.Load(app.Get(() => Module_Setting.configFile.FilePath));
            return config.SelectSingleNode("//appSettings/add[@key='" + key + "']/@value").Value;
        }

        [Fact]
        public void SavedValuesAreWrittenAndReadBackAtStartAndResetRestoresThem()
        {
            app.Run(() =>
            {
                Setting_MainWindow_Form form = Program.Setting_MainWindow_NewForm;
                form.Show();
                form.ComboBox_Sex.SelectedItem = "女";
                form.Label_FrameLineColor.BackColor = Color.Blue;
                form.Button_Save.PerformClick();
                form.Close();
            });
            Assert.Equal("女", ConfigValue("Setting_Sex"));
            // Colors are stored as their ARGB integer in decimal text.
            Assert.Equal(Color.Blue.ToArgb().ToString(), ConfigValue("Setting_FrameLineColor"));

            app.Run(() =>
            {
                // The fields are first set to other values, so only the start-up reader can bring
                // back 女 and blue.
                Module_Setting.Setting_Sex = "男";
                Module_Setting.Setting_FrameLineColor = Color.Gray;
                Module_Setting.ReadSettingForAPPstart();
            });
            Assert.Equal("女", Module_Setting.Setting_Sex);
            Assert.Equal(Color.Blue.ToArgb(), Module_Setting.Setting_FrameLineColor.ToArgb());

            string shownSex = app.Get(() =>
            {
                Setting_MainWindow_Form form = Program.Setting_MainWindow_NewForm;
                form.Show();
                form.Button_Reset.PerformClick();
                form.Close();
                return form.ComboBox_Sex.Text;
            });
            Assert.Equal("男", shownSex);
            Assert.Equal("男", ConfigValue("Setting_Sex"));
            Assert.Equal(Color.Gray.ToArgb().ToString(), ConfigValue("Setting_FrameLineColor"));
        }
    }
}
