/*
 * Shows and edits unit system settings through two text boxes bound to a UnitSystemWatch. The
 * constructor builds the controls and then binds them, so InitializeBinding depends on
 * InitializeComponent having run first. Apply loads setup records into ViewSource and keeps them.
 * Reading LastConfig later writes the pending edits back into that kept list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.View.A2700.Main;


namespace LanvoNix.View.A2700.Unit.Setup
{
	#region Class : UnitSystemSubview

	[ToolboxItem(false)]
	public class UnitSystemSubview : UserControl, IView<StuffUnitSystemSetup, UnitSystemWatch>, IViewAlterable<StuffUnitSystemSetup>
	{
		#region Constructors

		public UnitSystemSubview()
		{
			InitializeComponent();
			InitializeBinding();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Holds the records from the last Apply or setter call; it stays null until one of them
		/// runs.
		/// </summary>
		List<StuffUnitSystemSetup> _lastConfigItem;
		public List<StuffUnitSystemSetup> LastConfig
		{
			get
			{
				// Each read first copies the edited values from ViewSource into the stored
				// records, so callers get current edits in the same list Apply received.
				ViewSource.WriteChangesTo(_lastConfigItem);
				return _lastConfigItem;
			}
			set => _lastConfigItem = value;
		}

		public UnitSystemWatch ViewSource { get; set; } = new UnitSystemWatch();

		public ushort SubunitID { get; set; }

		#endregion

		#region Initializer

		#region View Interface Property

		bool IView<StuffUnitSystemSetup>.Visible { get => Visible; set => Visible = value; }

		#endregion

		protected void InitializeBinding()
		{
			BizBinding.AddBindingsAlter(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(
																							new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)
																							),
																							false, _Constants.TEXT_UNIT_ID);

			// Shared by both text boxes: Text follows the parameter value and BackColor follows
			// the watch item's colour.
			var textboxBasicBindExprs = new List<ExpressionPair<UserTextBox>>
			{
				new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
				new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false)
			};

			// UserLabel
			BizBinding.AddBindings(this.usEepromSaveEnableTime, ViewSource.EepromSaveEnableTime, _Constants.ExprLabel);
			BizBinding.AddBindings(this.usChargingRefVoltage, ViewSource.ChargingRefVoltage, _Constants.ExprLabel);

			// UserTextBox
			BizBinding.AddBindings(utbEepromSaveEnableTime, ViewSource.EepromSaveEnableTime, textboxBasicBindExprs, new ProviderUshort(5, 100, 5), false);
			BizBinding.AddBindings(utbChargingRefVoltage, ViewSource.ChargingRefVoltage, textboxBasicBindExprs, new ProviderUshortExponent(400, 550, 2, 490), false);
		}

		#endregion

		#region Public Methods

		public void Apply(List<StuffUnitSystemSetup> data)
		{
			// Null or empty input calls ResetChanges and stores an empty list, so LastConfig then
			// returns no records.
			if(data == null || !(data.Count > 0))
			{
				ViewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitSystemSetup>();
				return;
			}
			// SubunitID is taken only from a single record; with several records the previous id
			// is kept.
			if(data.Count == 1) SubunitID = data[0].SubunitID;

			ViewSource.MergeChanges(data);
			// The caller's list itself is kept, not a copy.
			_lastConfigItem = data;

		}

		public void Apply(StuffUnitSystemSetup src, List<YAlteration> alterations)
		{
			if(src == null)
			{
				ViewSource.ResetChanges();
				_lastConfigItem = new List<StuffUnitSystemSetup>();
				return;
			}
			SubunitID = src.SubunitID;

			// Resetting first stops edits from an earlier load mixing with these alterations.
			ViewSource.ResetChanges();
			ViewSource.ApplyChanges(src, alterations);
			// Stores the record with alterations applied, so LastConfig holds exactly one item.
			_lastConfigItem = new List<StuffUnitSystemSetup>() { src.Update(alterations) };
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Closing only hides the control; it is not disposed.
		/// </summary>
		private void UbClose_Click(object sender, EventArgs e) => Visible = false;
		public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

		#endregion

		#region Component Designer

		private UserButtonExit ubClose;
		private UserMenuTitle usTop;
		private Panel panel1;
		private UserTextBox utbEepromSaveEnableTime;
		private UserLabel usEepromSaveEnableTime;
		private UserTextBox utbChargingRefVoltage;
		private UserLabel usChargingRefVoltage;
		private UserGroupLabel usTitle;

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.utbChargingRefVoltage = new UserTextBox();
			this.utbEepromSaveEnableTime = new UserTextBox();
			this.usChargingRefVoltage = new UserLabel();
			this.usEepromSaveEnableTime = new UserLabel();
			this.usTitle = new UserGroupLabel();
			this.ubClose = new UserButtonExit();
			this.usTop = new UserMenuTitle();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.White;
			this.panel1.Controls.Add(this.utbChargingRefVoltage);
			this.panel1.Controls.Add(this.utbEepromSaveEnableTime);
			this.panel1.Controls.Add(this.usChargingRefVoltage);
			this.panel1.Controls.Add(this.usEepromSaveEnableTime);
			this.panel1.Controls.Add(this.usTitle);
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.ForeColor = Color.FromArgb(34, 41, 59);
			this.panel1.Location = new Point(1, 26);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new Padding(5, 0, 5, 5);
			this.panel1.Size = new Size(418, 79);
			this.panel1.TabIndex = 2;
			// 
			// utbChargingRefVoltage
			// 
			this.utbChargingRefVoltage.Alignment = StringAlignment.Far;
			this.utbChargingRefVoltage.BackColor = SystemColors.Window;
			this.utbChargingRefVoltage.DefaultText = "";
			this.utbChargingRefVoltage.EditingTextBoxOffset = new Point(0, 1);
			this.utbChargingRefVoltage.Location = new Point(329, 38);
			this.utbChargingRefVoltage.Margin = new Padding(0);
			this.utbChargingRefVoltage.Name = "utbChargingRefVoltage";
			this.utbChargingRefVoltage.ReadOnly = false;
			this.utbChargingRefVoltage.Shape = UserTextBox.ShapeType.Solid;
			this.utbChargingRefVoltage.Size = new Size(70, 22);
			this.utbChargingRefVoltage.TabIndex = 4;
			// 
			// utbEepromSaveEnableTime
			// 
			this.utbEepromSaveEnableTime.Alignment = StringAlignment.Far;
			this.utbEepromSaveEnableTime.BackColor = SystemColors.Window;
			this.utbEepromSaveEnableTime.DefaultText = "";
			this.utbEepromSaveEnableTime.EditingTextBoxOffset = new Point(0, 1);
			this.utbEepromSaveEnableTime.Location = new Point(125, 38);
			this.utbEepromSaveEnableTime.Margin = new Padding(0);
			this.utbEepromSaveEnableTime.Name = "utbEepromSaveEnableTime";
			this.utbEepromSaveEnableTime.ReadOnly = false;
			this.utbEepromSaveEnableTime.Shape = UserTextBox.ShapeType.Solid;
			this.utbEepromSaveEnableTime.Size = new Size(70, 22);
			this.utbEepromSaveEnableTime.TabIndex = 2;
			// 
			// usChargingRefVoltage
			// 
			this.usChargingRefVoltage.Alignment = StringAlignment.Near;
			this.usChargingRefVoltage.AllowNarrowSetWidth = true;
			this.usChargingRefVoltage.BackColor = Color.FromArgb(235, 240, 247);
			this.usChargingRefVoltage.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usChargingRefVoltage.IsSplit = true;
			this.usChargingRefVoltage.Location = new Point(223, 38);
			this.usChargingRefVoltage.Margin = new Padding(0);
			this.usChargingRefVoltage.MaximumRatio = 0.95f;
			this.usChargingRefVoltage.Name = "usChargingRefVoltage";
			this.usChargingRefVoltage.Offset = new Point(1, 0);
			this.usChargingRefVoltage.Padding = new Padding(1, 0, 0, 3);
			this.usChargingRefVoltage.Size = new Size(106, 25);
			this.usChargingRefVoltage.TabIndex = 3;
			this.usChargingRefVoltage.Text = "Charging Reference Voltage [V]";
			// 
			// usEepromSaveEnableTime
			// 
			this.usEepromSaveEnableTime.Alignment = StringAlignment.Near;
			this.usEepromSaveEnableTime.AllowNarrowSetWidth = true;
			this.usEepromSaveEnableTime.BackColor = Color.FromArgb(235, 240, 247);
			this.usEepromSaveEnableTime.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.usEepromSaveEnableTime.IsSplit = true;
			this.usEepromSaveEnableTime.Location = new Point(19, 38);
			this.usEepromSaveEnableTime.Margin = new Padding(0);
			this.usEepromSaveEnableTime.MaximumRatio = 0.95f;
			this.usEepromSaveEnableTime.Name = "usEepromSaveEnableTime";
			this.usEepromSaveEnableTime.Offset = new Point(1, 0);
			this.usEepromSaveEnableTime.Padding = new Padding(1, 0, 0, 3);
			this.usEepromSaveEnableTime.Size = new Size(106, 25);
			this.usEepromSaveEnableTime.TabIndex = 1;
			this.usEepromSaveEnableTime.Text = "EEPROM Save Enable Time [min]";
			// 
			// usTitle
			// 
			this.usTitle.Alignment = StringAlignment.Near;
			this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitle.LineAlignment = StringAlignment.Near;
			this.usTitle.Location = new Point(10, 5);
			this.usTitle.Margin = new Padding(5);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new Padding(9, 7, 5, 0);
			this.usTitle.Size = new Size(398, 64);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "System Setup";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BackColor = Color.White;
			this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new Point(399, 5);
			this.ubClose.Margin = new Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Click += new EventHandler(this.UbClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = StringAlignment.Near;
			this.usTop.BackColor = Color.White;
			this.usTop.BorderColor = Color.White;
			this.usTop.BorderColorAlternative = Color.White;
			this.usTop.Dock = DockStyle.Top;
			this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
			this.usTop.Location = new Point(1, 1);
			this.usTop.Margin = new Padding(0, 0, 0, 6);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new Point(18, 1);
			this.usTop.Size = new Size(418, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Accura 2750";
			// 
			// UnitSystemSubview
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(213, 222, 235);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new Font("Segoe UI", 9F);
			this.ForeColor = SystemColors.ControlText;
			this.Margin = new Padding(0, 0, 0, 10);
			this.Name = "UnitSystemSubview";
			this.Padding = new Padding(1);
			this.Size = new Size(420, 106);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}

	#endregion
}
