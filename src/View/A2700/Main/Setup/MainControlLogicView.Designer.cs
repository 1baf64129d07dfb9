using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Main.Setup
{
    partial class MainControlLogicView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userTextBox0 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel0 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox9 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel9 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox8 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel8 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox7 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel7 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel6 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel5 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox4 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel4 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel3 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox2 = new LanvoNix.Presentation.UserTextBox();
            this.userLabel2 = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // userTextBox0
            // 
            this.userTextBox0.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox0.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox0.DefaultText = "";
            this.userTextBox0.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox0.Location = new System.Drawing.Point(166, 67);
            this.userTextBox0.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox0.Name = "userTextBox0";
            this.userTextBox0.ReadOnly = false;
            this.userTextBox0.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox0.Size = new System.Drawing.Size(120, 22);
            this.userTextBox0.TabIndex = 6;
            // 
            // userLabel0
            // 
            this.userLabel0.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel0.AllowNarrowSetWidth = true;
            this.userLabel0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel0.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel0.Location = new System.Drawing.Point(21, 67);
            this.userLabel0.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel0.MaximumRatio = 0.95F;
            this.userLabel0.Name = "userLabel0";
            this.userLabel0.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel0.Size = new System.Drawing.Size(145, 22);
            this.userLabel0.TabIndex = 5;
            this.userLabel0.Text = "Unused";
            // 
            // userTextBox9
            // 
            this.userTextBox9.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox9.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox9.DefaultText = "";
            this.userTextBox9.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox9.Location = new System.Drawing.Point(459, 167);
            this.userTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox9.Name = "userTextBox9";
            this.userTextBox9.ReadOnly = false;
            this.userTextBox9.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox9.Size = new System.Drawing.Size(120, 22);
            this.userTextBox9.TabIndex = 24;
            // 
            // userLabel9
            // 
            this.userLabel9.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel9.AllowNarrowSetWidth = true;
            this.userLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel9.Location = new System.Drawing.Point(314, 167);
            this.userLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel9.MaximumRatio = 0.95F;
            this.userLabel9.Name = "userLabel9";
            this.userLabel9.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel9.Size = new System.Drawing.Size(145, 22);
            this.userLabel9.TabIndex = 23;
            this.userLabel9.Text = "Unused";
            // 
            // userTextBox8
            // 
            this.userTextBox8.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox8.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox8.DefaultText = "";
            this.userTextBox8.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox8.Location = new System.Drawing.Point(166, 167);
            this.userTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox8.Name = "userTextBox8";
            this.userTextBox8.ReadOnly = false;
            this.userTextBox8.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox8.Size = new System.Drawing.Size(120, 22);
            this.userTextBox8.TabIndex = 22;
            // 
            // userLabel8
            // 
            this.userLabel8.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel8.AllowNarrowSetWidth = true;
            this.userLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel8.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel8.Location = new System.Drawing.Point(21, 167);
            this.userLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel8.MaximumRatio = 0.95F;
            this.userLabel8.Name = "userLabel8";
            this.userLabel8.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel8.Size = new System.Drawing.Size(145, 22);
            this.userLabel8.TabIndex = 21;
            this.userLabel8.Text = "Unused";
            // 
            // userTextBox7
            // 
            this.userTextBox7.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox7.Location = new System.Drawing.Point(459, 142);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = false;
            this.userTextBox7.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox7.Size = new System.Drawing.Size(120, 22);
            this.userTextBox7.TabIndex = 20;
            // 
            // userLabel7
            // 
            this.userLabel7.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel7.AllowNarrowSetWidth = true;
            this.userLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel7.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel7.Location = new System.Drawing.Point(314, 142);
            this.userLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel7.MaximumRatio = 0.95F;
            this.userLabel7.Name = "userLabel7";
            this.userLabel7.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel7.Size = new System.Drawing.Size(145, 22);
            this.userLabel7.TabIndex = 19;
            this.userLabel7.Text = "Unused";
            // 
            // userTextBox6
            // 
            this.userTextBox6.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox6.Location = new System.Drawing.Point(166, 142);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new System.Drawing.Size(120, 22);
            this.userTextBox6.TabIndex = 18;
            // 
            // userLabel6
            // 
            this.userLabel6.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel6.AllowNarrowSetWidth = true;
            this.userLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel6.Location = new System.Drawing.Point(21, 142);
            this.userLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel6.MaximumRatio = 0.95F;
            this.userLabel6.Name = "userLabel6";
            this.userLabel6.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel6.Size = new System.Drawing.Size(145, 22);
            this.userLabel6.TabIndex = 17;
            this.userLabel6.Text = "Unused";
            // 
            // userTextBox5
            // 
            this.userTextBox5.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox5.Location = new System.Drawing.Point(459, 117);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox5.Size = new System.Drawing.Size(120, 22);
            this.userTextBox5.TabIndex = 16;
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel5.Location = new System.Drawing.Point(314, 117);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel5.MaximumRatio = 0.95F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel5.Size = new System.Drawing.Size(145, 22);
            this.userLabel5.TabIndex = 15;
            this.userLabel5.Text = "Unused";
            // 
            // userTextBox4
            // 
            this.userTextBox4.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox4.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox4.DefaultText = "";
            this.userTextBox4.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox4.Location = new System.Drawing.Point(166, 117);
            this.userTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox4.Name = "userTextBox4";
            this.userTextBox4.ReadOnly = false;
            this.userTextBox4.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox4.Size = new System.Drawing.Size(120, 22);
            this.userTextBox4.TabIndex = 14;
            // 
            // userLabel4
            // 
            this.userLabel4.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.Location = new System.Drawing.Point(21, 117);
            this.userLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel4.MaximumRatio = 0.95F;
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel4.Size = new System.Drawing.Size(145, 22);
            this.userLabel4.TabIndex = 13;
            this.userLabel4.Text = "Unused";
            // 
            // userTextBox3
            // 
            this.userTextBox3.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox3.Location = new System.Drawing.Point(459, 92);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(120, 22);
            this.userTextBox3.TabIndex = 12;
            // 
            // userLabel3
            // 
            this.userLabel3.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel3.AllowNarrowSetWidth = true;
            this.userLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel3.Location = new System.Drawing.Point(314, 92);
            this.userLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel3.MaximumRatio = 0.95F;
            this.userLabel3.Name = "userLabel3";
            this.userLabel3.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel3.Size = new System.Drawing.Size(145, 22);
            this.userLabel3.TabIndex = 11;
            this.userLabel3.Text = "Unused";
            // 
            // userTextBox1
            // 
            this.userTextBox1.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox1.Location = new System.Drawing.Point(459, 67);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(120, 22);
            this.userTextBox1.TabIndex = 8;
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.Location = new System.Drawing.Point(314, 67);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel1.MaximumRatio = 0.95F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel1.Size = new System.Drawing.Size(145, 22);
            this.userLabel1.TabIndex = 7;
            this.userLabel1.Text = "Unused";
            // 
            // userTextBox2
            // 
            this.userTextBox2.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 2);
            this.userTextBox2.Location = new System.Drawing.Point(166, 92);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox2.Size = new System.Drawing.Size(120, 22);
            this.userTextBox2.TabIndex = 10;
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel2.Location = new System.Drawing.Point(21, 92);
            this.userLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel2.MaximumRatio = 0.95F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel2.Size = new System.Drawing.Size(145, 22);
            this.userLabel2.TabIndex = 9;
            this.userLabel2.Text = "Unused";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 164);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Control Logic Parameter";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 184);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 184);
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
            this.usTop.Text = "Control Logic Parameter Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 208);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 25;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            // MainControlLogicView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userTextBox0);
            this.Controls.Add(this.userLabel0);
            this.Controls.Add(this.userTextBox9);
            this.Controls.Add(this.userLabel9);
            this.Controls.Add(this.userTextBox8);
            this.Controls.Add(this.userLabel8);
            this.Controls.Add(this.userTextBox7);
            this.Controls.Add(this.userLabel7);
            this.Controls.Add(this.userTextBox6);
            this.Controls.Add(this.userLabel6);
            this.Controls.Add(this.userTextBox5);
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.userTextBox4);
            this.Controls.Add(this.userLabel4);
            this.Controls.Add(this.userTextBox3);
            this.Controls.Add(this.userLabel3);
            this.Controls.Add(this.userTextBox1);
            this.Controls.Add(this.userLabel1);
            this.Controls.Add(this.userTextBox2);
            this.Controls.Add(this.userLabel2);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainControlLogicView";
            this.Size = new System.Drawing.Size(600, 256);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserGroupLabel usTitle;
        private UserLabel userLabel2;
        private UserTextBox userTextBox2;
        private UserTextBox userTextBox1;
        private UserLabel userLabel1;
        private UserTextBox userTextBox3;
        private UserLabel userLabel3;
        private UserTextBox userTextBox4;
        private UserLabel userLabel4;
        private UserTextBox userTextBox5;
        private UserLabel userLabel5;
        private UserTextBox userTextBox6;
        private UserLabel userLabel6;
        private UserTextBox userTextBox7;
        private UserLabel userLabel7;
        private UserTextBox userTextBox8;
        private UserLabel userLabel8;
        private UserTextBox userTextBox9;
        private UserLabel userLabel9;
        private UserTextBox userTextBox0;
        private UserLabel userLabel0;
    }
}
