/*
 * Provides a popup for picking one AnalogOutputModuleType from a grid of eleven buttons. The
 * constructor stores each button's enum value in its Tag. Every button's Click goes to one shared
 * handler, which copies that Tag into Value and raises Closing with reason ItemClicked.
 * WorkOnOpening reads Value, so it focuses the matching button only if Value is set before it is
 * called.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Popups
{
    [ToolboxItem(false)]
    public class PopupAnalogOutputModuleType : UserControl, LanvoNix.Presentation.IMenuControl, IMenuData<AnalogOutputModuleType>
    {
        private Panel panel1;
        private Presentation.UserShape usTitle;
        private UserButton usModuleELD;
        private UserButton usModuleRTD;
        private UserButton usModuleA2D4;
        private UserButton usModuleDC;
        private UserButton usModuleA4D2;
        private UserButton usModuleAO;
        private UserButton usModuleAI;
        private UserButton usModuleDO;
        private UserButton usModuleDI;
        private UserButton usModuleDIO;
        private UserButton usModuleMCU;
        public object Source { get; set; }
        public AnalogOutputModuleType Value { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        private System.ComponentModel.IContainer components = null;

        public PopupAnalogOutputModuleType()
        {
            InitializeComponent();
            // Tags can only be assigned after InitializeComponent has created the buttons.
            usModuleMCU.Tag = AnalogOutputModuleType.MCU;
            usModuleDIO.Tag = AnalogOutputModuleType.DIO;
            usModuleDI.Tag = AnalogOutputModuleType.DI;
            usModuleDO.Tag = AnalogOutputModuleType.DO;
            usModuleAI.Tag = AnalogOutputModuleType.AI;
            usModuleAO.Tag = AnalogOutputModuleType.AO;
            usModuleA4D2.Tag = AnalogOutputModuleType.A4D2;
            usModuleA2D4.Tag = AnalogOutputModuleType.A2D4;
            usModuleDC.Tag = AnalogOutputModuleType.DC;
            usModuleRTD.Tag = AnalogOutputModuleType.RTD;
            usModuleELD.Tag = AnalogOutputModuleType.ELD;
        }

        private void ubDefault_Click(object sender, System.EventArgs e)
        {
            var b = sender as Control;
            if (b == null) return;
            // If the Tag is not an AnalogOutputModuleType, the as-cast yields null and Value falls
            // back to the enum's zero value.
            Value = (b.Tag as AnalogOutputModuleType?).GetValueOrDefault();
            // With no subscriber, a click only updates Value and nothing is told to close.
            if (Closing != null)
            {
                var dc = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                // Cancel is set to false explicitly so subscribers see a close request that is
                // allowed to proceed.
                dc.Cancel = false;
                Closing(this, dc);
            }
        }

        public void WorkOnOpening()
        {
            // A button whose Tag is not the enum compares as null, so it never matches Value.
            var d = panel1.Controls.OfType<UserButton>()
                .Where(f => (f.Tag as AnalogOutputModuleType?) == Value)
                .FirstOrDefault();
            // If no button matches Value, focus stays where it was.
            if (d != null)
                d.Select();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Designer generated code

		/// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.usModuleELD = new LanvoNix.Presentation.UserButton();
			this.usModuleRTD = new LanvoNix.Presentation.UserButton();
			this.usModuleA2D4 = new LanvoNix.Presentation.UserButton();
			this.usModuleDC = new LanvoNix.Presentation.UserButton();
			this.usModuleA4D2 = new LanvoNix.Presentation.UserButton();
			this.usModuleAO = new LanvoNix.Presentation.UserButton();
			this.usModuleAI = new LanvoNix.Presentation.UserButton();
			this.usModuleDO = new LanvoNix.Presentation.UserButton();
			this.usModuleDI = new LanvoNix.Presentation.UserButton();
			this.usModuleDIO = new LanvoNix.Presentation.UserButton();
			this.usModuleMCU = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usModuleELD);
			this.panel1.Controls.Add(this.usModuleRTD);
			this.panel1.Controls.Add(this.usModuleA2D4);
			this.panel1.Controls.Add(this.usModuleDC);
			this.panel1.Controls.Add(this.usModuleA4D2);
			this.panel1.Controls.Add(this.usModuleAO);
			this.panel1.Controls.Add(this.usModuleAI);
			this.panel1.Controls.Add(this.usModuleDO);
			this.panel1.Controls.Add(this.usModuleDI);
			this.panel1.Controls.Add(this.usModuleDIO);
			this.panel1.Controls.Add(this.usModuleMCU);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(278, 89);
			this.panel1.TabIndex = 1;
			// 
			// usModuleELD
			// 
			this.usModuleELD.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleELD.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleELD.Location = new System.Drawing.Point(222, 60);
			this.usModuleELD.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleELD.Name = "usModuleELD";
			this.usModuleELD.Size = new System.Drawing.Size(50, 23);
			this.usModuleELD.TabIndex = 10;
			this.usModuleELD.Text = "ELD";
			this.usModuleELD.UseFocusCues = true;
			this.usModuleELD.UseMnemonic = false;
			this.usModuleELD.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleRTD
			// 
			this.usModuleRTD.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleRTD.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleRTD.Location = new System.Drawing.Point(168, 60);
			this.usModuleRTD.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleRTD.Name = "usModuleRTD";
			this.usModuleRTD.Size = new System.Drawing.Size(50, 23);
			this.usModuleRTD.TabIndex = 9;
			this.usModuleRTD.Text = "RTD";
			this.usModuleRTD.UseFocusCues = true;
			this.usModuleRTD.UseMnemonic = false;
			this.usModuleRTD.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleA2D4
			// 
			this.usModuleA2D4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleA2D4.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleA2D4.Location = new System.Drawing.Point(60, 60);
			this.usModuleA2D4.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleA2D4.Name = "usModuleA2D4";
			this.usModuleA2D4.Size = new System.Drawing.Size(50, 23);
			this.usModuleA2D4.TabIndex = 7;
			this.usModuleA2D4.Text = "A2D4";
			this.usModuleA2D4.UseFocusCues = true;
			this.usModuleA2D4.UseMnemonic = false;
			this.usModuleA2D4.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleDC
			// 
			this.usModuleDC.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDC.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDC.Location = new System.Drawing.Point(114, 60);
			this.usModuleDC.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleDC.Name = "usModuleDC";
			this.usModuleDC.Size = new System.Drawing.Size(50, 23);
			this.usModuleDC.TabIndex = 8;
			this.usModuleDC.Text = "DC";
			this.usModuleDC.UseFocusCues = true;
			this.usModuleDC.UseMnemonic = false;
			this.usModuleDC.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleA4D2
			// 
			this.usModuleA4D2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleA4D2.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleA4D2.Location = new System.Drawing.Point(6, 60);
			this.usModuleA4D2.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleA4D2.Name = "usModuleA4D2";
			this.usModuleA4D2.Size = new System.Drawing.Size(50, 23);
			this.usModuleA4D2.TabIndex = 6;
			this.usModuleA4D2.Text = "A4D2";
			this.usModuleA4D2.UseFocusCues = true;
			this.usModuleA4D2.UseMnemonic = false;
			this.usModuleA4D2.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleAO
			// 
			this.usModuleAO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleAO.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleAO.Location = new System.Drawing.Point(222, 33);
			this.usModuleAO.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleAO.Name = "usModuleAO";
			this.usModuleAO.Size = new System.Drawing.Size(50, 23);
			this.usModuleAO.TabIndex = 5;
			this.usModuleAO.Text = "AO";
			this.usModuleAO.UseFocusCues = true;
			this.usModuleAO.UseMnemonic = false;
			this.usModuleAO.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleAI
			// 
			this.usModuleAI.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleAI.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleAI.Location = new System.Drawing.Point(168, 33);
			this.usModuleAI.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleAI.Name = "usModuleAI";
			this.usModuleAI.Size = new System.Drawing.Size(50, 23);
			this.usModuleAI.TabIndex = 4;
			this.usModuleAI.Text = "AI";
			this.usModuleAI.UseFocusCues = true;
			this.usModuleAI.UseMnemonic = false;
			this.usModuleAI.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleDO
			// 
			this.usModuleDO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDO.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDO.Location = new System.Drawing.Point(114, 33);
			this.usModuleDO.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleDO.Name = "usModuleDO";
			this.usModuleDO.Size = new System.Drawing.Size(50, 23);
			this.usModuleDO.TabIndex = 3;
			this.usModuleDO.Text = "DO";
			this.usModuleDO.UseFocusCues = true;
			this.usModuleDO.UseMnemonic = false;
			this.usModuleDO.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleDI
			// 
			this.usModuleDI.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDI.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDI.Location = new System.Drawing.Point(60, 33);
			this.usModuleDI.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleDI.Name = "usModuleDI";
			this.usModuleDI.Size = new System.Drawing.Size(50, 23);
			this.usModuleDI.TabIndex = 2;
			this.usModuleDI.Text = "DI";
			this.usModuleDI.UseFocusCues = true;
			this.usModuleDI.UseMnemonic = false;
			this.usModuleDI.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleDIO
			// 
			this.usModuleDIO.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDIO.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleDIO.Location = new System.Drawing.Point(6, 33);
			this.usModuleDIO.Margin = new System.Windows.Forms.Padding(2);
			this.usModuleDIO.Name = "usModuleDIO";
			this.usModuleDIO.Size = new System.Drawing.Size(50, 23);
			this.usModuleDIO.TabIndex = 1;
			this.usModuleDIO.Text = "DIO";
			this.usModuleDIO.UseFocusCues = true;
			this.usModuleDIO.UseMnemonic = false;
			this.usModuleDIO.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModuleMCU
			// 
			this.usModuleMCU.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleMCU.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModuleMCU.FontSub = new System.Drawing.Font("Segoe UI", 9F);
			this.usModuleMCU.Location = new System.Drawing.Point(6, 6);
			this.usModuleMCU.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
			this.usModuleMCU.Name = "usModuleMCU";
			this.usModuleMCU.PortionArea = 0.5F;
			this.usModuleMCU.Size = new System.Drawing.Size(50, 23);
			this.usModuleMCU.TabIndex = 0;
			this.usModuleMCU.Text = "MCU";
			this.usModuleMCU.UseFocusCues = true;
			this.usModuleMCU.UseMnemonic = false;
			this.usModuleMCU.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
			this.usTitle.Location = new System.Drawing.Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle.Size = new System.Drawing.Size(278, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "Module Type";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupAnalogOutputModuleType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupAnalogOutputModuleType";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(280, 106);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion



    }
}
