/*
 * Popup choosing an EventChannelType (A, B, C or Total) whose buttons adapt to the event domain
 * and subunit type. Set DomainType and UnitType before WorkOnOpening. That call runs Transform,
 * which hides buttons not valid for the unit type, resizes the control to the buttons left and
 * relabels them with ToDisplayString. A click stores the button's tag in Value and raises Closing.
 */
namespace LanvoNix.View.A2300.Popups {

	using System;
	using System.Linq;
	using System.ComponentModel;
	using System.Windows.Forms;
	using LanvoNix.Presentation;
	using LanvoNix.Modbus.A2300.Event;
	using Mod = LanvoNix.Modbus.A2300.Event;

	[ToolboxItem(false)]
	public partial class PopupEventChannelType : UserControl, IMenuControl {

		/// <summary>
		/// These defaults apply if the caller never sets DomainType or UnitType.
		/// </summary>
		private Mod.EventDomainType _domainType = Mod.EventDomainType.Current;
		private Mod.EventSubunitType _unitType = Mod.EventSubunitType.CT3P;

		public PopupEventChannelType() {
			InitializeComponent();

			// Initial labels use Power and CT3P. Each opening replaces them using the current
			// domain and unit fields.
			var d = Mod.EventDomainType.Power;
			var e = Mod.EventSubunitType.CT3P;
			usPhaseA.Tag = Mod.EventChannelType.A;
			usPhaseA.Text = (Mod.EventChannelType.A).ToDisplayString(d, e);
			usPhaseB.Tag = Mod.EventChannelType.B;
			usPhaseB.Text = (Mod.EventChannelType.B).ToDisplayString(d, e);
			usPhaseC.Tag = Mod.EventChannelType.C;
			usPhaseC.Text = (Mod.EventChannelType.C).ToDisplayString(d, e);
			usTotal.Tag = Mod.EventChannelType.Total;
			usTotal.Text = (Mod.EventChannelType.Total).ToDisplayString(d, e);
		}

		#region IMenuControl implement

		public object Source { get; set; }
		public Mod.EventChannelType Value { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;
		#endregion

		public Mod.EventDomainType DomainType {
			get { return _domainType; }
			set { _domainType = value; }
		}

		public Mod.EventSubunitType UnitType {
			get { return _unitType; }
			set { _unitType = value; }
		}

		private void Transform() {

			var items = panel1.Controls.OfType<Control>().ToList();

			if (_unitType == Mod.EventSubunitType.CT3P) {
				usTotal.Visible = true;
			}
			else {
				usTotal.Visible = false;
				items.Remove(usTotal);
			}

			if (_unitType == Mod.EventSubunitType.CT1P2F) {
				usPhaseC.Visible = false;
				items.Remove(usPhaseC);
			}
			else {
				usPhaseC.Visible = true;
			}

			// Height is the lowest visible button bottom plus the panel's bottom margin (3 by
			// default), its top (16, below the title) and bottom padding (4). CT3P gives
			// 110+3+16+4 = 133, the designer size. CT1P2F drops C and Total, giving 56+23 = 79.
			// Any other unit keeps C and drops Total, giving 106.
			var height = items.Max(f => f.Bottom + panel1.Margin.Bottom + panel1.Top + panel1.Padding.Bottom);
			if (Height != height) Height += (height - Height);

			usPhaseA.Text = (Mod.EventChannelType.A).ToDisplayString(_domainType, _unitType);
			usPhaseB.Text = (Mod.EventChannelType.B).ToDisplayString(_domainType, _unitType);
			usPhaseC.Text = (Mod.EventChannelType.C).ToDisplayString(_domainType, _unitType);
			usTotal.Text = (Mod.EventChannelType.Total).ToDisplayString(_domainType, _unitType);
		}

		private void ubDefault_Click(object sender, EventArgs e) {
			var btn = sender as Control;
			if (btn == null) return;
			Value = (btn.Tag as Nullable<Mod.EventChannelType>).GetValueOrDefault();
			if (Closing != null) {
				var _e = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				_e.Cancel = false;
				Closing(this, _e);
			}
		}

		public void WorkOnOpening() {
			// Transform runs before matching so the selection happens among the buttons left
			// visible.
			Transform();
			var btn = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Mod.EventChannelType?).GetValueOrDefault() == Value).FirstOrDefault();
			if (btn != null) btn.Select();
		}
	}
}
