using System.ComponentModel;

namespace LanvoNix.Presentation.A3700N
{
    /// <summary>
    /// The A3700N popups name the three-state toggle under this namespace; it is
    /// LanvoNix.Presentation.A2700.UserButtonToggle.
    /// </summary>
    [DesignerCategory("code")]
    public class UserButtonToggle : A2700.UserButtonToggle
    {
    }
}
