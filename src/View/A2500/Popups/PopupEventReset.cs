/*
 * Lets the user pick an event reset mode from four buttons. The constructor binds each button to a
 * ModuleEventReset value through its Tag. All four clicks share one handler, which copies that Tag
 * into Value and then raises Closing. WorkOnOpening passes the button panel to SelectButton when
 * the popup opens.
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
    public class PopupEventReset : UserControl, IMenuControl, IMenuData<ModuleEventReset>
    {
        public PopupEventReset() : base()
        {
            InitializeComponent();

            usDisable.Tag = ModuleEventReset.Disable;
            usLed.Tag = ModuleEventReset.LED;
            usDO.Tag = ModuleEventReset.DO;
            usBoth.Tag = ModuleEventReset.Both;
        }

        /// <summary>
        /// Null, empty or whitespace titles are ignored, so the designer text "Event Reset" is
        /// kept.
        /// </summary>
        public string Title { get => usTitle.Text; set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public object Source { get; set; }
        public ModuleEventReset Value { get; set; }
        public ModuleEventReset DefaultValue { get => ModuleEventReset.Disable; }

        public event ToolStripDropDownClosingEventHandler Closing;
        private void UbDefault_Click(object sender, EventArgs e)
        {
            var ub = sender as Control;
            if (ub == null) return;
            // Value is written before Closing fires, so a Closing handler already sees the new
            // choice.
            Value = (ub.Tag as ModuleEventReset? ?? DefaultValue);
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening() => this.SelectButton(panel1);

        private Panel panel1;
        private UserButton usLed;
        private UserButton usDisable;
        private UserShape usTitle;
        private UserButton usDO;
        private UserButton usBoth;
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
        /// Height 133 = 1 + 15 title + 116 panel + 1. The buttons start at y 6 and step down by 27.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            usBoth = new UserButton();
            usDO = new UserButton();
            usLed = new UserButton();
            usDisable = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(usBoth);
            panel1.Controls.Add(usDO);
            panel1.Controls.Add(usLed);
            panel1.Controls.Add(usDisable);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(123, 116);
            panel1.TabIndex = 1;
            // 
            // usBoth
            // 
            usBoth.BackColor = SystemColors.ButtonFace;
            usBoth.BorderColor = SystemColors.ButtonFace;
            usBoth.Location = new Point(6, 87);
            usBoth.Margin = new Padding(2);
            usBoth.Name = "usBoth";
            usBoth.Size = new Size(111, 23);
            usBoth.TabIndex = 2;
            usBoth.Text = "Both";
            usBoth.UseMnemonic = false;
            usBoth.Click += new EventHandler(UbDefault_Click);
            // 
            // usDO
            // 
            usDO.BackColor = SystemColors.ButtonFace;
            usDO.BorderColor = SystemColors.ButtonFace;
            usDO.Location = new Point(6, 60);
            usDO.Margin = new Padding(2);
            usDO.Name = "usDO";
            usDO.Size = new Size(111, 23);
            usDO.TabIndex = 1;
            usDO.Text = "DO";
            usDO.UseMnemonic = false;
            usDO.Click += new EventHandler(UbDefault_Click);
            // 
            // usLed
            // 
            usLed.BackColor = SystemColors.ButtonFace;
            usLed.BorderColor = SystemColors.ButtonFace;
            usLed.Location = new Point(6, 33);
            usLed.Margin = new Padding(2);
            usLed.Name = "usLed";
            usLed.Size = new Size(111, 23);
            usLed.TabIndex = 1;
            usLed.Text = "Event LED";
            usLed.UseMnemonic = false;
            usLed.Click += new EventHandler(UbDefault_Click);
            // 
            // usDisable
            // 
            usDisable.BackColor = SystemColors.ButtonFace;
            usDisable.BorderColor = SystemColors.ButtonFace;
            usDisable.Location = new Point(6, 6);
            usDisable.Margin = new Padding(2);
            usDisable.Name = "usDisable";
            usDisable.Size = new Size(111, 23);
            usDisable.TabIndex = 0;
            usDisable.Text = "Disable";
            usDisable.UseMnemonic = false;
            usDisable.Click += new EventHandler(UbDefault_Click);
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
            usTitle.Text = "Event Reset";
            usTitle.UseGraphicPath = true;
            // 
            // PopupEventReset
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupEventReset";
            Padding = new Padding(1);
            Size = new Size(125, 133);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
