using LanvoNix.Modbus.A2700.Main.UserMap;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
namespace LanvoNix.View.A2700.Main.UserMap {
    public partial class MainUserMapSetupView {
        private System.ComponentModel.IContainer components = null;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserGroupLabel usTitleTimezone;
        private LanvoNix.Presentation.UserTextBox userTextBox3;
        private LanvoNix.Presentation.UserButton usExportCoil;
        private LanvoNix.Presentation.UserButton usExportRegister;
        private LanvoNix.Presentation.UserLabel userLabel1;
        private LanvoNix.Presentation.UserLabel userLabel2;
        private LanvoNix.Presentation.UserLabel userLabel3;
        private LanvoNix.Presentation.UserLabel userLabel4;
        private LanvoNix.Presentation.UserLabel userLabel5;
        private LanvoNix.Presentation.UserLabel userLabel6;
        private LanvoNix.Presentation.UserTextBox userTextBox1;
        private LanvoNix.Presentation.UserTextBox userTextBox2;
        private LanvoNix.Presentation.UserTextBox userTextBox4;
        private LanvoNix.Presentation.UserTextBox userTextBox5;
        private LanvoNix.Presentation.UserTextBox userTextBox6;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserGroupLabel userGroupLabel1;
        private LanvoNix.Presentation.UserTextBox userTextBox7;
        private LanvoNix.Presentation.UserLabel userLabel7;
        private LanvoNix.Presentation.UserTextBox userTextBox8;
        private LanvoNix.Presentation.UserLabel userLabel8;
        private LanvoNix.Presentation.UserLabel userLabel9;
        private LanvoNix.Presentation.UserTextBox userTextBox9;
        private LanvoNix.Presentation.UserTextBox userTextBox10;
        private LanvoNix.Presentation.UserLabel userLabel10;
        private LanvoNix.Presentation.UserTextBox userTextBox11;
        private LanvoNix.Presentation.UserLabel userLabel11;
        private LanvoNix.Presentation.UserTextBox userTextBox12;
        private LanvoNix.Presentation.UserLabel userLabel12;
        private System.Windows.Forms.SaveFileDialog sfd;
        private UserButton usImportRegister;
        private System.Windows.Forms.OpenFileDialog ofd;
        private UserButton usImportCoil;
        private System.Windows.Forms.OpenFileDialog ofdExcel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.usImportCoil = new LanvoNix.Presentation.UserButton();
            this.usImportRegister = new LanvoNix.Presentation.UserButton();
            this.userTextBox12 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel12 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox11 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel11 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox10 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel10 = new LanvoNix.Presentation.UserLabel();
            this.userLabel9 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox9 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox8 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel8 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox7 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel7 = new LanvoNix.Presentation.UserLabel();
            this.usExportCoil = new LanvoNix.Presentation.UserButton();
            this.userGroupLabel1 = new LanvoNix.Presentation.UserGroupLabel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox2 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel6 = new LanvoNix.Presentation.UserLabel();
            this.userLabel5 = new LanvoNix.Presentation.UserLabel();
            this.userLabel4 = new LanvoNix.Presentation.UserLabel();
            this.userLabel3 = new LanvoNix.Presentation.UserLabel();
            this.userLabel2 = new LanvoNix.Presentation.UserLabel();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.usExportRegister = new LanvoNix.Presentation.UserButton();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.usTitleTimezone = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // sfd
            //
            this.sfd.Filter = "Text Files (*.txt)|*.txt";
            //
            // ofd
            //
            this.ofd.Filter = "Text Files (*.txt)|*.txt";
            //
            // usImportCoil
            //
            this.usImportCoil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usImportCoil.BorderCorner = 4;
            this.usImportCoil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usImportCoil.Location = new System.Drawing.Point(513, 268);
            this.usImportCoil.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.usImportCoil.Name = "usImportCoil";
            this.usImportCoil.Size = new System.Drawing.Size(66, 22);
            this.usImportCoil.TabIndex = 71;
            this.usImportCoil.Text = "Import";
            this.usImportCoil.UseMnemonic = false;
            this.usImportCoil.Click += new System.EventHandler(this.UsImportCoil_Click);
            //
            // usImportRegister
            //
            this.usImportRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usImportRegister.BorderCorner = 4;
            this.usImportRegister.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usImportRegister.Location = new System.Drawing.Point(513, 144);
            this.usImportRegister.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.usImportRegister.Name = "usImportRegister";
            this.usImportRegister.Size = new System.Drawing.Size(66, 22);
            this.usImportRegister.TabIndex = 70;
            this.usImportRegister.Text = "Import";
            this.usImportRegister.UseMnemonic = false;
            this.usImportRegister.Click += new System.EventHandler(this.UsImportRegister_Click);
            //
            // userTextBox12
            //
            this.userTextBox12.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox12.DefaultText = "";
            this.userTextBox12.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox12.Location = new System.Drawing.Point(332, 268);
            this.userTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox12.Name = "userTextBox12";
            this.userTextBox12.ReadOnly = true;
            this.userTextBox12.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox12.Size = new System.Drawing.Size(95, 22);
            this.userTextBox12.TabIndex = 69;
            //
            // userLabel12
            //
            this.userLabel12.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel12.AllowNarrowSetWidth = true;
            this.userLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel12.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel12.Location = new System.Drawing.Point(229, 268);
            this.userLabel12.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.userLabel12.MaximumRatio = 0.95f;
            this.userLabel12.Name = "userLabel12";
            this.userLabel12.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel12.Size = new System.Drawing.Size(103, 22);
            this.userLabel12.TabIndex = 68;
            this.userLabel12.Text = "Address";
            //
            // userTextBox11
            //
            this.userTextBox11.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox11.DefaultText = "";
            this.userTextBox11.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox11.Location = new System.Drawing.Point(332, 243);
            this.userTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox11.Name = "userTextBox11";
            this.userTextBox11.ReadOnly = true;
            this.userTextBox11.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox11.Size = new System.Drawing.Size(95, 22);
            this.userTextBox11.TabIndex = 67;
            //
            // userLabel11
            //
            this.userLabel11.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel11.AllowNarrowSetWidth = true;
            this.userLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel11.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel11.Location = new System.Drawing.Point(229, 243);
            this.userLabel11.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.userLabel11.MaximumRatio = 0.95f;
            this.userLabel11.Name = "userLabel11";
            this.userLabel11.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel11.Size = new System.Drawing.Size(103, 22);
            this.userLabel11.TabIndex = 66;
            this.userLabel11.Text = "Length";
            //
            // userTextBox10
            //
            this.userTextBox10.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox10.DefaultText = "";
            this.userTextBox10.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox10.Location = new System.Drawing.Point(332, 218);
            this.userTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox10.Name = "userTextBox10";
            this.userTextBox10.ReadOnly = true;
            this.userTextBox10.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox10.Size = new System.Drawing.Size(95, 22);
            this.userTextBox10.TabIndex = 65;
            //
            // userLabel10
            //
            this.userLabel10.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel10.AllowNarrowSetWidth = true;
            this.userLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel10.Location = new System.Drawing.Point(229, 218);
            this.userLabel10.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.userLabel10.MaximumRatio = 0.95f;
            this.userLabel10.Name = "userLabel10";
            this.userLabel10.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel10.Size = new System.Drawing.Size(103, 22);
            this.userLabel10.TabIndex = 64;
            this.userLabel10.Text = "Page";
            //
            // userLabel9
            //
            this.userLabel9.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel9.AllowNarrowSetWidth = true;
            this.userLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel9.Location = new System.Drawing.Point(21, 268);
            this.userLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel9.MaximumRatio = 0.95f;
            this.userLabel9.Name = "userLabel9";
            this.userLabel9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel9.Size = new System.Drawing.Size(103, 22);
            this.userLabel9.TabIndex = 63;
            this.userLabel9.Text = "Version";
            //
            // userTextBox9
            //
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox9.Location = new System.Drawing.Point(124, 268);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = true;
            this.userTextBox9.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox9.Size = new System.Drawing.Size(95, 22);
            this.userTextBox9.TabIndex = 62;
            //
            // userTextBox8
            //
            this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox8.Location = new System.Drawing.Point(124, 243);
            this.userTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = true;
            this.userTextBox8.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox8.Size = new System.Drawing.Size(95, 22);
            this.userTextBox8.TabIndex = 61;
            //
            // userLabel8
            //
            this.userLabel8.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel8.AllowNarrowSetWidth = true;
            this.userLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel8.Location = new System.Drawing.Point(21, 243);
            this.userLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel8.MaximumRatio = 0.95f;
            this.userLabel8.Name = "userLabel8";
            this.userLabel8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel8.Size = new System.Drawing.Size(103, 22);
            this.userLabel8.TabIndex = 60;
            this.userLabel8.Text = "Count";
            //
            // userTextBox7
            //
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox7.Location = new System.Drawing.Point(124, 218);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = true;
            this.userTextBox7.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox7.Size = new System.Drawing.Size(95, 22);
            this.userTextBox7.TabIndex = 59;
            //
            // userLabel7
            //
            this.userLabel7.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel7.AllowNarrowSetWidth = true;
            this.userLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel7.Location = new System.Drawing.Point(21, 218);
            this.userLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel7.MaximumRatio = 0.95f;
            this.userLabel7.Name = "userLabel7";
            this.userLabel7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel7.Size = new System.Drawing.Size(103, 22);
            this.userLabel7.TabIndex = 58;
            this.userLabel7.Text = "Validity";
            //
            // usExportCoil
            //
            this.usExportCoil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usExportCoil.BorderCorner = 4;
            this.usExportCoil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usExportCoil.Location = new System.Drawing.Point(441, 268);
            this.usExportCoil.Name = "usExportCoil";
            this.usExportCoil.Size = new System.Drawing.Size(66, 22);
            this.usExportCoil.TabIndex = 36;
            this.usExportCoil.Text = "Export";
            this.usExportCoil.UseMnemonic = false;
            this.usExportCoil.Click += new System.EventHandler(this.UsExportCoil_Click);
            //
            // userGroupLabel1
            //
            this.userGroupLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel1.Location = new System.Drawing.Point(12, 185);
            this.userGroupLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupLabel1.Name = "userGroupLabel1";
            this.userGroupLabel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel1.Size = new System.Drawing.Size(576, 114);
            this.userGroupLabel1.TabIndex = 57;
            this.userGroupLabel1.Text = "User Map Information ― Coil";
            //
            // usCurrIPAddr
            //
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 56;
            this.usCurrIPAddr.TabStop = false;
            //
            // userShape3
            //
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 55;
            this.userShape3.Text = "IP Address";
            //
            // userTextBox6
            //
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox6.Location = new System.Drawing.Point(332, 144);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = true;
            this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new System.Drawing.Size(95, 22);
            this.userTextBox6.TabIndex = 54;
            //
            // userTextBox5
            //
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox5.Location = new System.Drawing.Point(332, 119);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = true;
            this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox5.Size = new System.Drawing.Size(95, 22);
            this.userTextBox5.TabIndex = 53;
            //
            // userTextBox4
            //
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox4.Location = new System.Drawing.Point(332, 94);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = true;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new System.Drawing.Size(95, 22);
            this.userTextBox4.TabIndex = 52;
            //
            // userTextBox2
            //
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox2.Location = new System.Drawing.Point(124, 119);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = true;
            this.userTextBox2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox2.Size = new System.Drawing.Size(95, 22);
            this.userTextBox2.TabIndex = 51;
            //
            // userTextBox1
            //
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox1.Location = new System.Drawing.Point(124, 94);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = true;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(95, 22);
            this.userTextBox1.TabIndex = 50;
            //
            // userLabel6
            //
            this.userLabel6.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel6.AllowNarrowSetWidth = true;
            this.userLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel6.Location = new System.Drawing.Point(229, 144);
            this.userLabel6.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.userLabel6.MaximumRatio = 0.95f;
            this.userLabel6.Name = "userLabel6";
            this.userLabel6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel6.Size = new System.Drawing.Size(103, 22);
            this.userLabel6.TabIndex = 49;
            this.userLabel6.Text = "Address";
            //
            // userLabel5
            //
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel5.Location = new System.Drawing.Point(229, 119);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.userLabel5.MaximumRatio = 0.95f;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel5.Size = new System.Drawing.Size(103, 22);
            this.userLabel5.TabIndex = 48;
            this.userLabel5.Text = "Length";
            //
            // userLabel4
            //
            this.userLabel4.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel4.Location = new System.Drawing.Point(229, 94);
            this.userLabel4.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.userLabel4.MaximumRatio = 0.95f;
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel4.Size = new System.Drawing.Size(103, 22);
            this.userLabel4.TabIndex = 47;
            this.userLabel4.Text = "Page";
            //
            // userLabel3
            //
            this.userLabel3.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel3.AllowNarrowSetWidth = true;
            this.userLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel3.Location = new System.Drawing.Point(21, 144);
            this.userLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel3.MaximumRatio = 0.95f;
            this.userLabel3.Name = "userLabel3";
            this.userLabel3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel3.Size = new System.Drawing.Size(103, 22);
            this.userLabel3.TabIndex = 46;
            this.userLabel3.Text = "Version";
            //
            // userLabel2
            //
            this.userLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel2.Location = new System.Drawing.Point(21, 119);
            this.userLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel2.MaximumRatio = 0.95f;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel2.Size = new System.Drawing.Size(103, 22);
            this.userLabel2.TabIndex = 45;
            this.userLabel2.Text = "Count";
            //
            // userLabel1
            //
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userLabel1.Location = new System.Drawing.Point(21, 94);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel1.MaximumRatio = 0.95f;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel1.Size = new System.Drawing.Size(103, 22);
            this.userLabel1.TabIndex = 44;
            this.userLabel1.Text = "Validity";
            //
            // usExportRegister
            //
            this.usExportRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usExportRegister.BorderCorner = 4;
            this.usExportRegister.ForeColor = System.Drawing.SystemColors.ControlText;
            this.usExportRegister.Location = new System.Drawing.Point(441, 144);
            this.usExportRegister.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.usExportRegister.Name = "usExportRegister";
            this.usExportRegister.Size = new System.Drawing.Size(66, 22);
            this.usExportRegister.TabIndex = 35;
            this.usExportRegister.Text = "Export";
            this.usExportRegister.UseMnemonic = false;
            this.usExportRegister.Click += new System.EventHandler(this.UsExportRegister_Click);
            //
            // userTextBox3
            //
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.userTextBox3.Location = new System.Drawing.Point(124, 144);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = true;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(95, 22);
            this.userTextBox3.TabIndex = 31;
            //
            // usTitleTimezone
            //
            this.usTitleTimezone.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTimezone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTimezone.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTimezone.Location = new System.Drawing.Point(12, 61);
            this.usTitleTimezone.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTimezone.Name = "usTitleTimezone";
            this.usTitleTimezone.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTimezone.Size = new System.Drawing.Size(576, 114);
            this.usTitleTimezone.TabIndex = 4;
            this.usTitleTimezone.Text = "User Map Information ― Register";
            //
            // usRight
            //
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 285);
            this.usRight.TabIndex = 3;
            //
            // usLeft
            //
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 285);
            this.usLeft.TabIndex = 2;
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
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
            this.usTop.Text = "User Defined Map Setup — Incoming Unit";
            //
            // pBottom
            //
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 309);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 28;
            //
            // userLoading
            //
            this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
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
            // usReset
            //
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            //
            // usBottom
            //
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            //
            // ofdExcel
            //
            this.ofdExcel.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
            //
            // MainUserMapSetupView
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usImportCoil);
            this.Controls.Add(this.usImportRegister);
            this.Controls.Add(this.userTextBox12);
            this.Controls.Add(this.userLabel12);
            this.Controls.Add(this.userTextBox11);
            this.Controls.Add(this.userLabel11);
            this.Controls.Add(this.userTextBox10);
            this.Controls.Add(this.userLabel10);
            this.Controls.Add(this.userLabel9);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userLabel8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userLabel7);
            this.Controls.Add(this.usExportCoil);
            this.Controls.Add(this.userGroupLabel1);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userLabel6);
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.userLabel4);
            this.Controls.Add(this.userLabel3);
            this.Controls.Add(this.userLabel2);
            this.Controls.Add(this.userLabel1);
            this.Controls.Add(this.usExportRegister);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.usTitleTimezone);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainUserMapSetupView";
            this.Size = new System.Drawing.Size(600, 357);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
