/*
 * Shows a titled popup grid of ten buttons for choosing the numeric result type, signed and
 * unsigned integers of 8 to 64 bits plus Float32 and Double64, and returns the pick through Value
 * and the Closing event. Button Tags hold the enum values that the shared click handler reads
 * back. WorkOnOpening only passes the panel to SelectButton and changes no labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LanvoNix.View;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2500.Custom;

namespace LanvoNix.View.A2500.Popups
{
    [ToolboxItem(false)]
    public class PopupCustomExprResultType: UserControl, IMenuControl, IMenuData<CustomExprResultType>
    {
        private Panel panel1;
        private UserShape usTitle;
        private UserButton usUInt32;
        private UserButton usFloat32;
        private UserButton usInt32;
        private UserButton usUInt16;
        private UserButton usInt16;
        private UserButton usUInt8;
        private UserButton usInt8;
        private UserButton usUInt64;
        private UserButton usDouble64;
        private UserButton usInt64;
        private IContainer components = null;

        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public CustomExprResultType Value { get; set; }
        public CustomExprResultType DefaultValue { get { return CustomExprResultType.Float32; } }


        public PopupCustomExprResultType()
        {
            InitializeComponent();

            // These Tags must match the labels set in InitializeComponent, because the click
            // handler takes the result from Tag alone.
            usInt8.Tag = CustomExprResultType.Int8;
            usUInt8.Tag = CustomExprResultType.UInt8;
            usInt16.Tag = CustomExprResultType.Int16;
            usUInt16.Tag = CustomExprResultType.UInt16;
            usInt32.Tag = CustomExprResultType.Int32;
            usUInt32.Tag = CustomExprResultType.UInt32;
            usInt64.Tag = CustomExprResultType.Int64;
            usUInt64.Tag = CustomExprResultType.UInt64;
            usFloat32.Tag = CustomExprResultType.Float32;
            usDouble64.Tag = CustomExprResultType.Double64;
        }

        void UbDefault_Click(object sender, EventArgs e)
        {
            Control ui = sender as Control;
            if (ui == null)
                return;

            // A Tag that is not a boxed CustomExprResultType gives null here, and Value becomes
            // Float32.
            CustomExprResultType? t = ui.Tag as CustomExprResultType?;
            this.Value = t.HasValue ? t.Value : DefaultValue;
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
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
        /// Buttons are 86 wide in two columns at x 6 and 96, so the left one spans 6 to 92 and the
        /// right 96 to 182 inside the 188-wide panel.
        /// </summary>
        private static void SetupButton(UserButton button, string name, string text, int x, int y, int tabIndex, EventHandler click)
        {
            button.BackColor = SystemColors.ButtonFace;
            button.BorderColor = SystemColors.ButtonFace;
            button.Location = new Point(x, y);
            button.Margin = new Padding(2);
            button.Name = name;
            button.Size = new Size(86, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseMnemonic = false;
            button.Click += click;
        }

        /// <summary>
        /// Rows sit at y 6, 33, 60, 87 and 114, signed types on the left and unsigned on the right,
        /// with Float32 and Double64 last; tab indexes run 0 to 9 left to right, row by row.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usUInt32 = new UserButton();
            this.usFloat32 = new UserButton();
            this.usInt32 = new UserButton();
            this.usInt16 = new UserButton();
            this.usUInt16 = new UserButton();
            this.usTitle = new UserShape();
            this.usUInt8 = new UserButton();
            this.usInt8 = new UserButton();
            this.usDouble64 = new UserButton();
            this.usInt64 = new UserButton();
            this.usUInt64 = new UserButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usUInt64);
            this.panel1.Controls.Add(this.usUInt32);
            this.panel1.Controls.Add(this.usDouble64);
            this.panel1.Controls.Add(this.usFloat32);
            this.panel1.Controls.Add(this.usInt64);
            this.panel1.Controls.Add(this.usInt32);
            this.panel1.Controls.Add(this.usInt8);
            this.panel1.Controls.Add(this.usUInt8);
            this.panel1.Controls.Add(this.usInt16);
            this.panel1.Controls.Add(this.usUInt16);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(188, 143);
            this.panel1.TabIndex = 1;

            SetupButton(this.usUInt32, "usUInt32", "UInt32", 96, 60, 5, UbDefault_Click);
            SetupButton(this.usFloat32, "usFloat32", "Float32", 6, 114, 8, UbDefault_Click);
            SetupButton(this.usInt32, "usInt32", "Int32", 6, 60, 4, UbDefault_Click);
            SetupButton(this.usInt16, "usInt16", "Int16", 6, 33, 2, UbDefault_Click);
            SetupButton(this.usUInt16, "usUInt16", "UInt16", 96, 33, 3, UbDefault_Click);

            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = UserShape.ShapeType.Label;
            this.usTitle.Size = new Size(188, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Result Type";
            this.usTitle.UseGraphicPath = true;

            SetupButton(this.usUInt8, "usUInt8", "UInt8", 96, 6, 1, UbDefault_Click);
            SetupButton(this.usInt8, "usInt8", "Int8", 6, 6, 0, UbDefault_Click);
            SetupButton(this.usDouble64, "usDouble64", "Double64", 96, 114, 9, UbDefault_Click);
            SetupButton(this.usInt64, "usInt64", "Int64", 6, 87, 6, UbDefault_Click);
            SetupButton(this.usUInt64, "usUInt64", "UInt64", 96, 87, 7, UbDefault_Click);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupCustomExprResultType";
            this.Padding = new Padding(1);
            this.Size = new Size(190, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
