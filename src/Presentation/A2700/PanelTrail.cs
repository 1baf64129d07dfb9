using System.ComponentModel;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// The A2700 views' bottom trail: the panel with the trail outline, UserPanelTrail.
    /// </summary>
    [ToolboxItem(false)]
    [DesignerCategory("code")]
    public class PanelTrail : UserPanelTrail
    {
    }
}
