/*
 * Offers a popup with two buttons for choosing a HoldModeDO value. The constructor stores each
 * button's value in its Tag, and a shared click handler copies that Tag into Value and raises
 * Closing so the host can close the popup. WorkOnOpening focuses the button that matches the
 * current Value.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;
using LanvoNix.Properties;
using LanvoNix.View.A3700N.Popups;

namespace LanvoNix.View.A3500E.Popups
{
    [ToolboxItem(false)]
    public class PopupHoldModeDO3500E : UserControl, IMenuControl, IMenuData<HoldModeDO>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usDefiniteTime;
        private UserButton usContinuous;

        public object Source { get; set; }

        public HoldModeDO Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private System.ComponentModel.IContainer components = null;

        public PopupHoldModeDO3500E()
        {
            InitializeComponent();

            // Tags are set after InitializeComponent because the buttons do not exist before it;
            // the click handler and WorkOnOpening both rely on them.
            this.usContinuous.Tag = HoldModeDO.Continuous;
            this.usDefiniteTime.Tag = HoldModeDO.DefiniteTime;
        }

        private void UbDefault_Click(object sender, EventArgs e)
        {
            var a = sender as Control;

            if (a == null)
                return;
            
            // A Tag that is not a HoldModeDO gives the enum's default value instead of throwing.
            this.Value = (a.Tag as HoldModeDO?).GetValueOrDefault();

            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // If no button's Tag matches Value, nothing is selected.
            var first = this.panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as HoldModeDO?).GetValueOrDefault() == this.Value).FirstOrDefault();
            first?.Select();
        }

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.usDefiniteTime = new LanvoNix.Presentation.UserButton();
            this.usContinuous = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usDefiniteTime);
            this.panel1.Controls.Add(this.usContinuous);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 64);
            this.panel1.TabIndex = 1;
            // 
            // usDefiniteTime
            // 
            this.usDefiniteTime.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefiniteTime.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefiniteTime.Location = new System.Drawing.Point(6, 33);
            this.usDefiniteTime.Margin = new System.Windows.Forms.Padding(2);
            this.usDefiniteTime.Name = "usDefiniteTime";
            this.usDefiniteTime.Size = new System.Drawing.Size(124, 23);
            this.usDefiniteTime.TabIndex = 2;
            this.usDefiniteTime.Text = "Definite Time";
            this.usDefiniteTime.UseFocusCues = true;
            this.usDefiniteTime.UseMnemonic = false;
            this.usDefiniteTime.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usContinuous
            // 
            this.usContinuous.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usContinuous.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usContinuous.Location = new System.Drawing.Point(6, 6);
            this.usContinuous.Margin = new System.Windows.Forms.Padding(2);
            this.usContinuous.Name = "usContinuous";
            this.usContinuous.Size = new System.Drawing.Size(124, 23);
            this.usContinuous.TabIndex = 0;
            this.usContinuous.Text = "Continuous";
            this.usContinuous.UseFocusCues = true;
            this.usContinuous.UseMnemonic = false;
            this.usContinuous.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(136, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Hold Mode";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupHoldModeDO3500E
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupHoldModeDO3500E";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 81);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
