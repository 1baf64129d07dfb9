/*
 * Lets the user pick a digital-output polarity from two buttons. The constructor tags each button
 * with its ModuleDOPolarity value. A click copies that tag into Value and raises Closing so the
 * host can read the choice. WorkOnOpening passes the button panel to SelectButton.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupDOPolarity : UserControl, IMenuControl, IMenuData<ModuleDOPolarity>
    {
        #region Properties

        public string Title
        {
            get { return usTitle.Text; }
            // Null or blank text is ignored, so the designer caption "DO Polarity" stays in place.
            set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }

        public object Source { get; set; }

        public ModuleDOPolarity Value { get; set; }

        public ModuleDOPolarity DefaultValue
        {
            get { return ModuleDOPolarity.Normal; }
        }

        #endregion

        #region Constructors

        public PopupDOPolarity()
        {
            InitializeComponent();
            usNormal.Tag = ModuleDOPolarity.Normal;
            // The tags must be set after InitializeComponent creates the buttons, because the
            // click handler reads them.
            usReverse.Tag = ModuleDOPolarity.Reverse;
        }

        #endregion

        #region Events

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control button = sender as Control;
            if (button == null) return;
            // A tag that is not a ModuleDOPolarity falls back to Normal.
            Value = button.Tag as ModuleDOPolarity? ?? DefaultValue;
            // Copying the event to a local means a handler removed after the null check cannot
            // cause a null call.
            var onClosing = Closing;
            if (onClosing != null)
                onClosing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) {Cancel = false});
        }

        #endregion

        #region Methods

        public void WorkOnOpening()
        {
            this.SelectButton(panel1);
        }

        #endregion
    }
}
