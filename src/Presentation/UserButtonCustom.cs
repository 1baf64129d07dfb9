using System.ComponentModel;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// A UserButton whose colours the view sets itself (its caption colour shows whether the
    /// command can run).
    /// </summary>
    [DesignerCategory("code")]
    public class UserButtonCustom : UserButton
    {
    }
}
