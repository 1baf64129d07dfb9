/*
 * Shows two buttons for choosing an AbsoluteValueType, plus a subclass with voltage sub-captions.
 * The host sets Value, calls WorkOnOpening to select the matching button, then handles Closing. A
 * click writes the button's Tag into Value before raising Closing, so handlers can read the
 * choice.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class PopupAbsoluteValueType : UserControl , IMenuControl
    {
        public PopupAbsoluteValueType()
        {
            InitializeComponent();

            usDisabled.Tag = AbsoluteValueType.Disable;
            usEnabled.Tag = AbsoluteValueType.Enable;
        }

        public object Source { get; set; }
        public AbsoluteValueType Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var s = sender as Control;
            if (s == null) return;
            // A Tag that is not an AbsoluteValueType yields the enum's default.
            Value = (s.Tag as AbsoluteValueType?).GetValueOrDefault();

            if (Closing == null) return;
            var cl = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false };
            Closing(this, cl);
        }

        public void WorkOnOpening()
        {
            // Only panel1's buttons are searched; with no match, nothing is selected.
            var obj = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as AbsoluteValueType?).GetValueOrDefault() == Value);
            var b = obj.FirstOrDefault();
            if (b != null) b.Select();
        }

        public event ToolStripDropDownClosingEventHandler Closing;
    }

    [System.ComponentModel.DesignerCategory("code")]
    public class PopupAbsoluteValueVDC : PopupAbsoluteValueType
    {
        /// <summary>
        /// The base constructor has already built the buttons and tags, so only the sub-captions
        /// change here.
        /// </summary>
        public PopupAbsoluteValueVDC()
        {
            this.usDisabled.TextSub = "-50 to 50 [V]";
            this.usEnabled.TextSub = "0 to 50 [V]";
        }
    }
}
