using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus;
using System.ComponentModel;
using LanvoNix.Modbus.A3700.Module.Setup;
namespace LanvoNix.View.A3700.Popups
{
    [ToolboxItem(false)]
    public class PopupEventEnable : System.Windows.Forms.UserControl, IMenuControl
    {
        private UserShape usTitle;
        private UserButton usOver;
        private UserButton usOff;
        private UserButton usBoth;
        private UserButton usUnder;
        private Panel panel1;
        public string Title
        {
            get
            {
                return usTitle.Text;
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value;
            }
        }
        public object Source { get; set; }

        public EventEnableType Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;
        private System.ComponentModel.IContainer components = null;

        public PopupEventEnable()
        {
            InitializeComponent();
            usOff.Tag = EventEnableType.Off;
            usOver.Tag = EventEnableType.Over;
            usUnder.Tag = EventEnableType.Under;
            usBoth.Tag = EventEnableType.Both;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ct = sender as Control;
            if (ct == null) return;
            Value = (ct.Tag as EventEnableType?).GetValueOrDefault();
            if (Closing != null)
            {
                var ee = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                ee.Cancel = false;
                Closing(this, ee);
            }
        }

        public void WorkOnOpening()
        {
            var us = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as EventEnableType?).GetValueOrDefault() == Value).FirstOrDefault();
            if (us != null) us.Select();
        }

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
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.usOver = new LanvoNix.Presentation.UserButton();
            this.usOff = new LanvoNix.Presentation.UserButton();
            this.usBoth = new LanvoNix.Presentation.UserButton();
            this.usUnder = new LanvoNix.Presentation.UserButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            this.usTitle.Size = new System.Drawing.Size(136, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Event Enable";
            // 
            // usOver
            // 
            this.usOver.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.Location = new System.Drawing.Point(6, 33);
            this.usOver.Margin = new System.Windows.Forms.Padding(2);
            this.usOver.Name = "usOver";
            this.usOver.Padding = new System.Windows.Forms.Padding(1);
            this.usOver.Size = new System.Drawing.Size(124, 23);
            this.usOver.TabIndex = 1;
            this.usOver.Text = "Over";
            this.usOver.UseFocusCues = true;
            this.usOver.UseMnemonic = false;
            this.usOver.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usOff
            // 
            this.usOff.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOff.Location = new System.Drawing.Point(6, 6);
            this.usOff.Margin = new System.Windows.Forms.Padding(2);
            this.usOff.Name = "usOff";
            this.usOff.Padding = new System.Windows.Forms.Padding(1);
            this.usOff.Size = new System.Drawing.Size(124, 23);
            this.usOff.TabIndex = 0;
            this.usOff.Text = "Off";
            this.usOff.UseFocusCues = true;
            this.usOff.UseMnemonic = false;
            this.usOff.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usBoth
            // 
            this.usBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.Location = new System.Drawing.Point(6, 87);
            this.usBoth.Name = "usBoth";
            this.usBoth.Padding = new System.Windows.Forms.Padding(1);
            this.usBoth.Size = new System.Drawing.Size(124, 23);
            this.usBoth.TabIndex = 3;
            this.usBoth.Text = "Both";
            this.usBoth.UseFocusCues = true;
            this.usBoth.UseMnemonic = false;
            this.usBoth.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUnder
            // 
            this.usUnder.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.Location = new System.Drawing.Point(6, 60);
            this.usUnder.Margin = new System.Windows.Forms.Padding(2);
            this.usUnder.Name = "usUnder";
            this.usUnder.Padding = new System.Windows.Forms.Padding(1);
            this.usUnder.Size = new System.Drawing.Size(124, 23);
            this.usUnder.TabIndex = 2;
            this.usUnder.Text = "Under";
            this.usUnder.UseFocusCues = true;
            this.usUnder.UseMnemonic = false;
            this.usUnder.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usUnder);
            this.panel1.Controls.Add(this.usBoth);
            this.panel1.Controls.Add(this.usOff);
            this.panel1.Controls.Add(this.usOver);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 116);
            this.panel1.TabIndex = 1;
            // 
            // PopupEventEnable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupEventEnable";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
