/*
 * Lets the user pick one UserExprDataType from ten buttons. Each button carries its enum member in
 * Tag. A click copies that member into Value and raises Closing, and WorkOnOpening reads the Tags
 * the other way to focus the button that matches the current Value.
 */
namespace LanvoNix.View.A2300.Popups {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Modbus.A2300;
    using Presentation;

    [ToolboxItem(false)]
    public partial class PopupUserExprDataType : UserControl, IMenuControl {
        public object Source { get; set; }

        public UserExprDataType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupUserExprDataType() {
            // Must run first, because it creates the buttons that the Tag and Text assignments
            // below use.
            this.InitializeComponent();
            this.usInt8.Tag = UserExprDataType.INT8;
            this.usUInt8.Tag = UserExprDataType.UINT8;
            this.usInt16.Tag = UserExprDataType.INT16;
            this.usUInt16.Tag = UserExprDataType.UINT16;
            this.usInt32.Tag = UserExprDataType.INT32;
            this.usUInt32.Tag = UserExprDataType.UINT32;
            this.usInt64.Tag = UserExprDataType.INT64;
            this.usUInt64.Tag = UserExprDataType.UINT64;
            this.usFloat32.Tag = UserExprDataType.FLOAT32;
            this.usDouble64.Tag = UserExprDataType.DOUBLE64;

            // The captions are the enum names, and they overwrite the text set in the designer.
            this.usInt8.Text = UserExprDataType.INT8.ToString();
            this.usUInt8.Text = UserExprDataType.UINT8.ToString();
            this.usInt16.Text = UserExprDataType.INT16.ToString();
            this.usUInt16.Text = UserExprDataType.UINT16.ToString();
            this.usInt32.Text = UserExprDataType.INT32.ToString();
            this.usUInt32.Text = UserExprDataType.UINT32.ToString();
            this.usInt64.Text = UserExprDataType.INT64.ToString();
            this.usUInt64.Text = UserExprDataType.UINT64.ToString();
            this.usFloat32.Text = UserExprDataType.FLOAT32.ToString();
            this.usDouble64.Text = UserExprDataType.DOUBLE64.ToString();
        }

        private void ubDefault_Click(object sender, EventArgs e) {
            var ctrl = sender as Control;
            if(ctrl == null) return;
            // A Tag that is not a UserExprDataType falls back to INT16; for example, clicking
            // usUInt32 stores UINT32.
            this.Value = (ctrl.Tag as UserExprDataType?) ?? UserExprDataType.INT16;
            // With no subscriber the choice is still stored in Value, but nothing closes the
            // popup.
            if(this.Closing != null) {
                var evt = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                evt.Cancel = false;
                this.Closing(this, evt);
            }
        }

        public void WorkOnOpening() {
            // Scans panel1's buttons in the order they were added and focuses the first whose Tag
            // equals Value; if none matches, focus is left as it is.
            var item = this.panel1.Controls
                .OfType<UserButton>()
                .FirstOrDefault(f => ((f.Tag as UserExprDataType?) ?? UserExprDataType.INT16) == this.Value);
            if(item != null) item.Select();
        }
    }
}
