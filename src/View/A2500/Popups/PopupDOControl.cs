/*
 * Shows a popup where the user picks a digital-output control command: None, Open or Close. Unlike
 * the other popups, it has no Title property. The constructor stores each button's ModuleDOControl
 * in its Tag. One shared click handler copies the clicked button's tag into Value and raises
 * Closing with reason ItemClicked. WorkOnOpening passes the button panel to the SelectButton
 * extension.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupDOControl : UserControl, IMenuControl, IMenuData<ModuleDOControl>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usOpen;
        private UserButton usNone;
        private UserButton usClose;
        public object Source
        { get; set; }
        public ModuleDOControl Value
        { get; set; }
        /// <summary>
        /// Used when the clicked control has no ModuleDOControl tag.
        /// </summary>
        public ModuleDOControl DefaultValue
        { get => ModuleDOControl.None; }
        public event ToolStripDropDownClosingEventHandler Closing;

        #region components
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region constructor, dispose
        public PopupDOControl()
        {
            InitializeComponent();
            // Set after InitializeComponent has created the buttons. UbDefault_Click reads these
            // tags back to decide Value.
            usNone.Tag = ModuleDOControl.None;
            usOpen.Tag = ModuleDOControl.Open;
            usClose.Tag = ModuleDOControl.Close;
        }
        private void UbDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if(control == null)
                return;
            // A missing Tag, or a Tag of another type, makes the as-cast give null, so Value
            // becomes None.
            Value = (control.Tag as ModuleDOControl?) ?? DefaultValue;
            // Value is assigned first, so Closing subscribers read the chosen command.
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }
        #endregion
        #region public
        public void WorkOnOpening() => this.SelectButton<ModuleDOControl, Panel>(panel1);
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
            this.usOpen = new LanvoNix.Presentation.UserButton();
            this.usNone = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.usClose = new LanvoNix.Presentation.UserButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usClose);
            this.panel1.Controls.Add(this.usOpen);
            this.panel1.Controls.Add(this.usNone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 89);
            this.panel1.TabIndex = 1;
            // 
            // usOperate
            // 
            this.usOpen.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOpen.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOpen.Location = new System.Drawing.Point(6, 33);
            this.usOpen.Margin = new System.Windows.Forms.Padding(2);
            this.usOpen.Name = "usOperate";
            this.usOpen.Size = new System.Drawing.Size(111, 23);
            this.usOpen.TabIndex = 6;
            this.usOpen.Text = "Open";
            this.usOpen.UseFocusCues = true;
            this.usOpen.UseMnemonic = false;
            this.usOpen.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usNone
            // 
            this.usNone.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.Location = new System.Drawing.Point(6, 6);
            this.usNone.Margin = new System.Windows.Forms.Padding(2);
            this.usNone.Name = "usNone";
            this.usNone.Size = new System.Drawing.Size(111, 23);
            this.usNone.TabIndex = 0;
            this.usNone.Text = "None";
            this.usNone.UseFocusCues = true;
            this.usNone.UseMnemonic = false;
            this.usNone.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "DO Control";
            this.usTitle.UseGraphicPath = true;
            // 
            // usClose
            // 
            this.usClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usClose.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usClose.Location = new System.Drawing.Point(6, 60);
            this.usClose.Margin = new System.Windows.Forms.Padding(2);
            this.usClose.Name = "userButton1";
            this.usClose.Size = new System.Drawing.Size(111, 23);
            this.usClose.TabIndex = 6;
            this.usClose.Text = "Close";
            this.usClose.UseFocusCues = true;
            this.usClose.UseMnemonic = false;
            this.usClose.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // PopupDOControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupDOControl";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
