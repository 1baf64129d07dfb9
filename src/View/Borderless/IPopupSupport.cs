using LanvoNix.Modbus;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System.Windows.Forms;

namespace LanvoNix.View.Borderless
{
    /// <summary>
    /// A popup host reads these members to set its title, resizing and Escape handling.
    /// </summary>
    public interface IPopupSupport
    {
        /// <summary>
        /// IPopup의 타이틀에 들어갈 항목.@THIS_RELEASE
        /// </summary>
        string Title { get; }

        /// <summary>
        /// IPopup의 크기 조절 허용여부.@THIS_RELEASE
        /// </summary>
        bool Resizable { get; }

        /// <summary>
        /// IPopup의 Escape 중지 여부.@THIS_RELEASE
        /// </summary>
        bool IgnoreEscape { get; }

        /// <summary>
        /// IPopup를 상속받은 클래스가 InitializeComponent() 이후에 수행.
        /// </summary>
        void DoPrerequisites();
    }
}
