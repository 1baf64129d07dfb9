using System.ComponentModel;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// The A2700 views' scrolling content panel: the double-buffered UserPanelBuffered.
    /// </summary>
    [ToolboxItem(false)]
    [DesignerCategory("code")]
    public class UserPanel : UserPanelBuffered
    {
    }
}
