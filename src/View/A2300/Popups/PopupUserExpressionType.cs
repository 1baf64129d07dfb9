/*
 * A two-button popup for choosing between Infix and InfixWithFinalScale, using the same Tag, Value
 * and Closing flow as the other popups.
 */
namespace LanvoNix.View.A2300.Popups {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Modbus.A2300;
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupUserExpressionType : UserControl, IMenuControl {
        public object Source { get; set; }

        public UserExpressionType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupUserExpressionType() {
            this.InitializeComponent();
            // The captions come from ToDisplayString rather than ToString, and they overwrite the
            // text set in the designer.
            this.usInfix.Tag = UserExpressionType.Infix;
            this.usInfixOther.Tag = UserExpressionType.InfixWithFinalScale;
            this.usInfix.Text = UserExpressionType.Infix.ToDisplayString();
            this.usInfixOther.Text = UserExpressionType.InfixWithFinalScale.ToDisplayString();
        }

        private void ubDefault_Click(object sender, EventArgs e) {
            var ctrl = sender as Control;
            if(ctrl == null) return;
            // Falls back to Infix when the sender's Tag is not a UserExpressionType.
            this.Value = (ctrl.Tag as UserExpressionType?) ?? UserExpressionType.Infix;
            if(this.Closing != null) {
                var evt = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                evt.Cancel = false;
                // The event is raised synchronously, so Value is already set when subscribers run.
                this.Closing(this, evt);
            }
        }

        public void WorkOnOpening() {
            // Infix is also the fallback here, so the comparison resolves Tags the same way clicks
            // do; for example, a Value of InfixWithFinalScale selects usInfixOther.
            var item = this.panel1.Controls
                .OfType<UserButton>()
                .FirstOrDefault(f => ((f.Tag as UserExpressionType?) ?? UserExpressionType.Infix) == this.Value);
            if(item != null) item.Select();
        }
    }
}
