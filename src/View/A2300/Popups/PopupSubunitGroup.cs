/*
 * Lays out the group popup: a header label docked on top and a filled panel of 31 buttons, thirty
 * as ten group rows of three phases (groups 1–5 on the left, 6–10 on the right, rows 27 pixels
 * apart) plus a wider No Group button below. Every button's click goes to the shared click
 * handler, which reads the button's Tag.
 */
namespace LanvoNix.View.A2300.Popups
{
    using LanvoNix.Modbus.A2300.Config;
    using LanvoNix.Presentation;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxItem(false)]
    public partial class PopupSubunitGroup : UserControl, IMenuControl
    {
        private IContainer components = null;

        /// <summary>
        /// Adding userShape1 after panel1 lets the Top-docked header be laid out first, so the Fill
        /// panel takes the remaining area starting at (1,16).
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            ubG01C = new UserButton();
            ubG01B = new UserButton();
            ubG01A = new UserButton();
            ubG10C = new UserButton();
            ubG10B = new UserButton();
            ubG10A = new UserButton();
            ubG09C = new UserButton();
            ubG09B = new UserButton();
            ubG09A = new UserButton();
            ubG08C = new UserButton();
            ubG08B = new UserButton();
            ubG08A = new UserButton();
            ubG07C = new UserButton();
            ubG07B = new UserButton();
            ubG07A = new UserButton();
            ubG06C = new UserButton();
            ubG06B = new UserButton();
            ubG06A = new UserButton();
            ubG05C = new UserButton();
            ubG05B = new UserButton();
            ubEmpty = new UserButton();
            ubG05A = new UserButton();
            ubG04C = new UserButton();
            ubG04B = new UserButton();
            ubG04A = new UserButton();
            ubG03C = new UserButton();
            ubG02C = new UserButton();
            ubG03B = new UserButton();
            ubG02B = new UserButton();
            ubG03A = new UserButton();
            ubG02A = new UserButton();
            userShape1 = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(ubG01C);
            panel1.Controls.Add(ubG01B);
            panel1.Controls.Add(ubG01A);
            panel1.Controls.Add(ubG10C);
            panel1.Controls.Add(ubG10B);
            panel1.Controls.Add(ubG10A);
            panel1.Controls.Add(ubG09C);
            panel1.Controls.Add(ubG09B);
            panel1.Controls.Add(ubG09A);
            panel1.Controls.Add(ubG08C);
            panel1.Controls.Add(ubG08B);
            panel1.Controls.Add(ubG08A);
            panel1.Controls.Add(ubG07C);
            panel1.Controls.Add(ubG07B);
            panel1.Controls.Add(ubG07A);
            panel1.Controls.Add(ubG06C);
            panel1.Controls.Add(ubG06B);
            panel1.Controls.Add(ubG06A);
            panel1.Controls.Add(ubG05C);
            panel1.Controls.Add(ubG05B);
            panel1.Controls.Add(ubEmpty);
            panel1.Controls.Add(ubG05A);
            panel1.Controls.Add(ubG04C);
            panel1.Controls.Add(ubG04B);
            panel1.Controls.Add(ubG04A);
            panel1.Controls.Add(ubG03C);
            panel1.Controls.Add(ubG02C);
            panel1.Controls.Add(ubG03B);
            panel1.Controls.Add(ubG02B);
            panel1.Controls.Add(ubG03A);
            panel1.Controls.Add(ubG02A);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(327, 172);
            panel1.TabIndex = 1;
            // 
            // ubG01C
            // 
            ubG01C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG01C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG01C.Location = new System.Drawing.Point(110, 6);
            ubG01C.Margin = new System.Windows.Forms.Padding(2);
            ubG01C.Name = "ubG01C";
            ubG01C.Size = new System.Drawing.Size(48, 23);
            ubG01C.TabIndex = 68;
            ubG01C.Text = "G1—C";
            ubG01C.UseMnemonic = false;
            ubG01C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG01B
            // 
            ubG01B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG01B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG01B.Location = new System.Drawing.Point(58, 6);
            ubG01B.Margin = new System.Windows.Forms.Padding(2);
            ubG01B.Name = "ubG01B";
            ubG01B.Size = new System.Drawing.Size(48, 23);
            ubG01B.TabIndex = 67;
            ubG01B.Text = "G1—B";
            ubG01B.UseMnemonic = false;
            ubG01B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG01A
            // 
            ubG01A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG01A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG01A.Location = new System.Drawing.Point(6, 6);
            ubG01A.Margin = new System.Windows.Forms.Padding(2);
            ubG01A.Name = "ubG01A";
            ubG01A.Size = new System.Drawing.Size(48, 23);
            ubG01A.TabIndex = 66;
            ubG01A.Text = "G1—A";
            ubG01A.UseMnemonic = false;
            ubG01A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG10C
            // 
            ubG10C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG10C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG10C.Location = new System.Drawing.Point(273, 114);
            ubG10C.Margin = new System.Windows.Forms.Padding(2);
            ubG10C.Name = "ubG10C";
            ubG10C.Size = new System.Drawing.Size(48, 23);
            ubG10C.TabIndex = 65;
            ubG10C.Text = "G10—C";
            ubG10C.UseMnemonic = false;
            ubG10C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG10B
            // 
            ubG10B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG10B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG10B.Location = new System.Drawing.Point(221, 114);
            ubG10B.Margin = new System.Windows.Forms.Padding(2);
            ubG10B.Name = "ubG10B";
            ubG10B.Size = new System.Drawing.Size(48, 23);
            ubG10B.TabIndex = 64;
            ubG10B.Text = "G10—B";
            ubG10B.UseMnemonic = false;
            ubG10B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG10A
            // 
            ubG10A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG10A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG10A.Location = new System.Drawing.Point(169, 114);
            ubG10A.Margin = new System.Windows.Forms.Padding(2);
            ubG10A.Name = "ubG10A";
            ubG10A.Size = new System.Drawing.Size(48, 23);
            ubG10A.TabIndex = 63;
            ubG10A.Text = "G10—A";
            ubG10A.UseMnemonic = false;
            ubG10A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG09C
            // 
            ubG09C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG09C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG09C.Location = new System.Drawing.Point(273, 87);
            ubG09C.Margin = new System.Windows.Forms.Padding(2);
            ubG09C.Name = "ubG09C";
            ubG09C.Size = new System.Drawing.Size(48, 23);
            ubG09C.TabIndex = 62;
            ubG09C.Text = "G9—C";
            ubG09C.UseMnemonic = false;
            ubG09C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG09B
            // 
            ubG09B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG09B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG09B.Location = new System.Drawing.Point(221, 87);
            ubG09B.Margin = new System.Windows.Forms.Padding(2);
            ubG09B.Name = "ubG09B";
            ubG09B.Size = new System.Drawing.Size(48, 23);
            ubG09B.TabIndex = 61;
            ubG09B.Text = "G9—B";
            ubG09B.UseMnemonic = false;
            ubG09B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG09A
            // 
            ubG09A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG09A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG09A.Location = new System.Drawing.Point(169, 87);
            ubG09A.Margin = new System.Windows.Forms.Padding(2);
            ubG09A.Name = "ubG09A";
            ubG09A.Size = new System.Drawing.Size(48, 23);
            ubG09A.TabIndex = 60;
            ubG09A.Text = "G9—A";
            ubG09A.UseMnemonic = false;
            ubG09A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG08C
            // 
            ubG08C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG08C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG08C.Location = new System.Drawing.Point(273, 60);
            ubG08C.Margin = new System.Windows.Forms.Padding(2);
            ubG08C.Name = "ubG08C";
            ubG08C.Size = new System.Drawing.Size(48, 23);
            ubG08C.TabIndex = 59;
            ubG08C.Text = "G8—C";
            ubG08C.UseMnemonic = false;
            ubG08C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG08B
            // 
            ubG08B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG08B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG08B.Location = new System.Drawing.Point(221, 60);
            ubG08B.Margin = new System.Windows.Forms.Padding(2);
            ubG08B.Name = "ubG08B";
            ubG08B.Size = new System.Drawing.Size(48, 23);
            ubG08B.TabIndex = 58;
            ubG08B.Text = "G8—B";
            ubG08B.UseMnemonic = false;
            ubG08B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG08A
            // 
            ubG08A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG08A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG08A.Location = new System.Drawing.Point(169, 60);
            ubG08A.Margin = new System.Windows.Forms.Padding(2);
            ubG08A.Name = "ubG08A";
            ubG08A.Size = new System.Drawing.Size(48, 23);
            ubG08A.TabIndex = 57;
            ubG08A.Text = "G8—A";
            ubG08A.UseMnemonic = false;
            ubG08A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG07C
            // 
            ubG07C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG07C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG07C.Location = new System.Drawing.Point(273, 33);
            ubG07C.Margin = new System.Windows.Forms.Padding(2);
            ubG07C.Name = "ubG07C";
            ubG07C.Size = new System.Drawing.Size(48, 23);
            ubG07C.TabIndex = 56;
            ubG07C.Text = "G7—C";
            ubG07C.UseMnemonic = false;
            ubG07C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG07B
            // 
            ubG07B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG07B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG07B.Location = new System.Drawing.Point(221, 33);
            ubG07B.Margin = new System.Windows.Forms.Padding(2);
            ubG07B.Name = "ubG07B";
            ubG07B.Size = new System.Drawing.Size(48, 23);
            ubG07B.TabIndex = 55;
            ubG07B.Text = "G7—B";
            ubG07B.UseMnemonic = false;
            ubG07B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG07A
            // 
            ubG07A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG07A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG07A.Location = new System.Drawing.Point(169, 33);
            ubG07A.Margin = new System.Windows.Forms.Padding(2);
            ubG07A.Name = "ubG07A";
            ubG07A.Size = new System.Drawing.Size(48, 23);
            ubG07A.TabIndex = 54;
            ubG07A.Text = "G7—A";
            ubG07A.UseMnemonic = false;
            ubG07A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG06C
            // 
            ubG06C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG06C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG06C.Location = new System.Drawing.Point(273, 6);
            ubG06C.Margin = new System.Windows.Forms.Padding(2);
            ubG06C.Name = "ubG06C";
            ubG06C.Size = new System.Drawing.Size(48, 23);
            ubG06C.TabIndex = 53;
            ubG06C.Text = "G6—C";
            ubG06C.UseMnemonic = false;
            ubG06C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG06B
            // 
            ubG06B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG06B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG06B.Location = new System.Drawing.Point(221, 6);
            ubG06B.Margin = new System.Windows.Forms.Padding(2);
            ubG06B.Name = "ubG06B";
            ubG06B.Size = new System.Drawing.Size(48, 23);
            ubG06B.TabIndex = 52;
            ubG06B.Text = "G6—B";
            ubG06B.UseMnemonic = false;
            ubG06B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG06A
            // 
            ubG06A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG06A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG06A.Location = new System.Drawing.Point(169, 6);
            ubG06A.Margin = new System.Windows.Forms.Padding(2);
            ubG06A.Name = "ubG06A";
            ubG06A.Size = new System.Drawing.Size(48, 23);
            ubG06A.TabIndex = 51;
            ubG06A.Text = "G6—A";
            ubG06A.UseMnemonic = false;
            ubG06A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG05C
            // 
            ubG05C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG05C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG05C.Location = new System.Drawing.Point(110, 114);
            ubG05C.Margin = new System.Windows.Forms.Padding(2);
            ubG05C.Name = "ubG05C";
            ubG05C.Size = new System.Drawing.Size(48, 23);
            ubG05C.TabIndex = 50;
            ubG05C.Text = "G5—C";
            ubG05C.UseMnemonic = false;
            ubG05C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG05B
            // 
            ubG05B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG05B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG05B.Location = new System.Drawing.Point(58, 114);
            ubG05B.Margin = new System.Windows.Forms.Padding(2);
            ubG05B.Name = "ubG05B";
            ubG05B.Size = new System.Drawing.Size(48, 23);
            ubG05B.TabIndex = 49;
            ubG05B.Text = "G5—B";
            ubG05B.UseMnemonic = false;
            ubG05B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubEmpty
            // 
            ubEmpty.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubEmpty.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubEmpty.Location = new System.Drawing.Point(6, 143);
            ubEmpty.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            ubEmpty.Name = "ubEmpty";
            ubEmpty.Size = new System.Drawing.Size(100, 23);
            ubEmpty.TabIndex = 48;
            ubEmpty.Text = "No Group";
            ubEmpty.UseMnemonic = false;
            ubEmpty.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG05A
            // 
            ubG05A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG05A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG05A.Location = new System.Drawing.Point(6, 114);
            ubG05A.Margin = new System.Windows.Forms.Padding(2);
            ubG05A.Name = "ubG05A";
            ubG05A.Size = new System.Drawing.Size(48, 23);
            ubG05A.TabIndex = 48;
            ubG05A.Text = "G5—A";
            ubG05A.UseMnemonic = false;
            ubG05A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG04C
            // 
            ubG04C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG04C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG04C.Location = new System.Drawing.Point(110, 87);
            ubG04C.Margin = new System.Windows.Forms.Padding(2);
            ubG04C.Name = "ubG04C";
            ubG04C.Size = new System.Drawing.Size(48, 23);
            ubG04C.TabIndex = 47;
            ubG04C.Text = "G4—C";
            ubG04C.UseMnemonic = false;
            ubG04C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG04B
            // 
            ubG04B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG04B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG04B.Location = new System.Drawing.Point(58, 87);
            ubG04B.Margin = new System.Windows.Forms.Padding(2);
            ubG04B.Name = "ubG04B";
            ubG04B.Size = new System.Drawing.Size(48, 23);
            ubG04B.TabIndex = 46;
            ubG04B.Text = "G4—B";
            ubG04B.UseMnemonic = false;
            ubG04B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG04A
            // 
            ubG04A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG04A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG04A.Location = new System.Drawing.Point(6, 87);
            ubG04A.Margin = new System.Windows.Forms.Padding(2);
            ubG04A.Name = "ubG04A";
            ubG04A.Size = new System.Drawing.Size(48, 23);
            ubG04A.TabIndex = 45;
            ubG04A.Text = "G4—A";
            ubG04A.UseMnemonic = false;
            ubG04A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG03C
            // 
            ubG03C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG03C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG03C.Location = new System.Drawing.Point(110, 60);
            ubG03C.Margin = new System.Windows.Forms.Padding(2);
            ubG03C.Name = "ubG03C";
            ubG03C.Size = new System.Drawing.Size(48, 23);
            ubG03C.TabIndex = 44;
            ubG03C.Text = "G3—C";
            ubG03C.UseMnemonic = false;
            ubG03C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG02C
            // 
            ubG02C.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG02C.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG02C.Location = new System.Drawing.Point(110, 33);
            ubG02C.Margin = new System.Windows.Forms.Padding(2);
            ubG02C.Name = "ubG02C";
            ubG02C.Size = new System.Drawing.Size(48, 23);
            ubG02C.TabIndex = 2;
            ubG02C.Text = "G2—C";
            ubG02C.UseMnemonic = false;
            ubG02C.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG03B
            // 
            ubG03B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG03B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG03B.Location = new System.Drawing.Point(58, 60);
            ubG03B.Margin = new System.Windows.Forms.Padding(2);
            ubG03B.Name = "ubG03B";
            ubG03B.Size = new System.Drawing.Size(48, 23);
            ubG03B.TabIndex = 43;
            ubG03B.Text = "G3—B";
            ubG03B.UseMnemonic = false;
            ubG03B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG02B
            // 
            ubG02B.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG02B.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG02B.Location = new System.Drawing.Point(58, 33);
            ubG02B.Margin = new System.Windows.Forms.Padding(2);
            ubG02B.Name = "ubG02B";
            ubG02B.Size = new System.Drawing.Size(48, 23);
            ubG02B.TabIndex = 1;
            ubG02B.Text = "G2—B";
            ubG02B.UseMnemonic = false;
            ubG02B.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG03A
            // 
            ubG03A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG03A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG03A.Location = new System.Drawing.Point(6, 60);
            ubG03A.Margin = new System.Windows.Forms.Padding(2);
            ubG03A.Name = "ubG03A";
            ubG03A.Size = new System.Drawing.Size(48, 23);
            ubG03A.TabIndex = 42;
            ubG03A.Text = "G3—A";
            ubG03A.UseMnemonic = false;
            ubG03A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubG02A
            // 
            ubG02A.BackColor = System.Drawing.SystemColors.ButtonFace;
            ubG02A.BorderColor = System.Drawing.SystemColors.ButtonFace;
            ubG02A.Location = new System.Drawing.Point(6, 33);
            ubG02A.Margin = new System.Windows.Forms.Padding(2);
            ubG02A.Name = "ubG02A";
            ubG02A.Size = new System.Drawing.Size(48, 23);
            ubG02A.TabIndex = 0;
            ubG02A.Text = "G2—A";
            ubG02A.UseMnemonic = false;
            ubG02A.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BorderCorner = 0;
            userShape1.CustomObject = null;
            userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            userShape1.ForeColor = System.Drawing.SystemColors.Window;
            userShape1.Location = new System.Drawing.Point(1, 1);
            userShape1.Name = "userShape1";
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new System.Drawing.Size(327, 15);
            userShape1.TabIndex = 0;
            userShape1.Text = "Module Group";
            // 
            // PopupSubunitGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(panel1);
            this.Controls.Add(userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupSubunitGroup";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(329, 189);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private UserShape userShape1;
        /// <summary>
        /// The opening-time selection search only scans this panel's children, so a tagged button
        /// must sit here to be found.
        /// </summary>
        private Panel panel1;
        private UserButton ubG02A;
        private UserButton ubG02B;
        private UserButton ubG02C;
        private UserButton ubG03C;
        private UserButton ubG03B;
        private UserButton ubG03A;
        private UserButton ubG04C;
        private UserButton ubG04B;
        private UserButton ubG04A;
        private UserButton ubG05C;
        private UserButton ubG05B;
        private UserButton ubG05A;
        private UserButton ubG06C;
        private UserButton ubG06B;
        private UserButton ubG06A;
        private UserButton ubG07C;
        private UserButton ubG07B;
        private UserButton ubG07A;
        private UserButton ubG08C;
        private UserButton ubG08B;
        private UserButton ubG08A;
        private UserButton ubG09C;
        private UserButton ubG09B;
        private UserButton ubG09A;
        private UserButton ubG10C;
        private UserButton ubG10B;
        private UserButton ubG10A;
        private UserButton ubG01C;
        private UserButton ubG01B;
        private UserButton ubG01A;
        private UserButton ubEmpty;
    }
}
