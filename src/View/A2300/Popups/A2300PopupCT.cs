/*
 * Three small WinForms popup pickers, each offering a few buttons whose Tag holds one enum value:
 * a single-phase CT phase order, a three-phase sequence, or a polarity. Each constructor tags the
 * buttons that the designer section builds. A shared click handler reads the clicked button's tag
 * into Value and raises Closing with ItemClicked. WorkOnOpening selects the button whose tag
 * equals the current Value, so Value has to be set before it is called for the right button to be
 * marked. Each designer section docks a title label at the top and a filled panel below it that
 * holds the buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public partial class PopupPhaseOrderCT1P3F : UserControl, IMenuControl
    {
        public object Source { get; set; }

        public PhaseOrderCT1P3F Value { get; set; }

        public PopupPhaseOrderCT1P3F()
        {
            InitializeComponent();
            // Each tag holds a boxed PhaseOrderCT1P3F, so the `as PhaseOrderCT1P3F?` casts in the
            // click handler and WorkOnOpening succeed; a button left untagged reads back as null.
            usPhaseAN.Tag = PhaseOrderCT1P3F.AN;
            usPhaseBN.Tag = PhaseOrderCT1P3F.BN;
            usPhaseCN.Tag = PhaseOrderCT1P3F.CN;
            usPhaseNA.Tag = PhaseOrderCT1P3F.NA;
            usPhaseNB.Tag = PhaseOrderCT1P3F.NB;
            usPhaseNC.Tag = PhaseOrderCT1P3F.NC;
            usPhaseAB.Tag = PhaseOrderCT1P3F.AB;
            usPhaseBC.Tag = PhaseOrderCT1P3F.BC;
            usPhaseCA.Tag = PhaseOrderCT1P3F.CA;
            usPhaseBA.Tag = PhaseOrderCT1P3F.BA;
            usPhaseCB.Tag = PhaseOrderCT1P3F.CB;
            usPhaseAC.Tag = PhaseOrderCT1P3F.AC;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var p = sender as Control;
            if (p == null)
                return;

            // A missing or foreign tag casts to null, and GetValueOrDefault then stores the enum's
            // zero value, so Value is overwritten on every click.
            Value = (p.Tag as PhaseOrderCT1P3F?).GetValueOrDefault();
            // Closing is raised only when a handler is attached; without one the click just
            // changes Value and nothing else happens.
            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public void WorkOnOpening()
        {
            // Only direct children of panel1 are searched. An untagged button gives null, which
            // never equals Value, so when nothing matches no button is selected.
            var t = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as PhaseOrderCT1P3F?) == Value).FirstOrDefault();
            if (t != null)
                t.Select();
        }
    }


    [ToolboxItem(false)]
    public partial class PopupPhaseOrderCT3P : UserControl, IMenuControl
    {
        public object Source { get; set; }

        public PhaseOrderCT3P Value { get; set; }

        public PopupPhaseOrderCT3P()
        {
            InitializeComponent();
            usPhaseABC.Tag = PhaseOrderCT3P.ABC;
            usPhaseCBA.Tag = PhaseOrderCT3P.CBA;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var p = sender as Control;
            if (p == null)
                return;

            // Unlike the other two popups, a missing tag falls back explicitly to ABC rather than
            // to the enum's zero value.
            Value = (p.Tag as PhaseOrderCT3P?).GetValueOrDefault(PhaseOrderCT3P.ABC);
            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public void WorkOnOpening()
        {
            // Untagged buttons count as ABC here, so when Value is ABC, FirstOrDefault picks the
            // first such button in panel1.Controls order.
            var t = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as PhaseOrderCT3P?).GetValueOrDefault(PhaseOrderCT3P.ABC) == Value).FirstOrDefault();
            if (t != null)
                t.Select();
        }
    }

    [ToolboxItem(false)]
    public partial class PopupPolarity : UserControl, IMenuControl
    {
        public object Source { get; set; }

        /// <summary>
        /// Title reads and writes the header label's text.
        /// </summary>
        public string Title
        {
            get { return this.usTitle.Text; }
            set
            {
                // Null or blank titles are ignored, so the label keeps its previous text, which at
                // first is the designer's "DO Polarity".
                if (!string.IsNullOrWhiteSpace(value))
                    this.usTitle.Text = value;
            }
        }

        public Polarity Value { get; set; }

        public PopupPolarity()
        {
            InitializeComponent();
            this.usNormal.Tag = Polarity.Normal;
            this.usReverse.Tag = Polarity.Reverse;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var p = sender as Control;
            if (p == null)
                return;

            // Without a Polarity tag the fallback is the enum's zero value.
            Value = (p.Tag as Polarity?).GetValueOrDefault();
            if (Closing != null)
            {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public void WorkOnOpening()
        {
            // Both Polarity buttons are tagged in the constructor, so a match exists whenever
            // Value is Normal or Reverse.
            var t = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as Polarity?).GetValueOrDefault() == Value).FirstOrDefault();
            if (t != null)
                t.Select();
        }
    }
    #region Designer
    partial class PopupPhaseOrderCT1P3F
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usPhaseAC = new LanvoNix.Presentation.UserButton();
            this.usPhaseCB = new LanvoNix.Presentation.UserButton();
            this.usPhaseBA = new LanvoNix.Presentation.UserButton();
            this.usPhaseCA = new LanvoNix.Presentation.UserButton();
            this.usPhaseBC = new LanvoNix.Presentation.UserButton();
            this.usPhaseAB = new LanvoNix.Presentation.UserButton();
            this.usPhaseNC = new LanvoNix.Presentation.UserButton();
            this.usPhaseNB = new LanvoNix.Presentation.UserButton();
            this.usPhaseNA = new LanvoNix.Presentation.UserButton();
            this.usPhaseCN = new LanvoNix.Presentation.UserButton();
            this.usPhaseBN = new LanvoNix.Presentation.UserButton();
            this.usPhaseAN = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPhaseAC);
            this.panel1.Controls.Add(this.usPhaseCB);
            this.panel1.Controls.Add(this.usPhaseBA);
            this.panel1.Controls.Add(this.usPhaseCA);
            this.panel1.Controls.Add(this.usPhaseBC);
            this.panel1.Controls.Add(this.usPhaseAB);
            this.panel1.Controls.Add(this.usPhaseNC);
            this.panel1.Controls.Add(this.usPhaseNB);
            this.panel1.Controls.Add(this.usPhaseNA);
            this.panel1.Controls.Add(this.usPhaseCN);
            this.panel1.Controls.Add(this.usPhaseBN);
            this.panel1.Controls.Add(this.usPhaseAN);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(155, 121);
            this.panel1.TabIndex = 0;
            // 
            // usPhaseAC
            // 
            this.usPhaseAC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAC.Location = new System.Drawing.Point(104, 92);
            this.usPhaseAC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseAC.Name = "usPhaseAC";
            this.usPhaseAC.Size = new System.Drawing.Size(45, 23);
            this.usPhaseAC.TabIndex = 11;
            this.usPhaseAC.Text = "A-C";
            this.usPhaseAC.UseMnemonic = false;
            this.usPhaseAC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseCB
            // 
            this.usPhaseCB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCB.Location = new System.Drawing.Point(55, 92);
            this.usPhaseCB.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseCB.Name = "usPhaseCB";
            this.usPhaseCB.Size = new System.Drawing.Size(45, 23);
            this.usPhaseCB.TabIndex = 10;
            this.usPhaseCB.Text = "C-B";
            this.usPhaseCB.UseMnemonic = false;
            this.usPhaseCB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseBA
            // 
            this.usPhaseBA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBA.Location = new System.Drawing.Point(6, 92);
            this.usPhaseBA.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseBA.Name = "usPhaseBA";
            this.usPhaseBA.Size = new System.Drawing.Size(45, 23);
            this.usPhaseBA.TabIndex = 9;
            this.usPhaseBA.Text = "B-A";
            this.usPhaseBA.UseMnemonic = false;
            this.usPhaseBA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseCA
            // 
            this.usPhaseCA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCA.Location = new System.Drawing.Point(104, 65);
            this.usPhaseCA.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseCA.Name = "usPhaseCA";
            this.usPhaseCA.Size = new System.Drawing.Size(45, 23);
            this.usPhaseCA.TabIndex = 8;
            this.usPhaseCA.Text = "C-A";
            this.usPhaseCA.UseMnemonic = false;
            this.usPhaseCA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseBC
            // 
            this.usPhaseBC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBC.Location = new System.Drawing.Point(55, 65);
            this.usPhaseBC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseBC.Name = "usPhaseBC";
            this.usPhaseBC.Size = new System.Drawing.Size(45, 23);
            this.usPhaseBC.TabIndex = 7;
            this.usPhaseBC.Text = "B-C";
            this.usPhaseBC.UseMnemonic = false;
            this.usPhaseBC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseAB
            // 
            this.usPhaseAB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAB.Location = new System.Drawing.Point(6, 65);
            this.usPhaseAB.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.usPhaseAB.Name = "usPhaseAB";
            this.usPhaseAB.Size = new System.Drawing.Size(45, 23);
            this.usPhaseAB.TabIndex = 6;
            this.usPhaseAB.Text = "A-B";
            this.usPhaseAB.UseMnemonic = false;
            this.usPhaseAB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseNC
            // 
            this.usPhaseNC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNC.Location = new System.Drawing.Point(104, 33);
            this.usPhaseNC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseNC.Name = "usPhaseNC";
            this.usPhaseNC.Size = new System.Drawing.Size(45, 23);
            this.usPhaseNC.TabIndex = 5;
            this.usPhaseNC.Text = "N-C";
            this.usPhaseNC.UseMnemonic = false;
            this.usPhaseNC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseNB
            // 
            this.usPhaseNB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNB.Location = new System.Drawing.Point(55, 33);
            this.usPhaseNB.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseNB.Name = "usPhaseNB";
            this.usPhaseNB.Size = new System.Drawing.Size(45, 23);
            this.usPhaseNB.TabIndex = 4;
            this.usPhaseNB.Text = "N-B";
            this.usPhaseNB.UseMnemonic = false;
            this.usPhaseNB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseNA
            // 
            this.usPhaseNA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNA.Location = new System.Drawing.Point(6, 33);
            this.usPhaseNA.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseNA.Name = "usPhaseNA";
            this.usPhaseNA.Size = new System.Drawing.Size(45, 23);
            this.usPhaseNA.TabIndex = 3;
            this.usPhaseNA.Text = "N-A";
            this.usPhaseNA.UseMnemonic = false;
            this.usPhaseNA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseCN
            // 
            this.usPhaseCN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCN.Location = new System.Drawing.Point(104, 6);
            this.usPhaseCN.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseCN.Name = "usPhaseCN";
            this.usPhaseCN.Size = new System.Drawing.Size(45, 23);
            this.usPhaseCN.TabIndex = 2;
            this.usPhaseCN.Text = "C-N";
            this.usPhaseCN.UseMnemonic = false;
            this.usPhaseCN.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseBN
            // 
            this.usPhaseBN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBN.Location = new System.Drawing.Point(55, 6);
            this.usPhaseBN.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseBN.Name = "usPhaseBN";
            this.usPhaseBN.Size = new System.Drawing.Size(45, 23);
            this.usPhaseBN.TabIndex = 1;
            this.usPhaseBN.Text = "B-N";
            this.usPhaseBN.UseMnemonic = false;
            this.usPhaseBN.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseAN
            // 
            this.usPhaseAN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAN.Location = new System.Drawing.Point(6, 6);
            this.usPhaseAN.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseAN.Name = "usPhaseAN";
            this.usPhaseAN.Size = new System.Drawing.Size(45, 23);
            this.usPhaseAN.TabIndex = 0;
            this.usPhaseAN.Text = "A-N";
            this.usPhaseAN.UseMnemonic = false;
            this.usPhaseAN.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(155, 15);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "1P3F Phase";
            // 
            // PopupPhaseOrderCT1P3F
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPhaseOrderCT1P3F";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(157, 138);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The twelve phase buttons sit in panel1 and share ubDefault_Click; a new button needs a
        /// Tag set in the constructor, or clicking it stores the enum's zero value.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usPhaseAC;
        private LanvoNix.Presentation.UserButton usPhaseCB;
        private LanvoNix.Presentation.UserButton usPhaseBA;
        private LanvoNix.Presentation.UserButton usPhaseCA;
        private LanvoNix.Presentation.UserButton usPhaseBC;
        private LanvoNix.Presentation.UserButton usPhaseAB;
        private LanvoNix.Presentation.UserButton usPhaseNC;
        private LanvoNix.Presentation.UserButton usPhaseNB;
        private LanvoNix.Presentation.UserButton usPhaseNA;
        private LanvoNix.Presentation.UserButton usPhaseCN;
        private LanvoNix.Presentation.UserButton usPhaseBN;
        private LanvoNix.Presentation.UserButton usPhaseAN;
        private LanvoNix.Presentation.UserShape userShape1;
    }
    partial class PopupPhaseOrderCT3P
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here either, so this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usPhaseCBA = new LanvoNix.Presentation.UserButton();
            this.usPhaseABC = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPhaseCBA);
            this.panel1.Controls.Add(this.usPhaseABC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 35);
            this.panel1.TabIndex = 0;
            // 
            // usPhaseCBA
            // 
            this.usPhaseCBA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCBA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCBA.Location = new System.Drawing.Point(70, 6);
            this.usPhaseCBA.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseCBA.Name = "usPhaseCBA";
            this.usPhaseCBA.Size = new System.Drawing.Size(60, 23);
            this.usPhaseCBA.TabIndex = 1;
            this.usPhaseCBA.Text = "C-B-A";
            this.usPhaseCBA.UseMnemonic = false;
            this.usPhaseCBA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseABC
            // 
            this.usPhaseABC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseABC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseABC.Location = new System.Drawing.Point(6, 6);
            this.usPhaseABC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseABC.Name = "usPhaseABC";
            this.usPhaseABC.Size = new System.Drawing.Size(60, 23);
            this.usPhaseABC.TabIndex = 0;
            this.usPhaseABC.Text = "A-B-C";
            this.usPhaseABC.UseMnemonic = false;
            this.usPhaseABC.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "3P Phase Sequence";
            // 
            // PopupPhaseOrderCT3P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPhaseOrderCT3P";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// The two sequence buttons live in panel1, the only container that WorkOnOpening searches.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usPhaseCBA;
        private LanvoNix.Presentation.UserButton usPhaseABC;
        private LanvoNix.Presentation.UserShape userShape1;
    }
    partial class PopupPolarity
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // As in the other popups, components stays null and disposal falls through to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usReverse = new LanvoNix.Presentation.UserButton();
            this.usNormal = new LanvoNix.Presentation.UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usReverse);
            this.panel1.Controls.Add(this.usNormal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 0;
            // 
            // usReverse
            // 
            this.usReverse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.Location = new System.Drawing.Point(80, 6);
            this.usReverse.Margin = new System.Windows.Forms.Padding(2);
            this.usReverse.Name = "usReverse";
            this.usReverse.Size = new System.Drawing.Size(70, 23);
            this.usReverse.TabIndex = 1;
            this.usReverse.Text = "Reverse";
            this.usReverse.UseMnemonic = false;
            this.usReverse.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usNormal
            // 
            this.usNormal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.Location = new System.Drawing.Point(6, 6);
            this.usNormal.Margin = new System.Windows.Forms.Padding(2);
            this.usNormal.Name = "usNormal";
            this.usNormal.Size = new System.Drawing.Size(70, 23);
            this.usNormal.TabIndex = 0;
            this.usNormal.Text = "Normal";
            this.usNormal.UseMnemonic = false;
            this.usNormal.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(156, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "DO Polarity";
            // 
            // PopupPolarity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPolarity";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// usTitle is the label behind the Title property; the two buttons in panel1 carry the
        /// Polarity tags.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usReverse;
        private LanvoNix.Presentation.UserButton usNormal;
        private LanvoNix.Presentation.UserShape usTitle;
    }
#endregion
}
