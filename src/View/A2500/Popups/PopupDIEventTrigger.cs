/*
 * Shows a popup where the user picks a digital-input event trigger: Disable, Close, Open or Both.
 * The constructor stores each button's ModuleDIEventTrigger in its Tag. All four buttons share one
 * click handler that copies the clicked button's tag into Value and then raises Closing with
 * reason ItemClicked. WorkOnOpening passes the panel that holds the buttons to the SelectButton
 * extension.
 */
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupDIEventTrigger : UserControl, IMenuControl, IMenuData<ModuleDIEventTrigger>
    {
        private Panel panel1;
        private UserButton usClose;
        private UserButton usDisable;
        private UserShape usTitle;
        private UserButton usOpen;
        private UserButton usBoth;
        public string Title
        {
            get
            {
                return usTitle.Text;
            }
            set
            {
                // A null or blank title is ignored, so the label keeps its current text, which
                // starts as "DI Event Trigger".
                if(!string.IsNullOrWhiteSpace(value))
                    usTitle.Text = value;
            }
        }
        public object Source
        { get; set; }
        public ModuleDIEventTrigger Value
        { get; set; }
        /// <summary>
        /// Used when the clicked control has no ModuleDIEventTrigger tag.
        /// </summary>
        public ModuleDIEventTrigger DefaultValue
        { get => ModuleDIEventTrigger.Disable; }
        public event ToolStripDropDownClosingEventHandler Closing;
        #region components
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region constructor, dispose
        public PopupDIEventTrigger()
        {
            InitializeComponent();
            // Each tag pairs a button with the value that UbDefault_Click stores. A new button
            // needs both a Tag here and a Click subscription in InitializeComponent.
            usDisable.Tag = ModuleDIEventTrigger.Disable;
            usClose.Tag = ModuleDIEventTrigger.Close;
            usOpen.Tag = ModuleDIEventTrigger.Open;
            usBoth.Tag = ModuleDIEventTrigger.Both;
        }
        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if(control == null)
                return;
            // If the Tag is missing or of another type, the as-cast gives null and Value becomes
            // DefaultValue (Disable).
            Value = (control.Tag as ModuleDIEventTrigger?) ?? DefaultValue;
            // Closing is raised only after Value has been updated, and only when a subscriber
            // exists.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }
        #endregion
        #region public
        /// <summary>
        /// Uses panel1 because it is the container that holds all four tagged buttons.
        /// </summary>
        public void WorkOnOpening() => this.SelectButton<ModuleDIEventTrigger, Panel>(panel1);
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
            this.usBoth = new LanvoNix.Presentation.UserButton();
            this.usOpen = new LanvoNix.Presentation.UserButton();
            this.usClose = new LanvoNix.Presentation.UserButton();
            this.usDisable = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usBoth);
            this.panel1.Controls.Add(this.usOpen);
            this.panel1.Controls.Add(this.usClose);
            this.panel1.Controls.Add(this.usDisable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 116);
            this.panel1.TabIndex = 1;
            // 
            // usBoth
            // 
            this.usBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.Location = new System.Drawing.Point(6, 87);
            this.usBoth.Margin = new System.Windows.Forms.Padding(2);
            this.usBoth.Name = "usBoth";
            this.usBoth.Size = new System.Drawing.Size(111, 23);
            this.usBoth.TabIndex = 2;
            this.usBoth.Text = "Both";
            this.usBoth.UseMnemonic = false;
            this.usBoth.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usOpen
            // 
            this.usOpen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOpen.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOpen.Location = new System.Drawing.Point(6, 60);
            this.usOpen.Margin = new System.Windows.Forms.Padding(2);
            this.usOpen.Name = "usOpen";
            this.usOpen.Size = new System.Drawing.Size(111, 23);
            this.usOpen.TabIndex = 1;
            this.usOpen.Text = "Open";
            this.usOpen.UseMnemonic = false;
            this.usOpen.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usClose
            // 
            this.usClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usClose.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usClose.Location = new System.Drawing.Point(6, 33);
            this.usClose.Margin = new System.Windows.Forms.Padding(2);
            this.usClose.Name = "usClose";
            this.usClose.Size = new System.Drawing.Size(111, 23);
            this.usClose.TabIndex = 1;
            this.usClose.Text = "Close";
            this.usClose.UseMnemonic = false;
            this.usClose.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usDisable
            // 
            this.usDisable.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.Location = new System.Drawing.Point(6, 6);
            this.usDisable.Margin = new System.Windows.Forms.Padding(2);
            this.usDisable.Name = "usDisable";
            this.usDisable.Size = new System.Drawing.Size(111, 23);
            this.usDisable.TabIndex = 0;
            this.usDisable.Text = "Disable";
            this.usDisable.UseMnemonic = false;
            this.usDisable.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "DI Event Trigger";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupDIEventMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupDIEventMode";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
