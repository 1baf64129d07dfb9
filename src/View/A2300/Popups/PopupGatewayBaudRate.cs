/*
 * Shows a popup list of seven gateway baud rates, from 2400 to 115200, and reports the chosen one.
 * Each button carries a GatewayBaudRate in its Tag, and its text comes from
 * ConfigGWEx.ToDisplayString. A click stores the tag in Value and raises Closing with reason
 * ItemClicked, so the host can read Value and close the drop-down. Before the popup shows,
 * WorkOnOpening focuses the button whose tag matches Value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Config;

namespace LanvoNix.View.A2300.Popups
{
    [ToolboxItem(false)]
    public class PopupGatewayBaudRate : UserControl, IMenuControl
    {
        private Panel panel1;
        private UserButton us4800;
        private UserButton us2400;
        private UserShape userShape1;
        private UserButton us19200;
        private UserButton us9600;
        private UserButton us38400;
        private UserButton us115200;
        private UserButton us57600;
        private IContainer components = null;

        public PopupGatewayBaudRate()
        {
            // Tags and display text are set only after InitializeComponent has created the
            // buttons. The text replaces the designer labels such as "2400 bps".
            InitializeComponent();
            us2400.Tag = GatewayBaudRate._2400;
            us4800.Tag = GatewayBaudRate._4800;
            us9600.Tag = GatewayBaudRate._9600;
            us19200.Tag = GatewayBaudRate._19200;
            us38400.Tag = GatewayBaudRate._38400;
            us57600.Tag = GatewayBaudRate._57600;
            us115200.Tag = GatewayBaudRate._115200;

            us2400.Text = ConfigGWEx.ToDisplayString(GatewayBaudRate._2400);
            us4800.Text = ConfigGWEx.ToDisplayString(GatewayBaudRate._4800);
            us9600.Text = ConfigGWEx.ToDisplayString(GatewayBaudRate._9600);
            us19200.Text = ConfigGWEx.ToDisplayString(GatewayBaudRate._19200);
            us38400.Text = ConfigGWEx.ToDisplayString(GatewayBaudRate._38400);
            us57600.Text = ConfigGWEx.ToDisplayString(GatewayBaudRate._57600);
            us115200.Text = ConfigGWEx.ToDisplayString(GatewayBaudRate._115200);
        }

        public object Source { get; set; }

        public GatewayBaudRate Value { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        private void ubDefault_Click(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null) return;

            // A sender with no baud-rate tag yields _9600. For example, clicking us19200 sets
            // Value to _19200 and then raises Closing.
            Value = (control.Tag as GatewayBaudRate? ?? GatewayBaudRate._9600);

            if (Closing != null)
            {
                ToolStripDropDownClosingEventArgs args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                Closing(this, args);
            }
        }

        public void WorkOnOpening()
        {
            // This uses the same _9600 fallback as the click handler. If Value holds a rate that
            // no button carries, nothing is focused.
            var current =
            panel1
                .Controls
                .OfType<UserButton>()
                .Where(f => (f.Tag as GatewayBaudRate? ?? GatewayBaudRate._9600) == this.Value)
                .FirstOrDefault();

            if (current != null)
                current.Select();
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
        /// The seven 23 px buttons are stacked every 27 px from y = 6 to y = 168. That is why this
        /// popup is taller (214 px) than the five-button popups.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.us115200 = new UserButton();
            this.us57600 = new UserButton();
            this.us38400 = new UserButton();
            this.us4800 = new UserButton();
            this.us19200 = new UserButton();
            this.us9600 = new UserButton();
            this.us2400 = new UserButton();
            this.userShape1 = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.us115200);
            this.panel1.Controls.Add(this.us57600);
            this.panel1.Controls.Add(this.us38400);
            this.panel1.Controls.Add(this.us4800);
            this.panel1.Controls.Add(this.us19200);
            this.panel1.Controls.Add(this.us9600);
            this.panel1.Controls.Add(this.us2400);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(136, 197);
            this.panel1.TabIndex = 0;
            // 
            // us115200
            // 
            this.us115200.BackColor = SystemColors.ButtonFace;
            this.us115200.BorderColor = SystemColors.ButtonFace;
            this.us115200.Location = new Point(6, 168);
            this.us115200.Margin = new Padding(2);
            this.us115200.Name = "us115200";
            this.us115200.Size = new Size(124, 23);
            this.us115200.TabIndex = 6;
            this.us115200.Text = "115200 bps";
            this.us115200.UseMnemonic = false;
            this.us115200.Click += new EventHandler(this.ubDefault_Click);
            // 
            // us57600
            // 
            this.us57600.BackColor = SystemColors.ButtonFace;
            this.us57600.BorderColor = SystemColors.ButtonFace;
            this.us57600.Location = new Point(6, 141);
            this.us57600.Margin = new Padding(2);
            this.us57600.Name = "us57600";
            this.us57600.Size = new Size(124, 23);
            this.us57600.TabIndex = 5;
            this.us57600.Text = "57600 bps";
            this.us57600.UseMnemonic = false;
            this.us57600.Click += new EventHandler(this.ubDefault_Click);
            // 
            // us38400
            // 
            this.us38400.BackColor = SystemColors.ButtonFace;
            this.us38400.BorderColor = SystemColors.ButtonFace;
            this.us38400.Location = new Point(6, 114);
            this.us38400.Margin = new Padding(2);
            this.us38400.Name = "us38400";
            this.us38400.Size = new Size(124, 23);
            this.us38400.TabIndex = 4;
            this.us38400.Text = "38400 bps";
            this.us38400.UseMnemonic = false;
            this.us38400.Click += new EventHandler(this.ubDefault_Click);
            // 
            // us4800
            // 
            this.us4800.BackColor = SystemColors.ButtonFace;
            this.us4800.BorderColor = SystemColors.ButtonFace;
            this.us4800.Location = new Point(6, 33);
            this.us4800.Margin = new Padding(2);
            this.us4800.Name = "us4800";
            this.us4800.Size = new Size(124, 23);
            this.us4800.TabIndex = 1;
            this.us4800.Text = "4800 bps";
            this.us4800.UseMnemonic = false;
            this.us4800.Click += new EventHandler(this.ubDefault_Click);
            // 
            // us19200
            // 
            this.us19200.BackColor = SystemColors.ButtonFace;
            this.us19200.BorderColor = SystemColors.ButtonFace;
            this.us19200.Location = new Point(6, 87);
            this.us19200.Margin = new Padding(2);
            this.us19200.Name = "us19200";
            this.us19200.Size = new Size(124, 23);
            this.us19200.TabIndex = 3;
            this.us19200.Text = "19200 bps";
            this.us19200.UseMnemonic = false;
            this.us19200.Click += new EventHandler(this.ubDefault_Click);
            // 
            // us9600
            // 
            this.us9600.BackColor = SystemColors.ButtonFace;
            this.us9600.BorderColor = SystemColors.ButtonFace;
            this.us9600.Location = new Point(6, 60);
            this.us9600.Margin = new Padding(2);
            this.us9600.Name = "us9600";
            this.us9600.Size = new Size(124, 23);
            this.us9600.TabIndex = 2;
            this.us9600.Text = "9600 bps";
            this.us9600.UseMnemonic = false;
            this.us9600.Click += new EventHandler(this.ubDefault_Click);
            // 
            // us2400
            // 
            this.us2400.BackColor = SystemColors.ButtonFace;
            this.us2400.BorderColor = SystemColors.ButtonFace;
            this.us2400.Location = new Point(6, 6);
            this.us2400.Margin = new Padding(2);
            this.us2400.Name = "us2400";
            this.us2400.Size = new Size(124, 23);
            this.us2400.TabIndex = 0;
            this.us2400.Text = "2400 bps";
            this.us2400.UseMnemonic = false;
            this.us2400.Click += new EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = DockStyle.Top;
            this.userShape1.ForeColor = SystemColors.Window;
            this.userShape1.Location = new Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "Bit Rate";
            // 
            // PopupGatewayBaudRate
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupGatewayBaudRate";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 214);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
