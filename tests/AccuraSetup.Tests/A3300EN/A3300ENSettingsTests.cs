using System.Collections.Generic;
using LanvoNix.Main;
using LanvoNix.Menu;
using Xunit;

namespace AccuraSetup.Tests.A3300EN
{
    /// <summary>
    /// The settings the -a3302 window saves, beside those of the older A3300E.
    /// </summary>
    public class A3300ENSettingsTests
    {
        [Fact]
        public void SavedSettings_LeaveTheA3300ESettingsAlone()
        {
            try
            {
                SettingsA3300EN.LoadSettings();
                SettingsA3300EN.Data.ViewList = new List<uint> { (uint)MenuTypeA3300EN.LayerOutputData };
                SettingsA3300EN.SaveSettings();

                SettingsA3300E.LoadSettings();
                Assert.Equal(new List<uint> { 10u, 200u }, SettingsA3300E.Data.ViewList);
            }
            finally
            {
                SettingsA3300EN.RemoveSettings();
                SettingsA3300EN.LoadSettings();
                SettingsA3300E.RemoveSettings();
                SettingsA3300E.LoadSettings();
            }
        }
    }
}
