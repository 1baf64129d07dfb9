namespace LanvoNix.View.A2700.Unit.Setup
{
    partial class UnitSerialSubviewPD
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.userTextBox3 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox2 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox1 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox7 = new LanvoNix.Presentation.UserTextBox();
            this.userTextBox6 = new LanvoNix.Presentation.UserTextBox();
            this.userShape7 = new LanvoNix.Presentation.UserLabel();
            this.userTextBox5 = new LanvoNix.Presentation.UserTextBox();
            this.userShape6 = new LanvoNix.Presentation.UserLabel();
            this.userShape3 = new LanvoNix.Presentation.UserLabel();
            this.userShape5 = new LanvoNix.Presentation.UserLabel();
            this.userShape2 = new LanvoNix.Presentation.UserLabel();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.usTitleP = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleD = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.userTextBox3);
            this.panel1.Controls.Add(this.userTextBox2);
            this.panel1.Controls.Add(this.userTextBox1);
            this.panel1.Controls.Add(this.userTextBox7);
            this.panel1.Controls.Add(this.userTextBox6);
            this.panel1.Controls.Add(this.userShape7);
            this.panel1.Controls.Add(this.userTextBox5);
            this.panel1.Controls.Add(this.userShape6);
            this.panel1.Controls.Add(this.userShape3);
            this.panel1.Controls.Add(this.userShape5);
            this.panel1.Controls.Add(this.userShape2);
            this.panel1.Controls.Add(this.userShape1);
            this.panel1.Controls.Add(this.usTitleP);
            this.panel1.Controls.Add(this.usTitleD);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(548, 91);
            this.panel1.TabIndex = 2;
            // 
            // userTextBox3
            // 
            this.userTextBox3.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userTextBox3.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox3.DefaultText = "";
            this.userTextBox3.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox3.Location = new System.Drawing.Point(190, 50);
            this.userTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox3.Name = "userTextBox3";
            this.userTextBox3.ReadOnly = false;
            this.userTextBox3.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox3.Size = new System.Drawing.Size(70, 22);
            this.userTextBox3.TabIndex = 6;
            // 
            // userTextBox2
            // 
            this.userTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox2.DefaultText = "";
            this.userTextBox2.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox2.Location = new System.Drawing.Point(92, 50);
            this.userTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox2.Name = "userTextBox2";
            this.userTextBox2.ReadOnly = false;
            this.userTextBox2.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox2.Size = new System.Drawing.Size(90, 22);
            this.userTextBox2.TabIndex = 4;
            // 
            // userTextBox1
            // 
            this.userTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox1.DefaultText = "";
            this.userTextBox1.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox1.Location = new System.Drawing.Point(19, 50);
            this.userTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox1.Name = "userTextBox1";
            this.userTextBox1.ReadOnly = false;
            this.userTextBox1.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox1.Size = new System.Drawing.Size(70, 22);
            this.userTextBox1.TabIndex = 2;
            // 
            // userTextBox7
            // 
            this.userTextBox7.Alignment = System.Drawing.StringAlignment.Far;
            this.userTextBox7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userTextBox7.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox7.DefaultText = "";
            this.userTextBox7.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox7.Location = new System.Drawing.Point(459, 50);
            this.userTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox7.Name = "userTextBox7";
            this.userTextBox7.ReadOnly = false;
            this.userTextBox7.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox7.Size = new System.Drawing.Size(70, 22);
            this.userTextBox7.TabIndex = 13;
            // 
            // userTextBox6
            // 
            this.userTextBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userTextBox6.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox6.DefaultText = "";
            this.userTextBox6.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox6.Location = new System.Drawing.Point(361, 50);
            this.userTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox6.Name = "userTextBox6";
            this.userTextBox6.ReadOnly = false;
            this.userTextBox6.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox6.Size = new System.Drawing.Size(90, 22);
            this.userTextBox6.TabIndex = 11;
            // 
            // userShape7
            // 
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape7.Location = new System.Drawing.Point(459, 38);
            this.userShape7.Margin = new System.Windows.Forms.Padding(0);
            this.userShape7.Name = "userShape7";
            this.userShape7.Size = new System.Drawing.Size(70, 11);
            this.userShape7.TabIndex = 12;
            this.userShape7.Text = "PCB Version";
            // 
            // userTextBox5
            // 
            this.userTextBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.userTextBox5.DefaultText = "";
            this.userTextBox5.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.userTextBox5.Location = new System.Drawing.Point(288, 50);
            this.userTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.userTextBox5.Name = "userTextBox5";
            this.userTextBox5.ReadOnly = false;
            this.userTextBox5.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.userTextBox5.Size = new System.Drawing.Size(70, 22);
            this.userTextBox5.TabIndex = 9;
            // 
            // userShape6
            // 
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape6.Location = new System.Drawing.Point(361, 38);
            this.userShape6.Margin = new System.Windows.Forms.Padding(0);
            this.userShape6.Name = "userShape6";
            this.userShape6.Size = new System.Drawing.Size(90, 11);
            this.userShape6.TabIndex = 10;
            this.userShape6.Text = "Serial Number";
            // 
            // userShape3
            // 
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape3.Location = new System.Drawing.Point(190, 38);
            this.userShape3.Margin = new System.Windows.Forms.Padding(0);
            this.userShape3.Name = "userShape3";
            this.userShape3.Size = new System.Drawing.Size(70, 11);
            this.userShape3.TabIndex = 5;
            this.userShape3.Text = "PCB Version";
            // 
            // userShape5
            // 
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape5.Location = new System.Drawing.Point(288, 38);
            this.userShape5.Margin = new System.Windows.Forms.Padding(0);
            this.userShape5.Name = "userShape5";
            this.userShape5.Size = new System.Drawing.Size(70, 11);
            this.userShape5.TabIndex = 8;
            this.userShape5.Text = "Product Code";
            // 
            // userShape2
            // 
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape2.Location = new System.Drawing.Point(92, 38);
            this.userShape2.Margin = new System.Windows.Forms.Padding(0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Size = new System.Drawing.Size(90, 11);
            this.userShape2.TabIndex = 3;
            this.userShape2.Text = "Serial Number";
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape1.Location = new System.Drawing.Point(19, 38);
            this.userShape1.Margin = new System.Windows.Forms.Padding(0);
            this.userShape1.Name = "userShape1";
            this.userShape1.Size = new System.Drawing.Size(70, 11);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Product Code";
            // 
            // usTitleP
            // 
            this.usTitleP.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleP.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleP.Location = new System.Drawing.Point(10, 5);
            this.usTitleP.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleP.Name = "usTitleP";
            this.usTitleP.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleP.Size = new System.Drawing.Size(259, 76);
            this.usTitleP.TabIndex = 0;
            this.usTitleP.Text = "Accura 2750PC Serial Number";
            // 
            // usTitleD
            // 
            this.usTitleD.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleD.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleD.Location = new System.Drawing.Point(279, 5);
            this.usTitleD.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleD.Name = "usTitleD";
            this.usTitleD.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleD.Size = new System.Drawing.Size(259, 76);
            this.usTitleD.TabIndex = 7;
            this.usTitleD.Text = "Accura 2750DC Serial Number";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(529, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(548, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // UnitSerialSubviewPD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitSerialSubviewPD";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(550, 118);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserTextBox userTextBox2;
        private LanvoNix.Presentation.UserTextBox userTextBox1;
        private LanvoNix.Presentation.UserTextBox userTextBox6;
        private LanvoNix.Presentation.UserTextBox userTextBox5;
        private LanvoNix.Presentation.UserLabel userShape6;
        private LanvoNix.Presentation.UserLabel userShape5;
        private LanvoNix.Presentation.UserLabel userShape2;
        private LanvoNix.Presentation.UserLabel userShape1;
        private LanvoNix.Presentation.UserTextBox userTextBox3;
        private LanvoNix.Presentation.UserTextBox userTextBox7;
        private LanvoNix.Presentation.UserLabel userShape7;
        private LanvoNix.Presentation.UserLabel userShape3;
        private LanvoNix.Presentation.UserGroupLabel usTitleP;
        private LanvoNix.Presentation.UserGroupLabel usTitleD;
    }
}
