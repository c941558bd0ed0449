using System.Drawing;
using System.Drawing.Printing;
using DaltaVik.Properties;
using Xunit;

namespace DaltaVik.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingWrittenSavedAndReadBack()
        {
            string old = Settings.Default.A3MidlWidth;
            try
            {
                Settings.Default.A3MidlWidth = "31";
                // The print dialog's choice is kept for the session only; saving must not fail on it.
                Settings.Default.PrinterSetting = new PrinterSettings();
                Settings.Default.Save();

                Settings reloaded = new Settings();
                Assert.Equal("31", reloaded.A3MidlWidth);
                // A setting nobody wrote keeps its default through the save.
                Assert.Equal(Color.Red, reloaded.labelLineColor0);
                Assert.Equal("all", reloaded.WebIdAll);
                Assert.Null(reloaded.PrinterSetting);
            }
            finally
            {
                Settings.Default.A3MidlWidth = old;
                Settings.Default.Save();
            }
        }
    }
}
