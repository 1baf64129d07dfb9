/*
 * A popup panel that lets the user pick which setup sections to restore. The caller sets
 * SourceSetupValid, TargetUnitID and FileName, then calls DoPrerequisites, which builds the title
 * and checks and enables only the sections present in the source. The select-all box toggles the
 * enabled section boxes. OK folds the checked, enabled boxes into TargetSetupType and sets the
 * parent form's DialogResult to OK. Cancel sets it to Cancel and leaves TargetSetupType as it was.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.SetupBackup
{
	[ToolboxItem(false)]
	public class PanelUnitSetupRestore : UserControl, Borderless.IPopupSupport
	{
		private LanvoNix.Presentation.A2700.PanelTrail panel1;
		private LanvoNix.Presentation.UserButtonTrail btnCancel;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lMessage;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.CheckBox cbMeasurement;
		private System.Windows.Forms.CheckBox cbProtection;
		private LanvoNix.Presentation.UserButtonTrail btnOK;
		private System.Windows.Forms.CheckBox cbSelectAll;
		private System.Windows.Forms.CheckBox cbMotorControl;
		private System.Windows.Forms.CheckBox cbMaintenance;
		private System.Windows.Forms.CheckBox cbEnergy;
		private System.Windows.Forms.CheckBox cbDIO;
		private System.Windows.Forms.CheckBox cbUserInterface;
		private System.Windows.Forms.CheckBox cbDescription;
		private LanvoNix.Presentation.UserShapeMulti usFileName;
		/// <summary>
		/// The setter mirrors the value into usFileName; a null value shows as empty text, but the
		/// getter still returns null.
		/// </summary>
		public string FileName
		{
			get
			{
				return _fileName;
			}
			set
			{
				_fileName = value;
				usFileName.Text = _fileName ?? string.Empty;
			}
		}
		public ushort? TargetUnitID { get; set; }
		public UnitSetupType SourceSetupValid { get; set; }
		public UnitSetupType TargetSetupType { get; set; }
		private string _fileName = string.Empty;
		private System.ComponentModel.IContainer components = null;
		public PanelUnitSetupRestore()
		{
			InitializeComponent();
			#region [.styler.]
			flowLayoutPanel1.SetStyleRoundedBorder(System.Drawing.SystemColors.AppWorkspace);
			#endregion
		}

		/// <summary>
		/// Only section boxes that are enabled follow the select-all state, so sections missing
		/// from the source stay unchecked. Only the select-all box has this handler, so changing
		/// the other boxes never flips it back.
		/// </summary>
		private void cbSelectAll_CheckedChanged(object sender, EventArgs e)
		{
			var cbAll = sender as CheckBox;
			if (cbAll == null)
				return;
			var cbTargets = flowLayoutPanel1.Controls.OfType<CheckBox>();
			foreach (var cb in cbTargets)
			{
				if (cb == cbAll)
					continue;
				if (!cb.Enabled)
					continue;
				cb.Checked = cbAll.Checked;
			}
		}

		/// <summary>
		/// A box counts only when it is both checked and enabled. For example, checked Measurement
		/// and DIO with all else unchecked give Measurement | DIO.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			TargetSetupType = UnitSetupType.None;
			if (cbMeasurement.Checked && cbMeasurement.Enabled)
				TargetSetupType |= UnitSetupType.Measurement;
			if (cbProtection.Checked && cbProtection.Enabled)
				TargetSetupType |= UnitSetupType.Protection;
			if (cbMotorControl.Checked && cbMotorControl.Enabled)
				TargetSetupType |= UnitSetupType.MotorControl;
			if (cbMaintenance.Checked && cbMaintenance.Enabled)
				TargetSetupType |= UnitSetupType.Maintenance;
			if (cbEnergy.Checked && cbEnergy.Enabled)
				TargetSetupType |= UnitSetupType.Energy;
			if (cbDIO.Checked && cbDIO.Enabled)
				TargetSetupType |= UnitSetupType.DIO;
			if (cbUserInterface.Checked && cbUserInterface.Enabled)
				TargetSetupType |= UnitSetupType.UserInterface;
			if (cbDescription.Checked && cbDescription.Enabled)
				TargetSetupType |= UnitSetupType.Description;
			// When the panel is not hosted in a form, ParentForm is null and no result is set.
			if (ParentForm != null)
				ParentForm.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (ParentForm != null)
				ParentForm.DialogResult = DialogResult.Cancel;
		}

		public string Title { get; private set; }
		public bool Resizable { get { return false; } }
		public bool IgnoreEscape { get { return false; } }
		/// <summary>
		/// Call this after SourceSetupValid and TargetUnitID are set. A null TargetUnitID gives the
		/// "ID:All" title. Each flag absent from SourceSetupValid leaves its box both unchecked and
		/// disabled.
		/// </summary>
		public void DoPrerequisites()
		{
			Title = !TargetUnitID.HasValue ? "Restore — A2750[ ID:All ]" : string.Format("Restore — A2750[ ID:{0} ]", TargetUnitID.Value);
			cbMeasurement.Checked = cbMeasurement.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.Measurement);
			cbProtection.Checked = cbProtection.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.Protection);
			cbMotorControl.Checked = cbMotorControl.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.MotorControl);
			cbMaintenance.Checked = cbMaintenance.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.Maintenance);
			cbEnergy.Checked = cbEnergy.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.Energy);
			cbDIO.Checked = cbDIO.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.DIO);
			cbUserInterface.Checked = cbUserInterface.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.UserInterface);
			cbDescription.Checked = cbDescription.Enabled =
				SourceSetupValid.HasFlag(UnitSetupType.Description);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// panel1 docks at the bottom with the file name and both buttons, and panel2 fills the
		/// rest with the message and the top-down list of boxes. Every box starts checked until
		/// DoPrerequisites runs.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel2 = new System.Windows.Forms.Panel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.cbSelectAll = new System.Windows.Forms.CheckBox();
			this.cbMeasurement = new System.Windows.Forms.CheckBox();
			this.cbProtection = new System.Windows.Forms.CheckBox();
			this.cbMotorControl = new System.Windows.Forms.CheckBox();
			this.cbDIO = new System.Windows.Forms.CheckBox();
			this.cbUserInterface = new System.Windows.Forms.CheckBox();
			this.cbEnergy = new System.Windows.Forms.CheckBox();
			this.cbMaintenance = new System.Windows.Forms.CheckBox();
			this.cbDescription = new System.Windows.Forms.CheckBox();
			this.lMessage = new System.Windows.Forms.Label();
			this.panel1 = new LanvoNix.Presentation.A2700.PanelTrail();
			this.usFileName = new LanvoNix.Presentation.UserShapeMulti();
			this.btnOK = new LanvoNix.Presentation.UserButtonTrail();
			this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
			this.panel2.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.panel2.Controls.Add(this.flowLayoutPanel1);
			this.panel2.Controls.Add(this.lMessage);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
			this.panel2.Size = new System.Drawing.Size(375, 306);
			this.panel2.TabIndex = 1;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.cbSelectAll);
			this.flowLayoutPanel1.Controls.Add(this.cbMeasurement);
			this.flowLayoutPanel1.Controls.Add(this.cbProtection);
			this.flowLayoutPanel1.Controls.Add(this.cbMotorControl);
			this.flowLayoutPanel1.Controls.Add(this.cbDIO);
			this.flowLayoutPanel1.Controls.Add(this.cbUserInterface);
			this.flowLayoutPanel1.Controls.Add(this.cbEnergy);
			this.flowLayoutPanel1.Controls.Add(this.cbMaintenance);
			this.flowLayoutPanel1.Controls.Add(this.cbDescription);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 57);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(7);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(355, 239);
			this.flowLayoutPanel1.TabIndex = 1;
			// 
			// cbSelectAll
			// 
			this.cbSelectAll.Checked = true;
			this.cbSelectAll.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbSelectAll.Location = new System.Drawing.Point(10, 7);
			this.cbSelectAll.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbSelectAll.Name = "cbSelectAll";
			this.cbSelectAll.Size = new System.Drawing.Size(334, 25);
			this.cbSelectAll.TabIndex = 0;
			this.cbSelectAll.Text = "Select/Deselect All";
			this.cbSelectAll.CheckedChanged += new System.EventHandler(this.cbSelectAll_CheckedChanged);
			// 
			// cbMeasurement
			// 
			this.cbMeasurement.Checked = true;
			this.cbMeasurement.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbMeasurement.Location = new System.Drawing.Point(10, 32);
			this.cbMeasurement.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbMeasurement.Name = "cbMeasurement";
			this.cbMeasurement.Size = new System.Drawing.Size(334, 25);
			this.cbMeasurement.TabIndex = 1;
			this.cbMeasurement.Text = "Meter Setup";
			// 
			// cbProtection
			// 
			this.cbProtection.Checked = true;
			this.cbProtection.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbProtection.Location = new System.Drawing.Point(10, 57);
			this.cbProtection.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbProtection.Name = "cbProtection";
			this.cbProtection.Size = new System.Drawing.Size(334, 25);
			this.cbProtection.TabIndex = 2;
			this.cbProtection.Text = "Protection Setup";
			// 
			// cbMotorControl
			// 
			this.cbMotorControl.Checked = true;
			this.cbMotorControl.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbMotorControl.Location = new System.Drawing.Point(10, 82);
			this.cbMotorControl.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbMotorControl.Name = "cbMotorControl";
			this.cbMotorControl.Size = new System.Drawing.Size(334, 25);
			this.cbMotorControl.TabIndex = 3;
			this.cbMotorControl.Text = "Control Setup";
			// 
			// cbDIO
			// 
			this.cbDIO.Checked = true;
			this.cbDIO.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbDIO.Location = new System.Drawing.Point(10, 107);
			this.cbDIO.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbDIO.Name = "cbDIO";
			this.cbDIO.Size = new System.Drawing.Size(334, 25);
			this.cbDIO.TabIndex = 4;
			this.cbDIO.Text = "Digital IO Setup";
			// 
			// cbUserInterface
			// 
			this.cbUserInterface.Checked = true;
			this.cbUserInterface.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbUserInterface.Location = new System.Drawing.Point(10, 132);
			this.cbUserInterface.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbUserInterface.Name = "cbUserInterface";
			this.cbUserInterface.Size = new System.Drawing.Size(334, 25);
			this.cbUserInterface.TabIndex = 5;
			this.cbUserInterface.Text = "User Interface Setup";
			// 
			// cbEnergy
			// 
			this.cbEnergy.Checked = true;
			this.cbEnergy.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbEnergy.Location = new System.Drawing.Point(10, 157);
			this.cbEnergy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbEnergy.Name = "cbEnergy";
			this.cbEnergy.Size = new System.Drawing.Size(334, 25);
			this.cbEnergy.TabIndex = 6;
			this.cbEnergy.Text = "Energy Set";
			// 
			// cbMaintenance
			// 
			this.cbMaintenance.Checked = true;
			this.cbMaintenance.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbMaintenance.Location = new System.Drawing.Point(10, 182);
			this.cbMaintenance.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbMaintenance.Name = "cbMaintenance";
			this.cbMaintenance.Size = new System.Drawing.Size(334, 25);
			this.cbMaintenance.TabIndex = 7;
			this.cbMaintenance.Text = "Operation Limit Setup";
			// 
			// cbDescription
			// 
			this.cbDescription.Checked = true;
			this.cbDescription.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbDescription.Location = new System.Drawing.Point(10, 207);
			this.cbDescription.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cbDescription.Name = "cbDescription";
			this.cbDescription.Size = new System.Drawing.Size(334, 25);
			this.cbDescription.TabIndex = 8;
			this.cbDescription.Text = "Description Setup";
			// 
			// lMessage
			// 
			this.lMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.lMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.lMessage.Location = new System.Drawing.Point(10, 3);
			this.lMessage.Margin = new System.Windows.Forms.Padding(3);
			this.lMessage.Name = "lMessage";
			this.lMessage.Size = new System.Drawing.Size(355, 54);
			this.lMessage.TabIndex = 0;
			this.lMessage.Text = "Restore the configuration of A2750.\r\nPlease select the data that you want to rest" +
    "ore.";
			this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.usFileName);
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
			this.panel1.Location = new System.Drawing.Point(0, 306);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(9);
			this.panel1.Size = new System.Drawing.Size(375, 49);
			this.panel1.TabIndex = 0;
			// 
			// usFileName
			// 
			this.usFileName.Alignment = System.Drawing.StringAlignment.Near;
			this.usFileName.AlignmentSub = System.Drawing.StringAlignment.Near;
			this.usFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.usFileName.BorderCorner = 0;
			this.usFileName.DefaultText = "";
			this.usFileName.Enabled = false;
			this.usFileName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usFileName.ForeColor = System.Drawing.Color.White;
			this.usFileName.ForeColorSub = System.Drawing.Color.White;
			this.usFileName.Location = new System.Drawing.Point(10, 12);
			this.usFileName.Margin = new System.Windows.Forms.Padding(0);
			this.usFileName.MaximumRatio = 0.95F;
			this.usFileName.Name = "usFileName";
			this.usFileName.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
			this.usFileName.PortionArea = 0.5F;
			this.usFileName.PortionDistance = 0F;
			this.usFileName.Size = new System.Drawing.Size(194, 25);
			this.usFileName.TabIndex = 15;
			this.usFileName.Text = "UnitData.xml";
			this.usFileName.UseGraphicPath = true;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnOK.Image = null;
			this.btnOK.ImagePadding = new System.Windows.Forms.Padding(0);
			this.btnOK.Location = new System.Drawing.Point(207, 12);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "&OK";
			this.btnOK.UseFocusCues = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.btnCancel.Image = null;
			this.btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
			this.btnCancel.Location = new System.Drawing.Point(288, 12);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseFocusCues = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// PanelUnitSetupRestore
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PanelUnitSetupRestore";
			this.Size = new System.Drawing.Size(375, 355);
			this.panel2.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
