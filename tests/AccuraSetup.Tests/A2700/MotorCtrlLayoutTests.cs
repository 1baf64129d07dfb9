using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.A2700.Unit.Setup;
using Xunit;

namespace AccuraSetup.Tests.A2700
{
    /// <summary>
    /// Motor Unit > Control Setup: ViewAutoLayout places each permission toggle where its binding
    /// names it, and each setting under the title its binding names.
    /// </summary>
    public class MotorCtrlLayoutTests
    {
        // cboReLo_StartDI is bound as Permission ― MCC Remote (usMcc3Remote), LOP Local
        // (usLop3Local), DI (usColDI), Start (usDIStart); Remote Reset Enable under Fault.
        [Fact]
        public void Toggle_StandsUnderItsColumnInItsRow_AndASettingUnderItsTitle()
        {
            using (var view = new UnitMotorCtrlSubviewLCNew())
            {
                Control Field(string name) => (Control)typeof(UnitMotorCtrlSubviewLCNew).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                var toggle = Field("cboReLo_StartDI");

                Assert.Equal(Field("usDIStart").Left, toggle.Left);
                Assert.InRange(toggle.Left, Field("usColDI").Left, Field("usColDI").Right);
                Assert.Equal(Field("usMcc3Remote").Top, toggle.Top);
                Assert.Equal(Field("usLop3Local").Top, toggle.Top);
                Assert.True(Field("usDIStart").Top < toggle.Top && Field("usMcc3Remote").Text == "Remote");

                var editor = Field("cboRemoteResetEnable");
                var titleAbove = view.Controls.OfType<UserGroupLabel>().Where(f => f.Top < editor.Top).OrderBy(f => editor.Top - f.Top).First();
                Assert.Same(Field("usTitleFault"), titleAbove);
                Assert.Equal(Field("usRemoteResetEnable").Top, editor.Top);
            }
        }
    }
}
