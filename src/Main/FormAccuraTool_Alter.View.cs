using LanvoNix.Menu;
using LanvoNix.View;
using LanvoNix.View.DaldadexTools;

namespace LanvoNix.Main
{
    public partial class FormAccuraTool_Alter
    {
        /// <summary>
        /// The tool has one view, which stays open.
        /// </summary>
        partial void InitializeView()
        {
            Load += (ss, ee) =>
            {
                if (OpenView(typeof(MeasView), MenuOption.None) is IPollableRtu view) view.IsUserDisposable = false;
            };
        }
    }
}
