/*
 * Popup for choosing an EnergyParameter from nine tagged buttons in two columns: no, received and
 * delivered kWh, and positive and negative kVARh on the left, with the four quadrant kVARh values
 * on the right. A click copies the button's tag into Value and raises Closing with reason
 * ItemClicked. WorkOnOpening selects the button matching Value when the popup opens. It has no
 * Title property, so the heading keeps its designer text.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupEnergyParameter
        : UserControl, IMenuControl, IMenuData<EnergyParameter>
    {
        #region implementa
        public object Source { get; set; }
        public EnergyParameter Value { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        public PopupEnergyParameter()
        {
            InitializeComponent();
            // Tags must be set after InitializeComponent creates the buttons, because both
            // handlers read them.
            ubNo.Tag = EnergyParameter.No;
            ubKWhReceived.Tag = EnergyParameter.KWhReceived;
            ubKWhDelivered.Tag = EnergyParameter.KWhDelivered;
            ubKVARhPositive.Tag = EnergyParameter.KVARhPositive;
            ubKVARhNegative.Tag = EnergyParameter.KVARhNegative;
            ubKVARhQ1.Tag = EnergyParameter.KVARhQ1;
            ubKVARhQ2.Tag = EnergyParameter.KVARhQ2;
            ubKVARhQ3.Tag = EnergyParameter.KVARhQ3;
            ubKVARhQ4.Tag = EnergyParameter.KVARhQ4;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ub = sender as Control;
            if (ub == null) return;
            // A sender without an EnergyParameter tag sets Value to the enum's default.
            Value = (ub.Tag as EnergyParameter?).GetValueOrDefault();

            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // The nullable comparison means an untagged button never matches. When no tag equals
            // Value, nothing is selected.
            var ub = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as EnergyParameter?) == Value).FirstOrDefault();
            if (ub != null) ub.Select();
        }
        #endregion

        #region Designer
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubKVARhNegative = new LanvoNix.Presentation.UserButton();
            this.ubKVARhPositive = new LanvoNix.Presentation.UserButton();
            this.ubKWhDelivered = new LanvoNix.Presentation.UserButton();
            this.ubKWhReceived = new LanvoNix.Presentation.UserButton();
            this.ubNo = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.ubKVARhQ1 = new LanvoNix.Presentation.UserButton();
            this.ubKVARhQ2 = new LanvoNix.Presentation.UserButton();
            this.ubKVARhQ3 = new LanvoNix.Presentation.UserButton();
            this.ubKVARhQ4 = new LanvoNix.Presentation.UserButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.ubKVARhQ4);
            this.panel1.Controls.Add(this.ubKVARhQ3);
            this.panel1.Controls.Add(this.ubKVARhQ2);
            this.panel1.Controls.Add(this.ubKVARhQ1);
            this.panel1.Controls.Add(this.ubKVARhNegative);
            this.panel1.Controls.Add(this.ubKVARhPositive);
            this.panel1.Controls.Add(this.ubKWhDelivered);
            this.panel1.Controls.Add(this.ubKWhReceived);
            this.panel1.Controls.Add(this.ubNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(264, 144);
            this.panel1.TabIndex = 1;
            // 
            // ubKVARhNegative
            // 
            this.ubKVARhNegative.AllowNarrowSetWidth = true;
            this.ubKVARhNegative.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhNegative.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhNegative.Location = new System.Drawing.Point(6, 115);
            this.ubKVARhNegative.Margin = new System.Windows.Forms.Padding(2);
            this.ubKVARhNegative.Name = "ubKVARhNegative";
            this.ubKVARhNegative.Size = new System.Drawing.Size(124, 23);
            this.ubKVARhNegative.TabIndex = 4;
            this.ubKVARhNegative.Text = "Negative kVARh";
            this.ubKVARhNegative.UseFocusCues = true;
            this.ubKVARhNegative.UseMnemonic = false;
            this.ubKVARhNegative.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubKVARhPositive
            // 
            this.ubKVARhPositive.AllowNarrowSetWidth = true;
            this.ubKVARhPositive.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhPositive.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhPositive.Location = new System.Drawing.Point(6, 88);
            this.ubKVARhPositive.Margin = new System.Windows.Forms.Padding(2);
            this.ubKVARhPositive.Name = "ubKVARhPositive";
            this.ubKVARhPositive.Size = new System.Drawing.Size(124, 23);
            this.ubKVARhPositive.TabIndex = 3;
            this.ubKVARhPositive.Text = "Positive kVARh";
            this.ubKVARhPositive.UseFocusCues = true;
            this.ubKVARhPositive.UseMnemonic = false;
            this.ubKVARhPositive.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubKWhDelivered
            // 
            this.ubKWhDelivered.AllowNarrowSetWidth = true;
            this.ubKWhDelivered.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKWhDelivered.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKWhDelivered.Location = new System.Drawing.Point(6, 61);
            this.ubKWhDelivered.Margin = new System.Windows.Forms.Padding(2);
            this.ubKWhDelivered.Name = "ubKWhDelivered";
            this.ubKWhDelivered.Size = new System.Drawing.Size(124, 23);
            this.ubKWhDelivered.TabIndex = 2;
            this.ubKWhDelivered.Text = "Delivered kWh";
            this.ubKWhDelivered.UseFocusCues = true;
            this.ubKWhDelivered.UseMnemonic = false;
            this.ubKWhDelivered.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubKWhReceived
            // 
            this.ubKWhReceived.AllowNarrowSetWidth = true;
            this.ubKWhReceived.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKWhReceived.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKWhReceived.Location = new System.Drawing.Point(6, 34);
            this.ubKWhReceived.Margin = new System.Windows.Forms.Padding(2);
            this.ubKWhReceived.Name = "ubKWhReceived";
            this.ubKWhReceived.Size = new System.Drawing.Size(124, 23);
            this.ubKWhReceived.TabIndex = 1;
            this.ubKWhReceived.Text = "Received kWh";
            this.ubKWhReceived.UseFocusCues = true;
            this.ubKWhReceived.UseMnemonic = false;
            this.ubKWhReceived.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubNo
            // 
            this.ubNo.AllowNarrowSetWidth = true;
            this.ubNo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubNo.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubNo.Location = new System.Drawing.Point(6, 7);
            this.ubNo.Margin = new System.Windows.Forms.Padding(2);
            this.ubNo.Name = "ubNo";
            this.ubNo.Size = new System.Drawing.Size(124, 23);
            this.ubNo.TabIndex = 0;
            this.ubNo.Text = "No";
            this.ubNo.UseFocusCues = true;
            this.ubNo.UseMnemonic = false;
            this.ubNo.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = ((byte)(0));
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(264, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Energy Parameter";
            this.usTitle.UseGraphicPath = true;
            // 
            // ubKVARhQ1
            // 
            this.ubKVARhQ1.AllowNarrowSetWidth = true;
            this.ubKVARhQ1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ1.Location = new System.Drawing.Point(134, 34);
            this.ubKVARhQ1.Margin = new System.Windows.Forms.Padding(2);
            this.ubKVARhQ1.Name = "ubKVARhQ1";
            this.ubKVARhQ1.Size = new System.Drawing.Size(124, 23);
            this.ubKVARhQ1.TabIndex = 5;
            this.ubKVARhQ1.Text = "Q1 kVARh";
            this.ubKVARhQ1.UseFocusCues = true;
            this.ubKVARhQ1.UseMnemonic = false;
            this.ubKVARhQ1.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubKVARhQ2
            // 
            this.ubKVARhQ2.AllowNarrowSetWidth = true;
            this.ubKVARhQ2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ2.Location = new System.Drawing.Point(134, 61);
            this.ubKVARhQ2.Margin = new System.Windows.Forms.Padding(2);
            this.ubKVARhQ2.Name = "ubKVARhQ2";
            this.ubKVARhQ2.Size = new System.Drawing.Size(124, 23);
            this.ubKVARhQ2.TabIndex = 5;
            this.ubKVARhQ2.Text = "Q2 kVARh";
            this.ubKVARhQ2.UseFocusCues = true;
            this.ubKVARhQ2.UseMnemonic = false;
            this.ubKVARhQ2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubKVARhQ3
            // 
            this.ubKVARhQ3.AllowNarrowSetWidth = true;
            this.ubKVARhQ3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ3.Location = new System.Drawing.Point(134, 88);
            this.ubKVARhQ3.Margin = new System.Windows.Forms.Padding(2);
            this.ubKVARhQ3.Name = "ubKVARhQ3";
            this.ubKVARhQ3.Size = new System.Drawing.Size(124, 23);
            this.ubKVARhQ3.TabIndex = 5;
            this.ubKVARhQ3.Text = "Q3 kVARh";
            this.ubKVARhQ3.UseFocusCues = true;
            this.ubKVARhQ3.UseMnemonic = false;
            this.ubKVARhQ3.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubKVARhQ4
            // 
            this.ubKVARhQ4.AllowNarrowSetWidth = true;
            this.ubKVARhQ4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubKVARhQ4.Location = new System.Drawing.Point(134, 115);
            this.ubKVARhQ4.Margin = new System.Windows.Forms.Padding(2);
            this.ubKVARhQ4.Name = "ubKVARhQ4";
            this.ubKVARhQ4.Size = new System.Drawing.Size(124, 23);
            this.ubKVARhQ4.TabIndex = 5;
            this.ubKVARhQ4.Text = "Q4 kVARh";
            this.ubKVARhQ4.UseFocusCues = true;
            this.ubKVARhQ4.UseMnemonic = false;
            this.ubKVARhQ4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // PopupCountablePulseParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupCountablePulseParam";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(266, 161);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        /// <summary>
        /// panel1 holds only the nine choice buttons, and WorkOnOpening searches its Controls. The
        /// title shape sits outside it.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton ubKVARhNegative;
        private LanvoNix.Presentation.UserButton ubKVARhPositive;
        private LanvoNix.Presentation.UserButton ubKWhDelivered;
        private LanvoNix.Presentation.UserButton ubKWhReceived;
        private LanvoNix.Presentation.UserButton ubNo;
        private LanvoNix.Presentation.UserButton ubKVARhQ4;
        private LanvoNix.Presentation.UserButton ubKVARhQ3;
        private LanvoNix.Presentation.UserButton ubKVARhQ2;
        private LanvoNix.Presentation.UserButton ubKVARhQ1;

        #endregion Designer
    }
}
