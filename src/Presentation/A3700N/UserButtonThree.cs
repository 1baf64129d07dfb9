using System.ComponentModel;

namespace LanvoNix.Presentation.A3700N
{
    /// <summary>
    /// The A3700N views name the picker field under this namespace; it is
    /// LanvoNix.Presentation.UserButtonThree.
    /// </summary>
    [DesignerCategory("code")]
    public class UserButtonThree : Presentation.UserButtonThree
    {
    }
}
