/*
 * Lets the user pick one of twelve single-phase CT phase orders from a popup. The constructor tags
 * each designer button with its PhaseOrderCT1P value, and every button's Click runs
 * ubDefault_Click, which stores the tag in Value and raises Closing. WorkOnOpening moves focus to
 * the button whose tag equals the current Value.
 */
using LanvoNix.Modbus.A2300.Config;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    /// <summary>
    /// CT 1P Phase Order 
    /// </summary>
    [ToolboxItem(false)]
    public partial class PopupPhaseOrderCT1P : UserControl, Presentation.IMenuControl
    {
        public object Source { get; set; }
        public PhaseOrderCT1P Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupPhaseOrderCT1P()
        {
            // Must run before the tags are assigned, because the buttons exist only after it.
            InitializeComponent();
            usPhaseAN.Tag = PhaseOrderCT1P.AN;
            usPhaseBN.Tag = PhaseOrderCT1P.BN;
            usPhaseCN.Tag = PhaseOrderCT1P.CN;
            usPhaseNA.Tag = PhaseOrderCT1P.NA;
            usPhaseNB.Tag = PhaseOrderCT1P.NB;
            usPhaseNC.Tag = PhaseOrderCT1P.NC;
            usPhaseAB.Tag = PhaseOrderCT1P.AB;
            usPhaseBC.Tag = PhaseOrderCT1P.BC;
            usPhaseCA.Tag = PhaseOrderCT1P.CA;
            usPhaseBA.Tag = PhaseOrderCT1P.BA;
            usPhaseCB.Tag = PhaseOrderCT1P.CB;
            usPhaseAC.Tag = PhaseOrderCT1P.AC;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var control = sender as Control;
            if (control == null) return;
            // A tag that is not a PhaseOrderCT1P gives the enum's default value instead of
            // throwing.
            Value = (control.Tag as PhaseOrderCT1P?).GetValueOrDefault();

            // Value is stored even when nobody handles Closing.
            if (Closing != null)
            {
                var ee = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ee.Cancel = false;
                Closing(this, ee);
            }
        }

        public void WorkOnOpening()
        {
            // If no button's tag equals Value, focus stays where it is.
            var button = panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as PhaseOrderCT1P?) == Value).FirstOrDefault();
            if (button != null) button.Select();
        }
    }
}
