/*
 * Uses the same selection pattern over five UserExprFlowType buttons: Tag holds each button's
 * member, a click stores it in Value and raises Closing, and WorkOnOpening focuses the matching
 * button.
 */
namespace LanvoNix.View.A2300.Popups {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Modbus.A2300;
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupUserExprFlowType : UserControl, IMenuControl {
        public object Source { get; set; }

        public UserExprFlowType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupUserExprFlowType() {
            // Creates the buttons, which the Tag and Text assignments after it depend on.
            this.InitializeComponent();
            this.usPCW.Tag = UserExprFlowType.PCW;
            this.usCDA.Tag = UserExprFlowType.CDA;
            this.usDI.Tag = UserExprFlowType.DI;
            this.usPN.Tag = UserExprFlowType.PN;
            this.usGN.Tag = UserExprFlowType.GN;

            this.usPCW.Text = UserExprFlowType.PCW.ToString();
            this.usCDA.Text = UserExprFlowType.CDA.ToString();
            this.usDI.Text = UserExprFlowType.DI.ToString();
            this.usPN.Text = UserExprFlowType.PN.ToString();
            this.usGN.Text = UserExprFlowType.GN.ToString();
        }

        private void ubDefault_Click(object sender, EventArgs e) {
            var ctrl = sender as Control;
            if(ctrl == null) return;
            // A sender with no Tag, or a Tag of another type, maps to the enum's zero value rather
            // than to a named member.
            this.Value = (ctrl.Tag as UserExprFlowType?) ?? 0;
            if(this.Closing != null) {
                // ItemClicked with Cancel set to false tells the handler the popup may close
                // because a choice was made.
                var evt = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                evt.Cancel = false;
                this.Closing(this, evt);
            }
        }

        public void WorkOnOpening() {
            // If Value equals no tagged member, FirstOrDefault returns null and nothing is
            // selected.
            var item = this.panel1.Controls
                .OfType<UserButton>()
                .FirstOrDefault(f => ((f.Tag as UserExprFlowType?) ?? 0) == this.Value);
            if(item != null) item.Select();
        }
    }
}
