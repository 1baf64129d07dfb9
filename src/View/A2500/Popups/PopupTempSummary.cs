/*
 * Provides a popup for choosing a ModuleTempSummary with two buttons. The constructor puts Highest
 * in usNormal's Tag and AllTsen in usReverse's. A click stores the tag in m_param and raises
 * Closing so the host can read Value. There is no Title property, and usTitle is private, so the
 * header always shows its designer text "Summary Type".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups {

    [ToolboxItem(false)]
    public class PopupTempSummary : UserControl, IMenuControl, IMenuData<ModuleTempSummary> {

        #region [Fields]

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private UserButton usReverse;
        private UserButton usNormal;
        private UserShape usTitle;
        private ModuleTempSummary m_param;

        #endregion [Fields]

        #region [Constructor]

        public PopupTempSummary() {
            this.InitializeComponent();

            // usNormal carries Highest, labelled "Highest", and usReverse carries AllTsen,
            // labelled "All Sensors".
            usNormal.Tag = ModuleTempSummary.Highest;
            usReverse.Tag = ModuleTempSummary.AllTsen;
        }

        #endregion [Constructor]

        #region [Events]

        public event ToolStripDropDownClosingEventHandler Closing;

        private void UbDefault_Click(object sender, EventArgs e) {
            var button = sender as Control;
            if (button == null)
                return;

            // A null or foreign Tag value falls back to DefaultValue, Highest; clicking "All
            // Sensors" stores AllTsen.
            var value = button.Tag as ModuleTempSummary?;
            m_param = value.HasValue ? value.Value : this.DefaultValue;

            // Closing is fired only if something has subscribed.
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion [Events]

        #region [IMenuControl]

        /// <summary>
        /// Runs when the popup opens and hands the button panel to SelectButton.
        /// </summary>
        public void WorkOnOpening() => this.SelectButton(panel1);

        #endregion [IMenuControl]

        #region [IMenuData]

        public object Source { get; set; }

        public ModuleTempSummary Value {
            get { return this.m_param; }
            set { this.m_param = value; }
        }

        public ModuleTempSummary DefaultValue {
            get { return ModuleTempSummary.Highest; }
        }

        #endregion [IMenuData]

        #region Designer

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usReverse = new LanvoNix.Presentation.UserButton();
            this.usNormal = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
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
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usReverse
            // 
            this.usReverse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.Location = new System.Drawing.Point(6, 33);
            this.usReverse.Margin = new System.Windows.Forms.Padding(2);
            this.usReverse.Name = "usReverse";
            this.usReverse.Size = new System.Drawing.Size(111, 23);
            this.usReverse.TabIndex = 1;
            this.usReverse.Text = "All Sensors";
            this.usReverse.UseMnemonic = false;
            this.usReverse.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usNormal
            // 
            this.usNormal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.Location = new System.Drawing.Point(6, 6);
            this.usNormal.Margin = new System.Windows.Forms.Padding(2);
            this.usNormal.Name = "usNormal";
            this.usNormal.Size = new System.Drawing.Size(111, 23);
            this.usNormal.TabIndex = 0;
            this.usNormal.Text = "Highest";
            this.usNormal.UseMnemonic = false;
            this.usNormal.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Summary Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupTempSummary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupTempSummary";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    };
}
