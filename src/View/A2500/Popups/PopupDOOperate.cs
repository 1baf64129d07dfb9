/*
 * Offers a titled popup with two buttons, None and Operate, for choosing a ModuleDOOperate action,
 * returning the choice through Value and the Closing event. The shared click handler reads each
 * button's Tag and falls back to None when the Tag is not a ModuleDOOperate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.View;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupDOOperate: UserControl, IMenuControl, IMenuData<ModuleDOOperate>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usOperate;
        private UserButton usNone;
        private IContainer components = null;

        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public ModuleDOOperate Value { get; set; }
        public ModuleDOOperate DefaultValue { get { return ModuleDOOperate.None; } }


        public PopupDOOperate()
        {
            InitializeComponent();
            usNone.Tag = ModuleDOOperate.None;
            usOperate.Tag = ModuleDOOperate.Operate;
        }

        void UbDefault_Click(object sender, EventArgs e)
        {
            Control ui = sender as Control;
            if (ui == null)
                return;

            ModuleDOOperate? t = ui.Tag as ModuleDOOperate?;
            // Value is assigned before Closing is raised so that handlers see it.
            this.Value = t.HasValue ? t.Value : DefaultValue;
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false});
        }

        public void WorkOnOpening()
        {
            this.SelectButton(panel1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two 23-pixel buttons sit at y 6 and 33 in a 62-high panel, leaving 6 pixels below
        /// the second.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usOperate = new UserButton();
            this.usNone = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usOperate);
            this.panel1.Controls.Add(this.usNone);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(123, 62);
            this.panel1.TabIndex = 1;

            this.usOperate.BackColor = SystemColors.ButtonFace;
            this.usOperate.BorderColor = SystemColors.ButtonFace;
            this.usOperate.Location = new Point(6, 33);
            this.usOperate.Margin = new Padding(2);
            this.usOperate.Name = "usOperate";
            this.usOperate.Size = new Size(111, 23);
            this.usOperate.TabIndex = 6;
            this.usOperate.Text = "Operate";
            this.usOperate.UseFocusCues = true;
            this.usOperate.UseMnemonic = false;
            this.usOperate.Click += new EventHandler(this.UbDefault_Click);

            this.usNone.BackColor = SystemColors.ButtonFace;
            this.usNone.BorderColor = SystemColors.ButtonFace;
            this.usNone.Location = new Point(6, 6);
            this.usNone.Margin = new Padding(2);
            this.usNone.Name = "usNone";
            this.usNone.Size = new Size(111, 23);
            this.usNone.TabIndex = 0;
            this.usNone.Text = "None";
            this.usNone.UseFocusCues = true;
            this.usNone.UseMnemonic = false;
            this.usNone.Click += new EventHandler(this.UbDefault_Click);

            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = UserShape.ShapeType.Label;
            this.usTitle.Size = new Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "DO Control";
            this.usTitle.UseGraphicPath = true;

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupDOControl";
            this.Padding = new Padding(1);
            this.Size = new Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
