using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    // summary
    //  - menu가 아직 title에 생성되지 않았을 때 화면에 관련된 작업을 할 경우
    //    화면에 문제가 발생할 수 있기 때문에 그런 작업은 생성 시점부터(또는 생성 때) 하고
    //    그 외에는 WorkOnOpening에 구현한다.
    
    public interface IMenuControl
    {
        /// <summary>
        /// Lets the host popup forward its close request to the menu content.
        /// </summary>
        event ToolStripDropDownClosingEventHandler Closing;

        /// <summary>
        /// 호스트 폼(MenuPopup) OnOpening 시점에 호출하는 메서드
        /// </summary>
        void WorkOnOpening();
    }

    /// <summary>
    /// Adds a closing hook for controls that need to react to the close reason, for example to
    /// commit or discard their state.
    /// </summary>
    public interface IMenuControlAdvanced : IMenuControl
    {
        /// <summary>
        /// 호스트 폼(MenuPopup) OnClosing 시점에 호출하는 메서드
        /// </summary>
        void WorkOnClosing(ToolStripDropDownCloseReason closeReason);
    }
}
