/*
 * Offers the two ZCT subtrend choices as a popup. Each button's Tag holds its enum value, and a
 * click stores that value in Value and then raises Closing with reason ItemClicked.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupAcZctSubtrend : UserControl, IMenuControl, IMenuData<ModuleAcZctSubTrend>
    {
        public PopupAcZctSubtrend() : base()
        {
            InitializeComponent();

            // Tags are assigned only after InitializeComponent, because the buttons do not exist
            // before it runs.
            usRms.Tag = ModuleAcZctSubTrend.Rms;
            usFund.Tag = ModuleAcZctSubTrend.Fundamental;
        }
        
        public object Source { get; set; }
        public ModuleAcZctSubTrend Value { get; set; }
        public ModuleAcZctSubTrend DefaultValue { get => ModuleAcZctSubTrend.Rms; }

        public event ToolStripDropDownClosingEventHandler Closing;
        private void UbDefault_Click(object sender, EventArgs e)
        {
            var ub = sender as Control;
            if (ub == null) return;
            // A Tag that is null or not a ModuleAcZctSubTrend falls back to Rms rather than
            // throwing.
            Value = (ub.Tag as ModuleAcZctSubTrend? ?? DefaultValue);
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening() => this.SelectButton(panel1);

        private Panel panel1;
        private UserButton usFund;
        private UserButton usRms;
        private UserShape usTitle;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Height 79 is 1 padding + 15 title + 62 panel + 1 padding. The buttons sit 27 pixels
        /// apart (23 high plus a 4 pixel gap).
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            usFund = new UserButton();
            usRms = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(usFund);
            panel1.Controls.Add(usRms);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(123, 62);
            panel1.TabIndex = 1;
            // 
            // usFund
            // 
            usFund.BackColor = SystemColors.ButtonFace;
            usFund.BorderColor = SystemColors.ButtonFace;
            usFund.Location = new Point(6, 33);
            usFund.Margin = new Padding(2);
            usFund.Name = "usFund";
            usFund.Size = new Size(111, 23);
            usFund.TabIndex = 1;
            usFund.Text = "Fund.";
            usFund.UseMnemonic = false;
            usFund.Click += new EventHandler(UbDefault_Click);
            // 
            // usRms
            // 
            usRms.BackColor = SystemColors.ButtonFace;
            usRms.BorderColor = SystemColors.ButtonFace;
            usRms.Location = new Point(6, 6);
            usRms.Margin = new Padding(2);
            usRms.Name = "usRms";
            usRms.Size = new Size(111, 23);
            usRms.TabIndex = 0;
            usRms.Text = "RMS";
            usRms.UseMnemonic = false;
            usRms.Click += new EventHandler(UbDefault_Click);
            // 
            // usTitle
            // 
            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitle.ForeColor = SystemColors.Window;
            usTitle.Location = new Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(123, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "ZCT Trend Data Type";
            usTitle.UseGraphicPath = true;
            // 
            // PopupAcZctSubtrend
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupAcZctSubtrend";
            Padding = new Padding(1);
            Size = new Size(125, 79);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
