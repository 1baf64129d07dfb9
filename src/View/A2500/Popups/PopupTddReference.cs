/*
 * Popup menu control offering two TDD reference choices as buttons, each carrying its enum value
 * in Tag. A click stores that value in Value and raises Closing with ItemClicked so the host can
 * close the dropdown. The host is expected to call WorkOnOpening when the popup opens, which
 * passes the button panel to SelectButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupTddReference : UserControl, IMenuControl, IMenuData<ModuleTddReference>
    {
        private Panel panel1;
        private UserButton usPeakDemand;
        private UserButton usTddNominalCurrent;
        private UserShape usTitle;

        public object Source { get; set; }

        public ModuleTddReference Value { get; set; }

        public ModuleTddReference DefaultValue { get => ModuleTddReference.TddNominalCurrent; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private System.ComponentModel.IContainer components = null;

        public PopupTddReference()
        {
            InitializeComponent();

            // Tags let the one shared click handler read the choice without knowing which button
            // fired it.
            this.usTddNominalCurrent.Tag = ModuleTddReference.TddNominalCurrent;
            this.usPeakDemand.Tag = ModuleTddReference.PeakDemand;
        }

        // Raise event with the request the menu to close
        private void UbDefault_Click(object sender, EventArgs e)
        {
            if (!(sender is System.Windows.Forms.Control button))
                return;

            // Falls back to DefaultValue when Tag holds no ModuleTddReference; a sender that isn't
            // a control returns early and raises nothing.
            this.Value = button.Tag is ModuleTddReference value ? value : this.DefaultValue;

            this.Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        // Called by external setting up the control accordingly to the Value property
        public void WorkOnOpening()
        {
            // panel1 is passed because it holds both choice buttons.
            this.SelectButton(this.panel1);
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
        /// usTitle is added after panel1, so it docks to the top first and panel1 fills the space
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            usPeakDemand = new UserButton();
            usTddNominalCurrent = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(usPeakDemand);
            panel1.Controls.Add(usTddNominalCurrent);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(143, 62);
            panel1.TabIndex = 1;
            // 
            // usPeakDemand
            // 
            usPeakDemand.BackColor = SystemColors.ButtonFace;
            usPeakDemand.BorderColor = SystemColors.ButtonFace;
            usPeakDemand.Location = new Point(6, 33);
            usPeakDemand.Margin = new Padding(2);
            usPeakDemand.Name = "usPeakDemand";
            usPeakDemand.Size = new Size(131, 23);
            usPeakDemand.TabIndex = 1;
            usPeakDemand.Text = "Peak Demand";
            usPeakDemand.UseMnemonic = false;
            usPeakDemand.Click += UbDefault_Click;
            // 
            // usTddNominalCurrent
            // 
            usTddNominalCurrent.BackColor = SystemColors.ButtonFace;
            usTddNominalCurrent.BorderColor = SystemColors.ButtonFace;
            usTddNominalCurrent.Location = new Point(6, 6);
            usTddNominalCurrent.Margin = new Padding(2);
            usTddNominalCurrent.Name = "usTddNominalCurrent";
            usTddNominalCurrent.Size = new Size(131, 23);
            usTddNominalCurrent.TabIndex = 0;
            usTddNominalCurrent.Text = "TDD Nominal";
            usTddNominalCurrent.UseMnemonic = false;
            usTddNominalCurrent.Click += UbDefault_Click;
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
            usTitle.Size = new Size(143, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "TDD Reference Selection";
            usTitle.UseGraphicPath = true;
            // 
            // PopupTddReference
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupTddReference";
            Padding = new Padding(1);
            Size = new Size(145, 79);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
