/*
 * Popup menu that lets the user pick a feeder phase from up to three buttons. The constructor tags
 * each button with its phase. WorkOnOpening hides the buttons beyond FeederCount and shrinks the
 * popup to fit the ones left. A click stores the tagged phase in Value and raises Closing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Custom;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public partial class PopupCustomEventFeederType : UserControl, IMenuControl, IMenuData<CustomEventPhaseType>
    {
        #region ---- IMenuControl ----

        public string Title
        {
            get => usTitle.Text;
            // A null or whitespace title is ignored, so the previous caption stays.
            set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }

        public object Source { get; set; }

        public CustomEventPhaseType Value { get; set; }
        public CustomEventPhaseType DefaultValue => CustomEventPhaseType.A;

        public event ToolStripDropDownClosingEventHandler Closing;

        /// <summary>
        /// Read by WorkOnOpening: a value of 1 or less shows only A, 2 shows A and B, and 3 or more
        /// shows all three.
        /// </summary>
        public int FeederCount { get; set; } = 3;

        #endregion
        #region ---- Constructor ----

        public PopupCustomEventFeederType()
        {
            InitializeComponent();

            usPhaseA.Tag = CustomEventPhaseType.A;
            usPhaseB.Tag = CustomEventPhaseType.B;
            usPhaseC.Tag = CustomEventPhaseType.C;
        }

        #endregion
        #region ---- Event Handlers ----

        private void UbDefault_Click(Object sender, EventArgs e)
        {
            Control uc = sender as Control;
            if (uc == null) return;

            // If Tag is null or not a phase, the nullable cast yields null, so DefaultValue (A) is
            // stored instead.
            Value = (uc.Tag as CustomEventPhaseType?) ?? DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked));
        }

        #endregion
        #region ---- IMenuData<Value> ----

        public void WorkOnOpening()
        {
            Int32 height = panel1.Height;
            
            // A is always enabled, which keeps the Max below from running on an empty sequence.
            usPhaseA.Visible = usPhaseA.Enabled = true;
            usPhaseB.Visible = usPhaseB.Enabled = FeederCount >= 2;
            usPhaseC.Visible = usPhaseC.Enabled = FeederCount >= 3;
            // The new height is the bottom edge of the lowest enabled button plus the panel's
            // bottom padding; with FeederCount 2 that is 33+23+2+4 = 62.
            Int32 newHeight = panel1.Controls.OfType<Control>().Where(f => f.Enabled).
                              Max(f => f.Top + f.Height + f.Margin.Bottom) + panel1.Padding.Bottom;

            // The popup shrinks by the old panel height minus the new one, e.g. 89-62 = 27, so 106
            // becomes 79; a negative difference makes it grow instead.
            this.Height -= height - newHeight;
            this.SelectButton(panel1);
        }

        #endregion
    }
}
