/*
 * A popup control offers 19 buttons, and each button's Tag holds one ModeAndPhaseCT3P value.
 * Clicking any button copies its Tag into Value and then raises Closing with the reason
 * ItemClicked, so the host can read the choice and close the popup. WorkOnOpening goes the other
 * way: it finds the button whose Tag equals the current Value and selects it. The host should
 * therefore set Value before calling WorkOnOpening.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    [System.ComponentModel.ToolboxItem(false)]
    public class PopupModeAndPhaseCT3P : UserControl, Presentation.IMenuControl
    {
        /// <summary>
        /// Direct parent of every mode button; WorkOnOpening searches only its own child controls.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usMode1PLLC;
        private Presentation.UserButton usMode1PLLB;
        private Presentation.UserButton usMode1PLLA;
        private Presentation.UserButton usMode1PLNC;
        private Presentation.UserButton usMode1PLNB;
        private Presentation.UserButton usMode1PLNA;
        private Presentation.UserButton usMode2PBC;
        private Presentation.UserButton usMode2PAB;
        private Presentation.UserButton usMode2PCA;
        private Presentation.UserButton usMode3P;
        private Presentation.UserShape userShape1;
        private Presentation.UserButton usMode1P2FCC;
        private Presentation.UserButton usMode1P2FBC;
        private Presentation.UserButton usMode1P2FCB;
        private Presentation.UserButton usMode1P2FBB;
        private Presentation.UserButton usMode1P2FCA;
        private Presentation.UserButton usMode1P2FBA;
        private Presentation.UserButton usMode1P2FAC;
        private Presentation.UserButton usMode1P2FAB;
        private Presentation.UserButton usMode1P2FAA;

        public object Source { get; set; }
        /// <summary>
        /// Written by the click handler and read by WorkOnOpening to mark the current choice.
        /// </summary>
        public Modbus.A2300.Config.ModeAndPhaseCT3P Value { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        private System.ComponentModel.IContainer components = null;

        public PopupModeAndPhaseCT3P()
        {
            InitializeComponent();

            // Tags must be set after InitializeComponent, because the buttons do not exist before
            // it runs. The Tag is the only link between a button and its mode.
            this.usMode3P.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_3Load;
            this.usMode2PCA.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_2Load_AC;
            this.usMode2PAB.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_2Load_AB;
            this.usMode2PBC.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_2Load_BC;
            this.usMode1PLNA.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1Load_AN;
            this.usMode1PLNB.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1Load_BN;
            this.usMode1PLNC.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1Load_CN;
            this.usMode1PLLA.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1Load_AB;
            this.usMode1PLLB.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1Load_BC;
            this.usMode1PLLC.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1Load_CA;
            this.usMode1P2FAA.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_AA;
            this.usMode1P2FAB.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_AB;
            this.usMode1P2FAC.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_AC;
            this.usMode1P2FBA.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_BA;
            this.usMode1P2FBB.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_BB;
            this.usMode1P2FBC.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_BC;
            this.usMode1P2FCA.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_CA;
            this.usMode1P2FCB.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_CB;
            this.usMode1P2FCC.Tag = Modbus.A2300.Config.ModeAndPhaseCT3P.Mode_1P2F_CC;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var src = sender as Control;
            if (src == null)
                return;

            // If the Tag is not a ModeAndPhaseCT3P, the as-cast yields null and GetValueOrDefault
            // stores the enum's default value.
            this.Value = (src.Tag as Modbus.A2300.Config.ModeAndPhaseCT3P?).GetValueOrDefault();

            // Value is set first so that handlers see the new selection; with no subscriber, the
            // click only updates Value.
            if (this.Closing != null)
            {
                var arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                arg.Cancel = false;

                this.Closing(this, arg);
            }
        }

        public void WorkOnOpening()
        {
            // The nullable Tag is compared with Value through lifted equality. If no Tag matches,
            // or no button is found, target stays null and nothing is selected.
            var target = panel1.Controls
                .OfType<Presentation.UserButton>()
                .Where((f) => (f.Tag as Modbus.A2300.Config.ModeAndPhaseCT3P?) == this.Value)
                .FirstOrDefault();

            if (target != null)
                target.Select();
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
        /// The buttons are 65 by 23 and sit in columns at x 6, 75 and 144, on rows at y 6 through
        /// 178. TabIndex 0 to 18 runs left to right along each row, and every button's Click goes
        /// to ubDefault_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usMode1P2FCC = new Presentation.UserButton();
            this.usMode1P2FBC = new Presentation.UserButton();
            this.usMode1PLLC = new Presentation.UserButton();
            this.usMode1P2FCB = new Presentation.UserButton();
            this.usMode1P2FBB = new Presentation.UserButton();
            this.usMode1PLLB = new Presentation.UserButton();
            this.usMode1P2FCA = new Presentation.UserButton();
            this.usMode1P2FBA = new Presentation.UserButton();
            this.usMode1PLLA = new Presentation.UserButton();
            this.usMode1P2FAC = new Presentation.UserButton();
            this.usMode1PLNC = new Presentation.UserButton();
            this.usMode1P2FAB = new Presentation.UserButton();
            this.usMode1PLNB = new Presentation.UserButton();
            this.usMode1P2FAA = new Presentation.UserButton();
            this.usMode1PLNA = new Presentation.UserButton();
            this.usMode2PBC = new Presentation.UserButton();
            this.usMode2PAB = new Presentation.UserButton();
            this.usMode2PCA = new Presentation.UserButton();
            this.usMode3P = new Presentation.UserButton();
            this.userShape1 = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usMode1P2FCC);
            this.panel1.Controls.Add(this.usMode1P2FBC);
            this.panel1.Controls.Add(this.usMode1PLLC);
            this.panel1.Controls.Add(this.usMode1P2FCB);
            this.panel1.Controls.Add(this.usMode1P2FBB);
            this.panel1.Controls.Add(this.usMode1PLLB);
            this.panel1.Controls.Add(this.usMode1P2FCA);
            this.panel1.Controls.Add(this.usMode1P2FBA);
            this.panel1.Controls.Add(this.usMode1PLLA);
            this.panel1.Controls.Add(this.usMode1P2FAC);
            this.panel1.Controls.Add(this.usMode1PLNC);
            this.panel1.Controls.Add(this.usMode1P2FAB);
            this.panel1.Controls.Add(this.usMode1PLNB);
            this.panel1.Controls.Add(this.usMode1P2FAA);
            this.panel1.Controls.Add(this.usMode1PLNA);
            this.panel1.Controls.Add(this.usMode2PBC);
            this.panel1.Controls.Add(this.usMode2PAB);
            this.panel1.Controls.Add(this.usMode2PCA);
            this.panel1.Controls.Add(this.usMode3P);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(215, 207);
            this.panel1.TabIndex = 0;
            // 
            // usMode1P2FCC
            // 
            this.usMode1P2FCC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FCC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FCC.Location = new System.Drawing.Point(144, 178);
            this.usMode1P2FCC.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FCC.Name = "usMode1P2FCC";
            this.usMode1P2FCC.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FCC.TabIndex = 18;
            this.usMode1P2FCC.Text = "CN, CN";
            this.usMode1P2FCC.UseMnemonic = false;
            this.usMode1P2FCC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FBC
            // 
            this.usMode1P2FBC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FBC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FBC.Location = new System.Drawing.Point(144, 151);
            this.usMode1P2FBC.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FBC.Name = "usMode1P2FBC";
            this.usMode1P2FBC.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FBC.TabIndex = 15;
            this.usMode1P2FBC.Text = "BN, CN";
            this.usMode1P2FBC.UseMnemonic = false;
            this.usMode1P2FBC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLLC
            // 
            this.usMode1PLLC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLLC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLLC.Location = new System.Drawing.Point(144, 92);
            this.usMode1PLLC.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1PLLC.Name = "usMode1PLLC";
            this.usMode1PLLC.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLLC.TabIndex = 9;
            this.usMode1PLLC.Text = "1Load CA";
            this.usMode1PLLC.UseMnemonic = false;
            this.usMode1PLLC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FCB
            // 
            this.usMode1P2FCB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FCB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FCB.Location = new System.Drawing.Point(75, 178);
            this.usMode1P2FCB.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FCB.Name = "usMode1P2FCB";
            this.usMode1P2FCB.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FCB.TabIndex = 17;
            this.usMode1P2FCB.Text = "CN, BN";
            this.usMode1P2FCB.UseMnemonic = false;
            this.usMode1P2FCB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FBB
            // 
            this.usMode1P2FBB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FBB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FBB.Location = new System.Drawing.Point(75, 151);
            this.usMode1P2FBB.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FBB.Name = "usMode1P2FBB";
            this.usMode1P2FBB.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FBB.TabIndex = 14;
            this.usMode1P2FBB.Text = "BN, BN";
            this.usMode1P2FBB.UseMnemonic = false;
            this.usMode1P2FBB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLLB
            // 
            this.usMode1PLLB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLLB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLLB.Location = new System.Drawing.Point(75, 92);
            this.usMode1PLLB.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1PLLB.Name = "usMode1PLLB";
            this.usMode1PLLB.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLLB.TabIndex = 8;
            this.usMode1PLLB.Text = "1Load BC";
            this.usMode1PLLB.UseMnemonic = false;
            this.usMode1PLLB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FCA
            // 
            this.usMode1P2FCA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FCA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FCA.Location = new System.Drawing.Point(6, 178);
            this.usMode1P2FCA.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FCA.Name = "usMode1P2FCA";
            this.usMode1P2FCA.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FCA.TabIndex = 16;
            this.usMode1P2FCA.Text = "CN, AN";
            this.usMode1P2FCA.UseMnemonic = false;
            this.usMode1P2FCA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FBA
            // 
            this.usMode1P2FBA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FBA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FBA.Location = new System.Drawing.Point(6, 151);
            this.usMode1P2FBA.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FBA.Name = "usMode1P2FBA";
            this.usMode1P2FBA.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FBA.TabIndex = 13;
            this.usMode1P2FBA.Text = "BN, AN";
            this.usMode1P2FBA.UseMnemonic = false;
            this.usMode1P2FBA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLLA
            // 
            this.usMode1PLLA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLLA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLLA.Location = new System.Drawing.Point(6, 92);
            this.usMode1PLLA.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1PLLA.Name = "usMode1PLLA";
            this.usMode1PLLA.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLLA.TabIndex = 7;
            this.usMode1PLLA.Text = "1Load AB";
            this.usMode1PLLA.UseMnemonic = false;
            this.usMode1PLLA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FAC
            // 
            this.usMode1P2FAC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FAC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FAC.Location = new System.Drawing.Point(144, 124);
            this.usMode1P2FAC.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FAC.Name = "usMode1P2FAC";
            this.usMode1P2FAC.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FAC.TabIndex = 12;
            this.usMode1P2FAC.Text = "AN, CN";
            this.usMode1P2FAC.UseMnemonic = false;
            this.usMode1P2FAC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLNC
            // 
            this.usMode1PLNC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLNC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLNC.Location = new System.Drawing.Point(144, 65);
            this.usMode1PLNC.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1PLNC.Name = "usMode1PLNC";
            this.usMode1PLNC.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLNC.TabIndex = 6;
            this.usMode1PLNC.Text = "1Load CN";
            this.usMode1PLNC.UseMnemonic = false;
            this.usMode1PLNC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FAB
            // 
            this.usMode1P2FAB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FAB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FAB.Location = new System.Drawing.Point(75, 124);
            this.usMode1P2FAB.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2FAB.Name = "usMode1P2FAB";
            this.usMode1P2FAB.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FAB.TabIndex = 11;
            this.usMode1P2FAB.Text = "AN, BN";
            this.usMode1P2FAB.UseMnemonic = false;
            this.usMode1P2FAB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLNB
            // 
            this.usMode1PLNB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLNB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLNB.Location = new System.Drawing.Point(75, 65);
            this.usMode1PLNB.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1PLNB.Name = "usMode1PLNB";
            this.usMode1PLNB.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLNB.TabIndex = 5;
            this.usMode1PLNB.Text = "1Load BN";
            this.usMode1PLNB.UseMnemonic = false;
            this.usMode1PLNB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1P2FAA
            // 
            this.usMode1P2FAA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FAA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2FAA.Location = new System.Drawing.Point(6, 124);
            this.usMode1P2FAA.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.usMode1P2FAA.Name = "usMode1P2FAA";
            this.usMode1P2FAA.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2FAA.TabIndex = 10;
            this.usMode1P2FAA.Text = "AN, AN";
            this.usMode1P2FAA.UseMnemonic = false;
            this.usMode1P2FAA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLNA
            // 
            this.usMode1PLNA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLNA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLNA.Location = new System.Drawing.Point(6, 65);
            this.usMode1PLNA.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.usMode1PLNA.Name = "usMode1PLNA";
            this.usMode1PLNA.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLNA.TabIndex = 4;
            this.usMode1PLNA.Text = "1Load AN";
            this.usMode1PLNA.UseMnemonic = false;
            this.usMode1PLNA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode2PBC
            // 
            this.usMode2PBC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2PBC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2PBC.Location = new System.Drawing.Point(144, 33);
            this.usMode2PBC.Margin = new System.Windows.Forms.Padding(2);
            this.usMode2PBC.Name = "usMode2PBC";
            this.usMode2PBC.Size = new System.Drawing.Size(65, 23);
            this.usMode2PBC.TabIndex = 3;
            this.usMode2PBC.Text = "2Load BC";
            this.usMode2PBC.UseMnemonic = false;
            this.usMode2PBC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode2PAB
            // 
            this.usMode2PAB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2PAB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2PAB.Location = new System.Drawing.Point(75, 33);
            this.usMode2PAB.Margin = new System.Windows.Forms.Padding(2);
            this.usMode2PAB.Name = "usMode2PAB";
            this.usMode2PAB.Size = new System.Drawing.Size(65, 23);
            this.usMode2PAB.TabIndex = 2;
            this.usMode2PAB.Text = "2Load AB";
            this.usMode2PAB.UseMnemonic = false;
            this.usMode2PAB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode2PCA
            // 
            this.usMode2PCA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2PCA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2PCA.Location = new System.Drawing.Point(6, 33);
            this.usMode2PCA.Margin = new System.Windows.Forms.Padding(2);
            this.usMode2PCA.Name = "usMode2PCA";
            this.usMode2PCA.Size = new System.Drawing.Size(65, 23);
            this.usMode2PCA.TabIndex = 1;
            this.usMode2PCA.Text = "2Load AC";
            this.usMode2PCA.UseMnemonic = false;
            this.usMode2PCA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode3P
            // 
            this.usMode3P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode3P.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode3P.Location = new System.Drawing.Point(6, 6);
            this.usMode3P.Margin = new System.Windows.Forms.Padding(2);
            this.usMode3P.Name = "usMode3P";
            this.usMode3P.Size = new System.Drawing.Size(65, 23);
            this.usMode3P.TabIndex = 0;
            this.usMode3P.Text = "3Load";
            this.usMode3P.UseMnemonic = false;
            this.usMode3P.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(215, 15);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "3P Mode And Phase";
            // 
            // PopupModeAndPhaseCT3P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupModeAndPhaseCT3P";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(217, 224);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
