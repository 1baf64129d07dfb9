/*
 * Shows a small popup where the user picks the analog input type, 0-20mA or 4-20mA. The
 * constructor stores each button's ModuleAIInputType in its Tag. Both buttons share one click
 * handler that copies the clicked button's tag into Value and raises Closing with reason
 * ItemClicked, so a subscriber can read Value. WorkOnOpening hands the button panel to the
 * SelectButton extension.
 */
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupAIInputType : UserControl, IMenuControl, IMenuData<ModuleAIInputType>
    {
        private Panel panel1;
        private UserButton us_0_20mA;
        private UserButton us_4_20mA;
        private UserShape usTitle;
        public string Title
        {
            get
            {
                return usTitle.Text;
            }
            set
            {
                // A null or blank title is ignored, so the label keeps its current text, which
                // starts as "Input Type" from InitializeComponent.
                if(!string.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }
        public object Source
        { get; set; }
        public ModuleAIInputType Value
        { get; set; }
        public ModuleAIInputType DefaultValue
        { get => ModuleAIInputType._4_20mA; }
        public event ToolStripDropDownClosingEventHandler Closing;

        #region components
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region constructor, dispose
        public PopupAIInputType()
        {
            InitializeComponent();
            // The tags must be set after InitializeComponent, because that is where the buttons
            // are created.
            us_4_20mA.Tag = ModuleAIInputType._4_20mA;
            us_0_20mA.Tag = ModuleAIInputType._0_20mA;
        }
        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if(control == null)
                return;
            // The as-cast gives null when the sender's Tag is missing or of another type, and then
            // DefaultValue is used.
            Value = (control.Tag as ModuleAIInputType?) ?? DefaultValue;
            // Value is set before Closing is raised, so every Closing handler sees the new choice.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }
        #endregion
        #region public
        public void WorkOnOpening() => this.SelectButton<ModuleAIInputType, Panel>(panel1);
        #endregion
        #region protected
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.us_0_20mA = new LanvoNix.Presentation.UserButton();
            this.us_4_20mA = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.us_0_20mA);
            this.panel1.Controls.Add(this.us_4_20mA);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // us_0_20mA
            // 
            this.us_0_20mA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.us_0_20mA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.us_0_20mA.Location = new System.Drawing.Point(6, 33);
            this.us_0_20mA.Margin = new System.Windows.Forms.Padding(2);
            this.us_0_20mA.Name = "us_0_20mA";
            this.us_0_20mA.Size = new System.Drawing.Size(111, 23);
            this.us_0_20mA.TabIndex = 1;
            this.us_0_20mA.Text = "0-20mA";
            this.us_0_20mA.UseMnemonic = false;
            this.us_0_20mA.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // us_4_20mA
            // 
            this.us_4_20mA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.us_4_20mA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.us_4_20mA.Location = new System.Drawing.Point(6, 6);
            this.us_4_20mA.Margin = new System.Windows.Forms.Padding(2);
            this.us_4_20mA.Name = "us_4_20mA";
            this.us_4_20mA.Size = new System.Drawing.Size(111, 23);
            this.us_4_20mA.TabIndex = 0;
            this.us_4_20mA.Text = "4-20mA";
            this.us_4_20mA.UseMnemonic = false;
            this.us_4_20mA.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "Input Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupAIInputType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupAIInputType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
