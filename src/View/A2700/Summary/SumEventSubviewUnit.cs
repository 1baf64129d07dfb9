/*
 * Partial Windows Forms user control declaring two static display strings.
 */
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Summary
{
    public partial class SumEventSubviewUnit : UserControl
    {
        /// <summary>
        /// Composite format string whose {0} placeholder takes an ID.
        /// </summary>
        private static readonly string FORMAT_A2750 = "Accura 2750[ ID:{0} ]";
        private static readonly string TEXT_ALL = "All";
    }
}
