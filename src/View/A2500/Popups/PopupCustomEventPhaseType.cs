/*
 * Presents a titled popup with four buttons for choosing a phase, A, B, C or All, and hands the
 * pick back through Value and the Closing event. Each button carries its enum value in Tag, so one
 * shared click handler serves all four. The host should set IsAverage before calling
 * WorkOnOpening, since that call relabels the All button from it.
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
    public class PopupCustomEventPhaseType: UserControl, IMenuControl, IMenuData<CustomEventPhaseType>
    {
        private Panel panel1;
        private UserButton usPhaseB;
        private UserButton usPhaseA;
        private UserShape usTitle;
        private UserButton usPhaseC;
        private UserButton usPhaseAll;
        private IContainer components = null;

        public string Title 
        { 
            get { return usTitle.Text; }
            // Null or blank titles are ignored, so the previous text, initially "Data Details",
            // stays.
            set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; }
        }
        public event ToolStripDropDownClosingEventHandler Closing;
        public object Source { get; set; }

        public CustomEventPhaseType Value { get; set; }
        public CustomEventPhaseType DefaultValue { get { return CustomEventPhaseType.A; } }

        public bool IsAverage { get; set; }


        public PopupCustomEventPhaseType()
        {
            InitializeComponent();

            usPhaseA.Tag = CustomEventPhaseType.A;
            usPhaseB.Tag = CustomEventPhaseType.B;
            usPhaseC.Tag = CustomEventPhaseType.C;
            usPhaseAll.Tag = CustomEventPhaseType.All;
        }

        void UbDefault_Click(object sender, EventArgs e)
        {
            Control ui = sender as Control;
            if (ui == null)
                return;

            // The nullable cast yields null for any Tag that is not a boxed CustomEventPhaseType,
            // and the handler then falls back to DefaultValue, A.
            CustomEventPhaseType? t = ui.Tag as CustomEventPhaseType?;
            this.Value = t.HasValue ? t.Value : DefaultValue;
            // Value is set before Closing fires, so subscribers read the new choice.
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false});
        }

        public void WorkOnOpening()
        {
            this.usPhaseAll.Text = CustomEventPhaseType.All.ToDisplayString(IsAverage);
            this.SelectButton(panel1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons share x = 6 and width 111; callers pass y steps of 27, so 23-pixel buttons at 6,
        /// 33, 60 and 87 leave 4-pixel gaps.
        /// </summary>
        private static void SetupButton(UserButton button, string name, string text, int y, int tabIndex, EventHandler click)
        {
            button.BackColor = SystemColors.ButtonFace;
            button.BorderColor = SystemColors.ButtonFace;
            button.Location = new Point(6, y);
            button.Margin = new Padding(2);
            button.Name = name;
            button.Size = new Size(111, 23);
            button.TabIndex = tabIndex;
            button.Text = text;
            button.UseMnemonic = false;
            button.Click += click;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usPhaseAll = new UserButton();
            this.usPhaseC = new UserButton();
            this.usPhaseB = new UserButton();
            this.usPhaseA = new UserButton();
            this.usTitle = new UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usPhaseAll);
            this.panel1.Controls.Add(this.usPhaseC);
            this.panel1.Controls.Add(this.usPhaseB);
            this.panel1.Controls.Add(this.usPhaseA);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(123, 116);
            this.panel1.TabIndex = 1;

            SetupButton(this.usPhaseAll, "usPhaseAll", "Average / Total", 87, 1, UbDefault_Click);
            SetupButton(this.usPhaseC, "usPhaseC", "C", 60, 1, UbDefault_Click);
            SetupButton(this.usPhaseB, "usPhaseB", "B", 33, 1, UbDefault_Click);
            SetupButton(this.usPhaseA, "usPhaseA", "A", 6, 0, UbDefault_Click);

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
            this.usTitle.Text = "Data Details";
            this.usTitle.UseGraphicPath = true;

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9f);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "PopupCustomEventPhaseType";
            this.Padding = new Padding(1);
            this.Size = new Size(125, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
