using System.Windows.Forms;

namespace LanvoNix.View.A2700.Summary
{
    public partial class SumEventSubviewPC : UserControl
    {
        /// <summary>
        /// Composite format strings; {0} takes the meter's device ID, so ID 3 gives "Accura 2750[
        /// ID:3 ]".
        /// </summary>
        private static readonly string FORMAT_A2750 = "Accura 2750[ ID:{0} ]";
        private static readonly string FORMAT_A2750P = "Accura 2750P[ ID:{0} ]";
        private static readonly string FORMAT_A2750PC = "Accura 2750PC[ ID:{0} ]";
        private static readonly string FORMAT_A2750PH = "Accura 2750PH[ ID:{0} ]";
        /// <summary>
        /// Label for the choice covering every meter.
        /// </summary>
        private static readonly string TEXT_ALL = "All";
    }
}
