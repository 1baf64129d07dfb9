namespace LanvoNix.View.A2700.Hull.Info
{
	partial class LMainInfoViewWhole
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.usLM2Pcb = new LanvoNix.Presentation.UserTextBox();
			this.uslLM2Pcb = new LanvoNix.Presentation.UserLabel();
			this.usLM2Hardware = new LanvoNix.Presentation.UserTextBox();
			this.uslLM2Hardware = new LanvoNix.Presentation.UserLabel();
			this.usLM2Boot = new LanvoNix.Presentation.UserTextBox();
			this.uslLM2Boot = new LanvoNix.Presentation.UserLabel();
			this.usLM2Oper = new LanvoNix.Presentation.UserTextBox();
			this.uslLM2Oper = new LanvoNix.Presentation.UserLabel();
			this.usTitleLMPartner = new LanvoNix.Presentation.UserGroupLabel();
			this.usLDHardware = new LanvoNix.Presentation.UserTextBox();
			this.uslLDHardware = new LanvoNix.Presentation.UserLabel();
			this.usLDPcb = new LanvoNix.Presentation.UserTextBox();
			this.uslLDPcb = new LanvoNix.Presentation.UserLabel();
			this.usLDBoot = new LanvoNix.Presentation.UserTextBox();
			this.uslLDBoot = new LanvoNix.Presentation.UserLabel();
			this.usLDApp = new LanvoNix.Presentation.UserTextBox();
			this.uslLDApp = new LanvoNix.Presentation.UserLabel();
			this.usLDSerial = new LanvoNix.Presentation.UserTextBox();
			this.uslLDSerial = new LanvoNix.Presentation.UserLabel();
			this.usLDOper = new LanvoNix.Presentation.UserTextBox();
			this.uslLDOper = new LanvoNix.Presentation.UserLabel();
			this.usLMPcb = new LanvoNix.Presentation.UserTextBox();
			this.usLMHardware = new LanvoNix.Presentation.UserTextBox();
			this.usLMBoot = new LanvoNix.Presentation.UserTextBox();
			this.usLMOper = new LanvoNix.Presentation.UserTextBox();
			this.uslLMBoot = new LanvoNix.Presentation.UserLabel();
			this.uslLMPcb = new LanvoNix.Presentation.UserLabel();
			this.uslLMHardware = new LanvoNix.Presentation.UserLabel();
			this.uslLMOper = new LanvoNix.Presentation.UserLabel();
			this.usTitleLD = new LanvoNix.Presentation.UserGroupLabel();
			this.usTitleLM = new LanvoNix.Presentation.UserGroupLabel();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabel();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.usLMApp = new LanvoNix.Presentation.UserTextBox();
			this.uslLMApp = new LanvoNix.Presentation.UserLabel();
			this.usLM2App = new LanvoNix.Presentation.UserTextBox();
			this.uslLM2App = new LanvoNix.Presentation.UserLabel();
			this.usLMSerial = new LanvoNix.Presentation.UserTextBox();
			this.uslLMSerial = new LanvoNix.Presentation.UserLabel();
			this.usLM2Serial = new LanvoNix.Presentation.UserTextBox();
			this.uslLM2Serial = new LanvoNix.Presentation.UserLabel();
			this.usTitleLDPartner = new LanvoNix.Presentation.UserGroupLabel();
			this.uslLD2Oper = new LanvoNix.Presentation.UserLabel();
			this.usLD2Oper = new LanvoNix.Presentation.UserTextBox();
			this.uslLD2Serial = new LanvoNix.Presentation.UserLabel();
			this.usLD2Serial = new LanvoNix.Presentation.UserTextBox();
			this.uslLD2App = new LanvoNix.Presentation.UserLabel();
			this.usLD2App = new LanvoNix.Presentation.UserTextBox();
			this.uslLD2Kenel = new LanvoNix.Presentation.UserLabel();
			this.usLD2Kernel = new LanvoNix.Presentation.UserTextBox();
			this.uslLD2Boot = new LanvoNix.Presentation.UserLabel();
			this.usLD2Boot = new LanvoNix.Presentation.UserTextBox();
			this.uslLD2Pcb = new LanvoNix.Presentation.UserLabel();
			this.usLD2Pcb = new LanvoNix.Presentation.UserTextBox();
			this.uslLD2Hardware = new LanvoNix.Presentation.UserLabel();
			this.usLD2Hardware = new LanvoNix.Presentation.UserTextBox();
			this.usLDKernel = new LanvoNix.Presentation.UserTextBox();
			this.uslLDKenel = new LanvoNix.Presentation.UserLabel();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// usLM2Pcb
			// 
			this.usLM2Pcb.BackColor = System.Drawing.SystemColors.Window;
			this.usLM2Pcb.DefaultText = "";
			this.usLM2Pcb.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLM2Pcb.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLM2Pcb.Location = new System.Drawing.Point(459, 390);
			this.usLM2Pcb.Margin = new System.Windows.Forms.Padding(0);
			this.usLM2Pcb.Name = "usLM2Pcb";
			this.usLM2Pcb.ReadOnly = true;
			this.usLM2Pcb.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLM2Pcb.Size = new System.Drawing.Size(120, 22);
			this.usLM2Pcb.TabIndex = 48;
			// 
			// uslLM2Pcb
			// 
			this.uslLM2Pcb.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLM2Pcb.AllowNarrowSetWidth = true;
			this.uslLM2Pcb.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Pcb.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Pcb.Location = new System.Drawing.Point(314, 390);
			this.uslLM2Pcb.Margin = new System.Windows.Forms.Padding(0);
			this.uslLM2Pcb.MaximumRatio = 0.95F;
			this.uslLM2Pcb.Name = "uslLM2Pcb";
			this.uslLM2Pcb.Offset = new System.Drawing.Point(1, 0);
			this.uslLM2Pcb.Size = new System.Drawing.Size(145, 22);
			this.uslLM2Pcb.TabIndex = 47;
			this.uslLM2Pcb.Text = "PCB Version";
			// 
			// usLM2Hardware
			// 
			this.usLM2Hardware.BackColor = System.Drawing.SystemColors.Window;
			this.usLM2Hardware.DefaultText = "";
			this.usLM2Hardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLM2Hardware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLM2Hardware.Location = new System.Drawing.Point(166, 390);
			this.usLM2Hardware.Margin = new System.Windows.Forms.Padding(0);
			this.usLM2Hardware.Name = "usLM2Hardware";
			this.usLM2Hardware.ReadOnly = true;
			this.usLM2Hardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLM2Hardware.Size = new System.Drawing.Size(120, 22);
			this.usLM2Hardware.TabIndex = 46;
			// 
			// uslLM2Hardware
			// 
			this.uslLM2Hardware.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLM2Hardware.AllowNarrowSetWidth = true;
			this.uslLM2Hardware.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Hardware.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Hardware.Location = new System.Drawing.Point(21, 390);
			this.uslLM2Hardware.Margin = new System.Windows.Forms.Padding(0);
			this.uslLM2Hardware.MaximumRatio = 0.95F;
			this.uslLM2Hardware.Name = "uslLM2Hardware";
			this.uslLM2Hardware.Offset = new System.Drawing.Point(1, 0);
			this.uslLM2Hardware.Size = new System.Drawing.Size(145, 22);
			this.uslLM2Hardware.TabIndex = 45;
			this.uslLM2Hardware.Text = "Hardware Revision";
			// 
			// usLM2Boot
			// 
			this.usLM2Boot.BackColor = System.Drawing.SystemColors.Window;
			this.usLM2Boot.DefaultText = "";
			this.usLM2Boot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLM2Boot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLM2Boot.Location = new System.Drawing.Point(459, 365);
			this.usLM2Boot.Margin = new System.Windows.Forms.Padding(0);
			this.usLM2Boot.Name = "usLM2Boot";
			this.usLM2Boot.ReadOnly = true;
			this.usLM2Boot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLM2Boot.Size = new System.Drawing.Size(120, 22);
			this.usLM2Boot.TabIndex = 44;
			// 
			// uslLM2Boot
			// 
			this.uslLM2Boot.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLM2Boot.AllowNarrowSetWidth = true;
			this.uslLM2Boot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Boot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Boot.Location = new System.Drawing.Point(314, 365);
			this.uslLM2Boot.Margin = new System.Windows.Forms.Padding(0);
			this.uslLM2Boot.MaximumRatio = 0.95F;
			this.uslLM2Boot.Name = "uslLM2Boot";
			this.uslLM2Boot.Offset = new System.Drawing.Point(1, 0);
			this.uslLM2Boot.Size = new System.Drawing.Size(145, 22);
			this.uslLM2Boot.TabIndex = 43;
			this.uslLM2Boot.Text = "Bootloader Version";
			// 
			// usLM2Oper
			// 
			this.usLM2Oper.BackColor = System.Drawing.SystemColors.Window;
			this.usLM2Oper.DefaultText = "";
			this.usLM2Oper.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLM2Oper.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLM2Oper.Location = new System.Drawing.Point(166, 340);
			this.usLM2Oper.Margin = new System.Windows.Forms.Padding(0);
			this.usLM2Oper.Name = "usLM2Oper";
			this.usLM2Oper.ReadOnly = true;
			this.usLM2Oper.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLM2Oper.Size = new System.Drawing.Size(120, 22);
			this.usLM2Oper.TabIndex = 36;
			// 
			// uslLM2Oper
			// 
			this.uslLM2Oper.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLM2Oper.AllowNarrowSetWidth = true;
			this.uslLM2Oper.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Oper.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Oper.Location = new System.Drawing.Point(21, 340);
			this.uslLM2Oper.Margin = new System.Windows.Forms.Padding(0);
			this.uslLM2Oper.MaximumRatio = 0.95F;
			this.uslLM2Oper.Name = "uslLM2Oper";
			this.uslLM2Oper.Offset = new System.Drawing.Point(1, 0);
			this.uslLM2Oper.Size = new System.Drawing.Size(145, 22);
			this.uslLM2Oper.TabIndex = 35;
			this.uslLM2Oper.Text = "Operation State";
			// 
			// usTitleLMPartner
			// 
			this.usTitleLMPartner.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleLMPartner.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleLMPartner.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleLMPartner.Location = new System.Drawing.Point(12, 307);
			this.usTitleLMPartner.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleLMPartner.Name = "usTitleLMPartner";
			this.usTitleLMPartner.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleLMPartner.Size = new System.Drawing.Size(576, 114);
			this.usTitleLMPartner.TabIndex = 34;
			this.usTitleLMPartner.Text = "Daldadex 2750LM Partner Information";
			// 
			// usLDHardware
			// 
			this.usLDHardware.BackColor = System.Drawing.SystemColors.Window;
			this.usLDHardware.DefaultText = "";
			this.usLDHardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLDHardware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLDHardware.Location = new System.Drawing.Point(459, 241);
			this.usLDHardware.Margin = new System.Windows.Forms.Padding(0);
			this.usLDHardware.Name = "usLDHardware";
			this.usLDHardware.ReadOnly = true;
			this.usLDHardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLDHardware.Size = new System.Drawing.Size(120, 22);
			this.usLDHardware.TabIndex = 31;
			// 
			// uslLDHardware
			// 
			this.uslLDHardware.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLDHardware.AllowNarrowSetWidth = true;
			this.uslLDHardware.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDHardware.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDHardware.Location = new System.Drawing.Point(314, 241);
			this.uslLDHardware.Margin = new System.Windows.Forms.Padding(0);
			this.uslLDHardware.MaximumRatio = 0.95F;
			this.uslLDHardware.Name = "uslLDHardware";
			this.uslLDHardware.Offset = new System.Drawing.Point(1, 0);
			this.uslLDHardware.Size = new System.Drawing.Size(145, 22);
			this.uslLDHardware.TabIndex = 30;
			this.uslLDHardware.Text = "Hardware Revision";
			// 
			// usLDPcb
			// 
			this.usLDPcb.BackColor = System.Drawing.SystemColors.Window;
			this.usLDPcb.DefaultText = "";
			this.usLDPcb.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLDPcb.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLDPcb.Location = new System.Drawing.Point(166, 266);
			this.usLDPcb.Margin = new System.Windows.Forms.Padding(0);
			this.usLDPcb.Name = "usLDPcb";
			this.usLDPcb.ReadOnly = true;
			this.usLDPcb.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLDPcb.Size = new System.Drawing.Size(120, 22);
			this.usLDPcb.TabIndex = 33;
			// 
			// uslLDPcb
			// 
			this.uslLDPcb.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLDPcb.AllowNarrowSetWidth = true;
			this.uslLDPcb.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDPcb.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDPcb.Location = new System.Drawing.Point(21, 266);
			this.uslLDPcb.Margin = new System.Windows.Forms.Padding(0);
			this.uslLDPcb.MaximumRatio = 0.95F;
			this.uslLDPcb.Name = "uslLDPcb";
			this.uslLDPcb.Offset = new System.Drawing.Point(1, 0);
			this.uslLDPcb.Size = new System.Drawing.Size(145, 22);
			this.uslLDPcb.TabIndex = 32;
			this.uslLDPcb.Text = "PCB Version";
			// 
			// usLDBoot
			// 
			this.usLDBoot.BackColor = System.Drawing.SystemColors.Window;
			this.usLDBoot.DefaultText = "";
			this.usLDBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLDBoot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLDBoot.Location = new System.Drawing.Point(166, 241);
			this.usLDBoot.Margin = new System.Windows.Forms.Padding(0);
			this.usLDBoot.Name = "usLDBoot";
			this.usLDBoot.ReadOnly = true;
			this.usLDBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLDBoot.Size = new System.Drawing.Size(120, 22);
			this.usLDBoot.TabIndex = 29;
			// 
			// uslLDBoot
			// 
			this.uslLDBoot.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLDBoot.AllowNarrowSetWidth = true;
			this.uslLDBoot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDBoot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDBoot.Location = new System.Drawing.Point(21, 241);
			this.uslLDBoot.Margin = new System.Windows.Forms.Padding(0);
			this.uslLDBoot.MaximumRatio = 0.95F;
			this.uslLDBoot.Name = "uslLDBoot";
			this.uslLDBoot.Offset = new System.Drawing.Point(1, 0);
			this.uslLDBoot.Size = new System.Drawing.Size(145, 22);
			this.uslLDBoot.TabIndex = 28;
			this.uslLDBoot.Text = "Bootloader Version";
			// 
			// usLDApp
			// 
			this.usLDApp.BackColor = System.Drawing.SystemColors.Window;
			this.usLDApp.DefaultText = "";
			this.usLDApp.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLDApp.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLDApp.Location = new System.Drawing.Point(166, 216);
			this.usLDApp.Margin = new System.Windows.Forms.Padding(0);
			this.usLDApp.Name = "usLDApp";
			this.usLDApp.ReadOnly = true;
			this.usLDApp.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLDApp.Size = new System.Drawing.Size(120, 22);
			this.usLDApp.TabIndex = 25;
			// 
			// uslLDApp
			// 
			this.uslLDApp.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLDApp.AllowNarrowSetWidth = true;
			this.uslLDApp.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDApp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDApp.Location = new System.Drawing.Point(21, 216);
			this.uslLDApp.Margin = new System.Windows.Forms.Padding(0);
			this.uslLDApp.MaximumRatio = 0.95F;
			this.uslLDApp.Name = "uslLDApp";
			this.uslLDApp.Offset = new System.Drawing.Point(1, 0);
			this.uslLDApp.Size = new System.Drawing.Size(145, 22);
			this.uslLDApp.TabIndex = 24;
			this.uslLDApp.Text = "Application Version";
			// 
			// usLDSerial
			// 
			this.usLDSerial.BackColor = System.Drawing.SystemColors.Window;
			this.usLDSerial.DefaultText = "";
			this.usLDSerial.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLDSerial.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLDSerial.Location = new System.Drawing.Point(459, 191);
			this.usLDSerial.Margin = new System.Windows.Forms.Padding(0);
			this.usLDSerial.Name = "usLDSerial";
			this.usLDSerial.ReadOnly = true;
			this.usLDSerial.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLDSerial.Size = new System.Drawing.Size(120, 22);
			this.usLDSerial.TabIndex = 23;
			// 
			// uslLDSerial
			// 
			this.uslLDSerial.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLDSerial.AllowNarrowSetWidth = true;
			this.uslLDSerial.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDSerial.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDSerial.Location = new System.Drawing.Point(314, 191);
			this.uslLDSerial.Margin = new System.Windows.Forms.Padding(0);
			this.uslLDSerial.MaximumRatio = 0.95F;
			this.uslLDSerial.Name = "uslLDSerial";
			this.uslLDSerial.Offset = new System.Drawing.Point(1, 0);
			this.uslLDSerial.Size = new System.Drawing.Size(145, 22);
			this.uslLDSerial.TabIndex = 22;
			this.uslLDSerial.Text = "Serial Number";
			// 
			// usLDOper
			// 
			this.usLDOper.BackColor = System.Drawing.SystemColors.Window;
			this.usLDOper.DefaultText = "";
			this.usLDOper.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLDOper.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLDOper.Location = new System.Drawing.Point(166, 191);
			this.usLDOper.Margin = new System.Windows.Forms.Padding(0);
			this.usLDOper.Name = "usLDOper";
			this.usLDOper.ReadOnly = true;
			this.usLDOper.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLDOper.Size = new System.Drawing.Size(120, 22);
			this.usLDOper.TabIndex = 21;
			// 
			// uslLDOper
			// 
			this.uslLDOper.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLDOper.AllowNarrowSetWidth = true;
			this.uslLDOper.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDOper.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDOper.Location = new System.Drawing.Point(21, 191);
			this.uslLDOper.Margin = new System.Windows.Forms.Padding(0);
			this.uslLDOper.MaximumRatio = 0.95F;
			this.uslLDOper.Name = "uslLDOper";
			this.uslLDOper.Offset = new System.Drawing.Point(1, 0);
			this.uslLDOper.Size = new System.Drawing.Size(145, 22);
			this.uslLDOper.TabIndex = 20;
			this.uslLDOper.Text = "Operation State";
			// 
			// usLMPcb
			// 
			this.usLMPcb.BackColor = System.Drawing.SystemColors.Window;
			this.usLMPcb.DefaultText = "";
			this.usLMPcb.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLMPcb.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLMPcb.Location = new System.Drawing.Point(459, 117);
			this.usLMPcb.Margin = new System.Windows.Forms.Padding(0);
			this.usLMPcb.Name = "usLMPcb";
			this.usLMPcb.ReadOnly = true;
			this.usLMPcb.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLMPcb.Size = new System.Drawing.Size(120, 22);
			this.usLMPcb.TabIndex = 18;
			// 
			// usLMHardware
			// 
			this.usLMHardware.BackColor = System.Drawing.SystemColors.Window;
			this.usLMHardware.DefaultText = "";
			this.usLMHardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLMHardware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLMHardware.Location = new System.Drawing.Point(166, 117);
			this.usLMHardware.Margin = new System.Windows.Forms.Padding(0);
			this.usLMHardware.Name = "usLMHardware";
			this.usLMHardware.ReadOnly = true;
			this.usLMHardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLMHardware.Size = new System.Drawing.Size(120, 22);
			this.usLMHardware.TabIndex = 16;
			// 
			// usLMBoot
			// 
			this.usLMBoot.BackColor = System.Drawing.SystemColors.Window;
			this.usLMBoot.DefaultText = "";
			this.usLMBoot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLMBoot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLMBoot.Location = new System.Drawing.Point(459, 92);
			this.usLMBoot.Margin = new System.Windows.Forms.Padding(0);
			this.usLMBoot.Name = "usLMBoot";
			this.usLMBoot.ReadOnly = true;
			this.usLMBoot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLMBoot.Size = new System.Drawing.Size(120, 22);
			this.usLMBoot.TabIndex = 14;
			// 
			// usLMOper
			// 
			this.usLMOper.BackColor = System.Drawing.SystemColors.Window;
			this.usLMOper.DefaultText = "";
			this.usLMOper.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLMOper.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLMOper.Location = new System.Drawing.Point(166, 67);
			this.usLMOper.Margin = new System.Windows.Forms.Padding(0);
			this.usLMOper.Name = "usLMOper";
			this.usLMOper.ReadOnly = true;
			this.usLMOper.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLMOper.Size = new System.Drawing.Size(120, 22);
			this.usLMOper.TabIndex = 6;
			// 
			// uslLMBoot
			// 
			this.uslLMBoot.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLMBoot.AllowNarrowSetWidth = true;
			this.uslLMBoot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMBoot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMBoot.Location = new System.Drawing.Point(314, 92);
			this.uslLMBoot.Margin = new System.Windows.Forms.Padding(0);
			this.uslLMBoot.MaximumRatio = 0.95F;
			this.uslLMBoot.Name = "uslLMBoot";
			this.uslLMBoot.Offset = new System.Drawing.Point(1, 0);
			this.uslLMBoot.Size = new System.Drawing.Size(145, 22);
			this.uslLMBoot.TabIndex = 13;
			this.uslLMBoot.Text = "Bootloader Version";
			// 
			// uslLMPcb
			// 
			this.uslLMPcb.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLMPcb.AllowNarrowSetWidth = true;
			this.uslLMPcb.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMPcb.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMPcb.Location = new System.Drawing.Point(314, 117);
			this.uslLMPcb.Margin = new System.Windows.Forms.Padding(0);
			this.uslLMPcb.MaximumRatio = 0.95F;
			this.uslLMPcb.Name = "uslLMPcb";
			this.uslLMPcb.Offset = new System.Drawing.Point(1, 0);
			this.uslLMPcb.Size = new System.Drawing.Size(145, 22);
			this.uslLMPcb.TabIndex = 17;
			this.uslLMPcb.Text = "PCB Version";
			// 
			// uslLMHardware
			// 
			this.uslLMHardware.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLMHardware.AllowNarrowSetWidth = true;
			this.uslLMHardware.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMHardware.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMHardware.Location = new System.Drawing.Point(21, 117);
			this.uslLMHardware.Margin = new System.Windows.Forms.Padding(0);
			this.uslLMHardware.MaximumRatio = 0.95F;
			this.uslLMHardware.Name = "uslLMHardware";
			this.uslLMHardware.Offset = new System.Drawing.Point(1, 0);
			this.uslLMHardware.Size = new System.Drawing.Size(145, 22);
			this.uslLMHardware.TabIndex = 15;
			this.uslLMHardware.Text = "Hardware Revision";
			// 
			// uslLMOper
			// 
			this.uslLMOper.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLMOper.AllowNarrowSetWidth = true;
			this.uslLMOper.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMOper.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMOper.Location = new System.Drawing.Point(21, 67);
			this.uslLMOper.Margin = new System.Windows.Forms.Padding(0);
			this.uslLMOper.MaximumRatio = 0.95F;
			this.uslLMOper.Name = "uslLMOper";
			this.uslLMOper.Offset = new System.Drawing.Point(1, 0);
			this.uslLMOper.Size = new System.Drawing.Size(145, 22);
			this.uslLMOper.TabIndex = 5;
			this.uslLMOper.Text = "Operation State";
			// 
			// usTitleLD
			// 
			this.usTitleLD.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleLD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleLD.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleLD.Location = new System.Drawing.Point(12, 158);
			this.usTitleLD.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleLD.Name = "usTitleLD";
			this.usTitleLD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleLD.Size = new System.Drawing.Size(576, 139);
			this.usTitleLD.TabIndex = 19;
			this.usTitleLD.Text = "Daldadex 2750LD Information";
			// 
			// usTitleLM
			// 
			this.usTitleLM.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleLM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleLM.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleLM.Location = new System.Drawing.Point(12, 34);
			this.usTitleLM.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleLM.Name = "usTitleLM";
			this.usTitleLM.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleLM.Size = new System.Drawing.Size(576, 114);
			this.usTitleLM.TabIndex = 4;
			this.usTitleLM.Text = "Daldadex 2750LM Information";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(581, 4);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "Ｘ";
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usRight.Location = new System.Drawing.Point(590, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 556);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 556);
			this.usLeft.TabIndex = 2;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(12, 0);
			this.usTop.Size = new System.Drawing.Size(600, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Daldadex 2750LM/ 2750LD Information — Local Control Unit";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 580);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(600, 48);
			this.pBottom.TabIndex = 64;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Size = new System.Drawing.Size(576, 15);
			this.usBottom.TabIndex = 3;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(495, 7);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 1;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// ubCompare
			// 
			this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ubCompare.Image = null;
			this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubCompare.Location = new System.Drawing.Point(12, 7);
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.Size = new System.Drawing.Size(65, 22);
			this.ubCompare.TabIndex = 0;
			this.ubCompare.Text = "Compare";
			this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(523, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 2;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new System.EventHandler(this.UsReset_Click);
			// 
			// usLMApp
			// 
			this.usLMApp.BackColor = System.Drawing.SystemColors.Window;
			this.usLMApp.DefaultText = "";
			this.usLMApp.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLMApp.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLMApp.Location = new System.Drawing.Point(166, 92);
			this.usLMApp.Margin = new System.Windows.Forms.Padding(0);
			this.usLMApp.Name = "usLMApp";
			this.usLMApp.ReadOnly = true;
			this.usLMApp.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLMApp.Size = new System.Drawing.Size(120, 22);
			this.usLMApp.TabIndex = 10;
			// 
			// uslLMApp
			// 
			this.uslLMApp.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLMApp.AllowNarrowSetWidth = true;
			this.uslLMApp.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMApp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMApp.Location = new System.Drawing.Point(21, 92);
			this.uslLMApp.Margin = new System.Windows.Forms.Padding(0);
			this.uslLMApp.MaximumRatio = 0.95F;
			this.uslLMApp.Name = "uslLMApp";
			this.uslLMApp.Offset = new System.Drawing.Point(1, 0);
			this.uslLMApp.Size = new System.Drawing.Size(145, 22);
			this.uslLMApp.TabIndex = 9;
			this.uslLMApp.Text = "Application Version";
			// 
			// usLM2App
			// 
			this.usLM2App.BackColor = System.Drawing.SystemColors.Window;
			this.usLM2App.DefaultText = "";
			this.usLM2App.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLM2App.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLM2App.Location = new System.Drawing.Point(166, 365);
			this.usLM2App.Margin = new System.Windows.Forms.Padding(0);
			this.usLM2App.Name = "usLM2App";
			this.usLM2App.ReadOnly = true;
			this.usLM2App.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLM2App.Size = new System.Drawing.Size(120, 22);
			this.usLM2App.TabIndex = 40;
			// 
			// uslLM2App
			// 
			this.uslLM2App.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLM2App.AllowNarrowSetWidth = true;
			this.uslLM2App.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2App.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2App.Location = new System.Drawing.Point(21, 365);
			this.uslLM2App.Margin = new System.Windows.Forms.Padding(0);
			this.uslLM2App.MaximumRatio = 0.95F;
			this.uslLM2App.Name = "uslLM2App";
			this.uslLM2App.Offset = new System.Drawing.Point(1, 0);
			this.uslLM2App.Size = new System.Drawing.Size(145, 22);
			this.uslLM2App.TabIndex = 39;
			this.uslLM2App.Text = "Application Version";
			// 
			// usLMSerial
			// 
			this.usLMSerial.BackColor = System.Drawing.SystemColors.Window;
			this.usLMSerial.DefaultText = "";
			this.usLMSerial.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLMSerial.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLMSerial.Location = new System.Drawing.Point(459, 67);
			this.usLMSerial.Margin = new System.Windows.Forms.Padding(0);
			this.usLMSerial.Name = "usLMSerial";
			this.usLMSerial.ReadOnly = true;
			this.usLMSerial.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLMSerial.Size = new System.Drawing.Size(120, 22);
			this.usLMSerial.TabIndex = 8;
			// 
			// uslLMSerial
			// 
			this.uslLMSerial.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLMSerial.AllowNarrowSetWidth = true;
			this.uslLMSerial.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMSerial.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLMSerial.Location = new System.Drawing.Point(314, 67);
			this.uslLMSerial.Margin = new System.Windows.Forms.Padding(0);
			this.uslLMSerial.MaximumRatio = 0.95F;
			this.uslLMSerial.Name = "uslLMSerial";
			this.uslLMSerial.Offset = new System.Drawing.Point(1, 0);
			this.uslLMSerial.Size = new System.Drawing.Size(145, 22);
			this.uslLMSerial.TabIndex = 7;
			this.uslLMSerial.Text = "Serial Number";
			// 
			// usLM2Serial
			// 
			this.usLM2Serial.BackColor = System.Drawing.SystemColors.Window;
			this.usLM2Serial.DefaultText = "";
			this.usLM2Serial.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLM2Serial.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLM2Serial.Location = new System.Drawing.Point(459, 340);
			this.usLM2Serial.Margin = new System.Windows.Forms.Padding(0);
			this.usLM2Serial.Name = "usLM2Serial";
			this.usLM2Serial.ReadOnly = true;
			this.usLM2Serial.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLM2Serial.Size = new System.Drawing.Size(120, 22);
			this.usLM2Serial.TabIndex = 38;
			// 
			// uslLM2Serial
			// 
			this.uslLM2Serial.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLM2Serial.AllowNarrowSetWidth = true;
			this.uslLM2Serial.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Serial.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLM2Serial.Location = new System.Drawing.Point(314, 340);
			this.uslLM2Serial.Margin = new System.Windows.Forms.Padding(0);
			this.uslLM2Serial.MaximumRatio = 0.95F;
			this.uslLM2Serial.Name = "uslLM2Serial";
			this.uslLM2Serial.Offset = new System.Drawing.Point(1, 0);
			this.uslLM2Serial.Size = new System.Drawing.Size(145, 22);
			this.uslLM2Serial.TabIndex = 37;
			this.uslLM2Serial.Text = "Serial Number";
			// 
			// usTitleLDPartner
			// 
			this.usTitleLDPartner.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleLDPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usTitleLDPartner.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleLDPartner.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleLDPartner.Location = new System.Drawing.Point(12, 431);
			this.usTitleLDPartner.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleLDPartner.Name = "usTitleLDPartner";
			this.usTitleLDPartner.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleLDPartner.Size = new System.Drawing.Size(576, 139);
			this.usTitleLDPartner.TabIndex = 49;
			this.usTitleLDPartner.Text = "Daldadex 2750LD Partner Information";
			// 
			// uslLD2Oper
			// 
			this.uslLD2Oper.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLD2Oper.AllowNarrowSetWidth = true;
			this.uslLD2Oper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uslLD2Oper.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Oper.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Oper.Location = new System.Drawing.Point(21, 464);
			this.uslLD2Oper.Margin = new System.Windows.Forms.Padding(0);
			this.uslLD2Oper.MaximumRatio = 0.95F;
			this.uslLD2Oper.Name = "uslLD2Oper";
			this.uslLD2Oper.Offset = new System.Drawing.Point(1, 0);
			this.uslLD2Oper.Size = new System.Drawing.Size(145, 22);
			this.uslLD2Oper.TabIndex = 50;
			this.uslLD2Oper.Text = "Operation State";
			// 
			// usLD2Oper
			// 
			this.usLD2Oper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usLD2Oper.BackColor = System.Drawing.SystemColors.Window;
			this.usLD2Oper.DefaultText = "";
			this.usLD2Oper.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLD2Oper.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLD2Oper.Location = new System.Drawing.Point(166, 464);
			this.usLD2Oper.Margin = new System.Windows.Forms.Padding(0);
			this.usLD2Oper.Name = "usLD2Oper";
			this.usLD2Oper.ReadOnly = true;
			this.usLD2Oper.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLD2Oper.Size = new System.Drawing.Size(120, 22);
			this.usLD2Oper.TabIndex = 51;
			// 
			// uslLD2Serial
			// 
			this.uslLD2Serial.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLD2Serial.AllowNarrowSetWidth = true;
			this.uslLD2Serial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uslLD2Serial.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Serial.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Serial.Location = new System.Drawing.Point(314, 464);
			this.uslLD2Serial.Margin = new System.Windows.Forms.Padding(0);
			this.uslLD2Serial.MaximumRatio = 0.95F;
			this.uslLD2Serial.Name = "uslLD2Serial";
			this.uslLD2Serial.Offset = new System.Drawing.Point(1, 0);
			this.uslLD2Serial.Size = new System.Drawing.Size(145, 22);
			this.uslLD2Serial.TabIndex = 52;
			this.uslLD2Serial.Text = "Serial Number";
			// 
			// usLD2Serial
			// 
			this.usLD2Serial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usLD2Serial.BackColor = System.Drawing.SystemColors.Window;
			this.usLD2Serial.DefaultText = "";
			this.usLD2Serial.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLD2Serial.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLD2Serial.Location = new System.Drawing.Point(459, 464);
			this.usLD2Serial.Margin = new System.Windows.Forms.Padding(0);
			this.usLD2Serial.Name = "usLD2Serial";
			this.usLD2Serial.ReadOnly = true;
			this.usLD2Serial.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLD2Serial.Size = new System.Drawing.Size(120, 22);
			this.usLD2Serial.TabIndex = 53;
			// 
			// uslLD2App
			// 
			this.uslLD2App.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLD2App.AllowNarrowSetWidth = true;
			this.uslLD2App.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uslLD2App.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2App.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2App.Location = new System.Drawing.Point(21, 489);
			this.uslLD2App.Margin = new System.Windows.Forms.Padding(0);
			this.uslLD2App.MaximumRatio = 0.95F;
			this.uslLD2App.Name = "uslLD2App";
			this.uslLD2App.Offset = new System.Drawing.Point(1, 0);
			this.uslLD2App.Size = new System.Drawing.Size(145, 22);
			this.uslLD2App.TabIndex = 54;
			this.uslLD2App.Text = "Application Version";
			// 
			// usLD2App
			// 
			this.usLD2App.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usLD2App.BackColor = System.Drawing.SystemColors.Window;
			this.usLD2App.DefaultText = "";
			this.usLD2App.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLD2App.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLD2App.Location = new System.Drawing.Point(166, 489);
			this.usLD2App.Margin = new System.Windows.Forms.Padding(0);
			this.usLD2App.Name = "usLD2App";
			this.usLD2App.ReadOnly = true;
			this.usLD2App.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLD2App.Size = new System.Drawing.Size(120, 22);
			this.usLD2App.TabIndex = 55;
			// 
			// uslLD2Kenel
			// 
			this.uslLD2Kenel.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLD2Kenel.AllowNarrowSetWidth = true;
			this.uslLD2Kenel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uslLD2Kenel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Kenel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Kenel.Location = new System.Drawing.Point(314, 489);
			this.uslLD2Kenel.Margin = new System.Windows.Forms.Padding(0);
			this.uslLD2Kenel.MaximumRatio = 0.95F;
			this.uslLD2Kenel.Name = "uslLD2Kenel";
			this.uslLD2Kenel.Offset = new System.Drawing.Point(1, 0);
			this.uslLD2Kenel.Size = new System.Drawing.Size(145, 22);
			this.uslLD2Kenel.TabIndex = 56;
			this.uslLD2Kenel.Text = "Kernel Version";
			// 
			// usLD2Kernel
			// 
			this.usLD2Kernel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usLD2Kernel.BackColor = System.Drawing.SystemColors.Window;
			this.usLD2Kernel.DefaultText = "";
			this.usLD2Kernel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLD2Kernel.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLD2Kernel.Location = new System.Drawing.Point(459, 489);
			this.usLD2Kernel.Margin = new System.Windows.Forms.Padding(0);
			this.usLD2Kernel.Name = "usLD2Kernel";
			this.usLD2Kernel.ReadOnly = true;
			this.usLD2Kernel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLD2Kernel.Size = new System.Drawing.Size(120, 22);
			this.usLD2Kernel.TabIndex = 57;
			// 
			// uslLD2Boot
			// 
			this.uslLD2Boot.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLD2Boot.AllowNarrowSetWidth = true;
			this.uslLD2Boot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uslLD2Boot.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Boot.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Boot.Location = new System.Drawing.Point(21, 514);
			this.uslLD2Boot.Margin = new System.Windows.Forms.Padding(0);
			this.uslLD2Boot.MaximumRatio = 0.95F;
			this.uslLD2Boot.Name = "uslLD2Boot";
			this.uslLD2Boot.Offset = new System.Drawing.Point(1, 0);
			this.uslLD2Boot.Size = new System.Drawing.Size(145, 22);
			this.uslLD2Boot.TabIndex = 58;
			this.uslLD2Boot.Text = "Bootloader Version";
			// 
			// usLD2Boot
			// 
			this.usLD2Boot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usLD2Boot.BackColor = System.Drawing.SystemColors.Window;
			this.usLD2Boot.DefaultText = "";
			this.usLD2Boot.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLD2Boot.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLD2Boot.Location = new System.Drawing.Point(166, 514);
			this.usLD2Boot.Margin = new System.Windows.Forms.Padding(0);
			this.usLD2Boot.Name = "usLD2Boot";
			this.usLD2Boot.ReadOnly = true;
			this.usLD2Boot.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLD2Boot.Size = new System.Drawing.Size(120, 22);
			this.usLD2Boot.TabIndex = 59;
			// 
			// uslLD2Pcb
			// 
			this.uslLD2Pcb.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLD2Pcb.AllowNarrowSetWidth = true;
			this.uslLD2Pcb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uslLD2Pcb.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Pcb.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Pcb.Location = new System.Drawing.Point(21, 539);
			this.uslLD2Pcb.Margin = new System.Windows.Forms.Padding(0);
			this.uslLD2Pcb.MaximumRatio = 0.95F;
			this.uslLD2Pcb.Name = "uslLD2Pcb";
			this.uslLD2Pcb.Offset = new System.Drawing.Point(1, 0);
			this.uslLD2Pcb.Size = new System.Drawing.Size(145, 22);
			this.uslLD2Pcb.TabIndex = 62;
			this.uslLD2Pcb.Text = "PCB Version";
			// 
			// usLD2Pcb
			// 
			this.usLD2Pcb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usLD2Pcb.BackColor = System.Drawing.SystemColors.Window;
			this.usLD2Pcb.DefaultText = "";
			this.usLD2Pcb.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLD2Pcb.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLD2Pcb.Location = new System.Drawing.Point(166, 539);
			this.usLD2Pcb.Margin = new System.Windows.Forms.Padding(0);
			this.usLD2Pcb.Name = "usLD2Pcb";
			this.usLD2Pcb.ReadOnly = true;
			this.usLD2Pcb.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLD2Pcb.Size = new System.Drawing.Size(120, 22);
			this.usLD2Pcb.TabIndex = 63;
			// 
			// uslLD2Hardware
			// 
			this.uslLD2Hardware.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLD2Hardware.AllowNarrowSetWidth = true;
			this.uslLD2Hardware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.uslLD2Hardware.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Hardware.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLD2Hardware.Location = new System.Drawing.Point(314, 514);
			this.uslLD2Hardware.Margin = new System.Windows.Forms.Padding(0);
			this.uslLD2Hardware.MaximumRatio = 0.95F;
			this.uslLD2Hardware.Name = "uslLD2Hardware";
			this.uslLD2Hardware.Offset = new System.Drawing.Point(1, 0);
			this.uslLD2Hardware.Size = new System.Drawing.Size(145, 22);
			this.uslLD2Hardware.TabIndex = 60;
			this.uslLD2Hardware.Text = "Hardware Revision";
			// 
			// usLD2Hardware
			// 
			this.usLD2Hardware.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.usLD2Hardware.BackColor = System.Drawing.SystemColors.Window;
			this.usLD2Hardware.DefaultText = "";
			this.usLD2Hardware.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLD2Hardware.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLD2Hardware.Location = new System.Drawing.Point(459, 514);
			this.usLD2Hardware.Margin = new System.Windows.Forms.Padding(0);
			this.usLD2Hardware.Name = "usLD2Hardware";
			this.usLD2Hardware.ReadOnly = true;
			this.usLD2Hardware.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLD2Hardware.Size = new System.Drawing.Size(120, 22);
			this.usLD2Hardware.TabIndex = 61;
			// 
			// usLDKernel
			// 
			this.usLDKernel.BackColor = System.Drawing.SystemColors.Window;
			this.usLDKernel.DefaultText = "";
			this.usLDKernel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usLDKernel.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			this.usLDKernel.Location = new System.Drawing.Point(459, 216);
			this.usLDKernel.Margin = new System.Windows.Forms.Padding(0);
			this.usLDKernel.Name = "usLDKernel";
			this.usLDKernel.ReadOnly = true;
			this.usLDKernel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usLDKernel.Size = new System.Drawing.Size(120, 22);
			this.usLDKernel.TabIndex = 27;
			// 
			// uslLDKenel
			// 
			this.uslLDKenel.Alignment = System.Drawing.StringAlignment.Near;
			this.uslLDKenel.AllowNarrowSetWidth = true;
			this.uslLDKenel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDKenel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslLDKenel.Location = new System.Drawing.Point(314, 216);
			this.uslLDKenel.Margin = new System.Windows.Forms.Padding(0);
			this.uslLDKenel.MaximumRatio = 0.95F;
			this.uslLDKenel.Name = "uslLDKenel";
			this.uslLDKenel.Offset = new System.Drawing.Point(1, 0);
			this.uslLDKenel.Size = new System.Drawing.Size(145, 22);
			this.uslLDKenel.TabIndex = 26;
			this.uslLDKenel.Text = "Kernel Version";
			// 
			// LMainInfoViewWhole
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.usLM2Pcb);
			this.Controls.Add(this.uslLM2Pcb);
			this.Controls.Add(this.usLM2Hardware);
			this.Controls.Add(this.uslLM2Hardware);
			this.Controls.Add(this.usLM2Boot);
			this.Controls.Add(this.uslLM2Boot);
			this.Controls.Add(this.usLM2App);
			this.Controls.Add(this.uslLM2App);
			this.Controls.Add(this.usLM2Serial);
			this.Controls.Add(this.uslLM2Serial);
			this.Controls.Add(this.usLM2Oper);
			this.Controls.Add(this.uslLM2Oper);
			this.Controls.Add(this.usTitleLMPartner);
			this.Controls.Add(this.usLD2Hardware);
			this.Controls.Add(this.usLDHardware);
			this.Controls.Add(this.uslLD2Hardware);
			this.Controls.Add(this.uslLDHardware);
			this.Controls.Add(this.usLD2Pcb);
			this.Controls.Add(this.usLDPcb);
			this.Controls.Add(this.uslLD2Pcb);
			this.Controls.Add(this.uslLDPcb);
			this.Controls.Add(this.usLD2Boot);
			this.Controls.Add(this.usLDBoot);
			this.Controls.Add(this.uslLD2Boot);
			this.Controls.Add(this.uslLDBoot);
			this.Controls.Add(this.usLD2Kernel);
			this.Controls.Add(this.usLDKernel);
			this.Controls.Add(this.uslLD2Kenel);
			this.Controls.Add(this.uslLDKenel);
			this.Controls.Add(this.usLD2App);
			this.Controls.Add(this.usLDApp);
			this.Controls.Add(this.uslLD2App);
			this.Controls.Add(this.uslLDApp);
			this.Controls.Add(this.usLD2Serial);
			this.Controls.Add(this.usLDSerial);
			this.Controls.Add(this.uslLD2Serial);
			this.Controls.Add(this.uslLDSerial);
			this.Controls.Add(this.usLD2Oper);
			this.Controls.Add(this.usLDOper);
			this.Controls.Add(this.uslLD2Oper);
			this.Controls.Add(this.uslLDOper);
			this.Controls.Add(this.usLMPcb);
			this.Controls.Add(this.usLMHardware);
			this.Controls.Add(this.usLMBoot);
			this.Controls.Add(this.usLMApp);
			this.Controls.Add(this.usLMSerial);
			this.Controls.Add(this.usLMOper);
			this.Controls.Add(this.uslLMBoot);
			this.Controls.Add(this.uslLMPcb);
			this.Controls.Add(this.uslLMHardware);
			this.Controls.Add(this.uslLMApp);
			this.Controls.Add(this.uslLMSerial);
			this.Controls.Add(this.uslLMOper);
			this.Controls.Add(this.usTitleLDPartner);
			this.Controls.Add(this.usTitleLD);
			this.Controls.Add(this.usTitleLM);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "MainInfoViewLMLD";
			this.Size = new System.Drawing.Size(600, 628);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private LanvoNix.Presentation.UserButtonTrail ubCompare;
		private LanvoNix.Presentation.UserButtonTrail usReset;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserLabel usBottom;
		private LanvoNix.Presentation.UserLabel uslLMOper;
		private LanvoNix.Presentation.UserLabel uslLDOper;
		private LanvoNix.Presentation.UserLabel uslLDSerial;
		private LanvoNix.Presentation.UserLabel uslLDApp;
		private LanvoNix.Presentation.UserLabel uslLDBoot;
		private LanvoNix.Presentation.UserLabel uslLDPcb;
		private LanvoNix.Presentation.UserLabel uslLDHardware;
		private LanvoNix.Presentation.UserLabel uslLMBoot;
		private LanvoNix.Presentation.UserLabel uslLMHardware;
		private LanvoNix.Presentation.UserLabel uslLMPcb;
		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserGroupLabel usTitleLD;
		private LanvoNix.Presentation.UserGroupLabel usTitleLM;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserTextBox usLMOper;
		private LanvoNix.Presentation.UserTextBox usLDOper;
		private LanvoNix.Presentation.UserTextBox usLDSerial;
		private LanvoNix.Presentation.UserTextBox usLDApp;
		private LanvoNix.Presentation.UserTextBox usLDBoot;
		private LanvoNix.Presentation.UserTextBox usLDPcb;
		private LanvoNix.Presentation.UserTextBox usLDHardware;
		private LanvoNix.Presentation.UserTextBox usLMBoot;
		private LanvoNix.Presentation.UserTextBox usLMHardware;
		private LanvoNix.Presentation.UserTextBox usLMPcb;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.A2700.PanelTrail pBottom;
		private LanvoNix.Presentation.UserTextBox usLM2Pcb;
		private LanvoNix.Presentation.UserLabel uslLM2Pcb;
		private LanvoNix.Presentation.UserTextBox usLM2Hardware;
		private LanvoNix.Presentation.UserLabel uslLM2Hardware;
		private LanvoNix.Presentation.UserTextBox usLM2Boot;
		private LanvoNix.Presentation.UserLabel uslLM2Boot;
		private LanvoNix.Presentation.UserTextBox usLM2Oper;
		private LanvoNix.Presentation.UserLabel uslLM2Oper;
		private LanvoNix.Presentation.UserGroupLabel usTitleLMPartner;
		private LanvoNix.Presentation.UserTextBox usLMApp;
		private LanvoNix.Presentation.UserLabel uslLMApp;
		private LanvoNix.Presentation.UserTextBox usLM2App;
		private LanvoNix.Presentation.UserLabel uslLM2App;
		private LanvoNix.Presentation.UserTextBox usLMSerial;
		private LanvoNix.Presentation.UserLabel uslLMSerial;
		private LanvoNix.Presentation.UserTextBox usLM2Serial;
		private LanvoNix.Presentation.UserLabel uslLM2Serial;
		private LanvoNix.Presentation.UserGroupLabel usTitleLDPartner;
		private LanvoNix.Presentation.UserLabel uslLD2Oper;
		private LanvoNix.Presentation.UserTextBox usLD2Oper;
		private LanvoNix.Presentation.UserLabel uslLD2Serial;
		private LanvoNix.Presentation.UserTextBox usLD2Serial;
		private LanvoNix.Presentation.UserLabel uslLD2App;
		private LanvoNix.Presentation.UserTextBox usLD2App;
		private LanvoNix.Presentation.UserLabel uslLD2Kenel;
		private LanvoNix.Presentation.UserTextBox usLD2Kernel;
		private LanvoNix.Presentation.UserLabel uslLD2Boot;
		private LanvoNix.Presentation.UserTextBox usLD2Boot;
		private LanvoNix.Presentation.UserLabel uslLD2Pcb;
		private LanvoNix.Presentation.UserTextBox usLD2Pcb;
		private LanvoNix.Presentation.UserLabel uslLD2Hardware;
		private LanvoNix.Presentation.UserTextBox usLD2Hardware;
		private LanvoNix.Presentation.UserTextBox usLDKernel;
		private LanvoNix.Presentation.UserLabel uslLDKenel;
	}
}
