/*
 * Four small popup pickers, each letting the user choose one of two enum values for an AC setting.
 * The host supplies Title, Source and Allowed, and calls WorkOnOpening before showing a popup. In
 * each popup, the constructor builds the controls and then tags each button with its enum value. A
 * click turns the clicked button's Tag into Value and then raises Closing, so the host can close
 * the drop-down and read Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
    #region Primitive (Legacy)

    #region VOL

    [ToolboxItem(false)]
    public class PopupVolPowerFactorSignAc : UserControl, IMenuControl, IMenuDataAllowed<PowerFactorSignAc>
    {
        #region Implements

        /// <summary>
        /// The setter ignores null, empty or whitespace text, so a blank title from the host leaves
        /// the previous text (initially "PF Sign") in place.
        /// </summary>
        public string                  Title          { get => usTitle.Text; set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public object                  Source         { get; set; }
        /// <summary>
        /// Holds default(PowerFactorSignAc) until a button is clicked, because nothing else in this
        /// class assigns it.
        /// </summary>
        public PowerFactorSignAc       Value          { get; set; }
        public PowerFactorSignAc       DefaultValue   { get => PowerFactorSignAc.SignOff; }
        public List<PowerFactorSignAc> Allowed        { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion
        #region Constructor

        public PopupVolPowerFactorSignAc()
        {
            InitializeComponent();

            // Tags are set after InitializeComponent because the buttons do not exist before it
            // runs; the click handler reads the choice only from these tags.
            usSignOff.Tag = PowerFactorSignAc.SignOff;
            usSignOn.Tag = PowerFactorSignAc.SignOn;
        }

        #endregion

        #region Events

        private void UbDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;
            
            // The as-cast to a nullable enum gives null for a missing Tag or one holding another
            // type, and such a button falls back to DefaultValue. For example, usSignOn's Tag
            // SignOn unboxes, so Value becomes SignOn.
            var val = button.Tag as PowerFactorSignAc?;
            Value = (val == null) ? DefaultValue : (PowerFactorSignAc)val;
            // Value is already stored when Closing fires, so a subscriber can read it. The event
            // goes out only when there is a subscriber, always with reason ItemClicked and Cancel
            // false.
            if (Closing != null) Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion
        #region Working methods

        /// <summary>
        /// Only panel1, which holds the two choice buttons, is handed over; the title shape sits
        /// outside it.
        /// </summary>
        public void WorkOnOpening() => this.SelectButtonAllowed(panel1);

        #endregion
        #region Designer

        private Panel panel1;
        private UserShape usTitle;
        private UserButton usSignOn;
        private UserButton usSignOff;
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
        /// The control is 125x79 with 1-pixel padding. usTitle, docked top, takes 15 rows from y=1,
        /// so panel1 is 123 wide and 79-2-15=62 high. Buttons start at 6, which is panel padding 4
        /// plus margin 2. The second button's y is 33 (6+23+2+2), and the button width is 111
        /// (123-12). usTitle is added after panel1, so it is docked first and Fill takes the
        /// remainder.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            usSignOff = new UserButton();
            usSignOn = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();

            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(usSignOff);
            panel1.Controls.Add(usSignOn);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(123, 62);
            panel1.TabIndex = 1;

            usSignOff.BackColor = SystemColors.ButtonFace;
            usSignOff.BorderColor = SystemColors.ButtonFace;
            usSignOff.Location = new Point(6, 6);
            usSignOff.Margin = new Padding(2);
            usSignOff.Name = "usSignOff";
            usSignOff.Size = new Size(111, 23);
            usSignOff.TabIndex = 0;
            usSignOff.Text = "Unsigned";
            usSignOff.UseMnemonic = false;
            usSignOff.Click += new EventHandler(UbDefault_Click);

            usSignOn.BackColor = SystemColors.ButtonFace;
            usSignOn.BorderColor = SystemColors.ButtonFace;
            usSignOn.Location = new Point(6, 33);
            usSignOn.Margin = new Padding(2);
            usSignOn.Name = "usSignOn";
            usSignOn.Size = new Size(111, 23);
            usSignOn.TabIndex = 1;
            usSignOn.Text = "Signed";
            usSignOn.UseMnemonic = false;
            usSignOn.Click += new EventHandler(UbDefault_Click);

            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.ForeColor = SystemColors.Window;
            usTitle.Location = new Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(123, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "PF Sign";
            usTitle.UseGraphicPath = true;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupVolPowerFactorSignAc";
            Padding = new Padding(1);
            Size = new Size(125, 79);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
    #endregion
    #region VOL

    [ToolboxItem(false)]
    public class PopupVolRefVoltageModeAc : UserControl, IMenuControl, IMenuDataAllowed<RefVoltageModeAc>
    {
        #region Implements

        public string                   Title          { get => usTitle.Text; set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public object                   Source         { get; set; }
        public RefVoltageModeAc         Value          { get; set; }
        /// <summary>
        /// LL is also the top button's value, and it is what a click on an untagged button stores.
        /// </summary>
        public RefVoltageModeAc         DefaultValue   { get => RefVoltageModeAc.LL; }
        public List<RefVoltageModeAc>   Allowed        { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion
        #region Constructor

        public PopupVolRefVoltageModeAc()
        {
            InitializeComponent();

            // If one of these tags is removed or given another enum type, that button silently
            // selects LL instead of its own mode.
            usLL.Tag = RefVoltageModeAc.LL;
            usLN.Tag = RefVoltageModeAc.LN;
        }

        #endregion

        #region Events

        private void UbDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;
            
            var val = button.Tag as RefVoltageModeAc?;
            // Clicking usLN gives Tag LN, so Value becomes LN; clicking usLL gives LL.
            Value = (val == null) ? DefaultValue : (RefVoltageModeAc)val;
            if (Closing != null) Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion
        #region Working methods

        /// <summary>
        /// Shares the same panel-based selection step as the other popups, so their buttons behave
        /// alike when opened.
        /// </summary>
        public void WorkOnOpening() => this.SelectButtonAllowed(panel1);

        #endregion
        #region Designer

        private Panel panel1;
        private UserShape usTitle;
        private UserButton usLN;
        private UserButton usLL;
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
        /// Same sizes and offsets as the power factor sign popup, with only names and texts
        /// differing. A layout change made in one popup must be repeated in the others to keep them
        /// alike.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            usLL = new UserButton();
            usLN = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();

            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(usLL);
            panel1.Controls.Add(usLN);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(123, 62);
            panel1.TabIndex = 1;

            usLL.BackColor = SystemColors.ButtonFace;
            usLL.BorderColor = SystemColors.ButtonFace;
            usLL.Location = new Point(6, 6);
            usLL.Margin = new Padding(2);
            usLL.Name = "usLL";
            usLL.Size = new Size(111, 23);
            usLL.TabIndex = 0;
            usLL.Text = "Line to Line";
            usLL.UseMnemonic = false;
            usLL.Click += new EventHandler(UbDefault_Click);

            usLN.BackColor = SystemColors.ButtonFace;
            usLN.BorderColor = SystemColors.ButtonFace;
            usLN.Location = new Point(6, 33);
            usLN.Margin = new Padding(2);
            usLN.Name = "usLN";
            usLN.Size = new Size(111, 23);
            usLN.TabIndex = 1;
            usLN.Text = "Line to Neutral";
            usLN.UseMnemonic = false;
            usLN.Click += new EventHandler(UbDefault_Click);

            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.ForeColor = SystemColors.Window;
            usTitle.Location = new Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(123, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "Ref. Voltage Mode";
            usTitle.UseGraphicPath = true;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupVolRefVoltageModeAc";
            Padding = new Padding(1);
            Size = new Size(125, 79);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
    #endregion
    #region VOL

    [ToolboxItem(false)]
    public class PopupVolTotalPowerCalcAc : UserControl, IMenuControl, IMenuDataAllowed<TotalPowerCalcAc>
    {
        #region Implements

        public string                       Title          { get => usTitle.Text; set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public object                       Source         { get; set; }
        public TotalPowerCalcAc             Value          { get; set; }
        /// <summary>
        /// Vector is both the fallback for an untagged button and the value of the top button.
        /// </summary>
        public TotalPowerCalcAc             DefaultValue   { get => TotalPowerCalcAc.Vector; }
        public List<TotalPowerCalcAc>       Allowed        { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion
        #region Constructor

        public PopupVolTotalPowerCalcAc()
        {
            InitializeComponent();

            // usVector maps to Vector and usArithmetic to Arithmetic; swapping these tags would
            // swap the stored setting while the button texts stay the same.
            usVector.Tag = TotalPowerCalcAc.Vector;
            usArithmetic.Tag = TotalPowerCalcAc.Arithmetic;
        }

        #endregion

        #region Events

        private void UbDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;
            
            var val = button.Tag as TotalPowerCalcAc?;
            // With a valid tag, the cast never yields null, so the DefaultValue branch is reached
            // only for an untagged button.
            Value = (val == null) ? DefaultValue : (TotalPowerCalcAc)val;
            if (Closing != null) Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion
        #region Working methods

        public void WorkOnOpening() => this.SelectButtonAllowed(panel1);

        #endregion
        #region Designer

        private Panel panel1;
        private UserShape usTitle;
        private UserButton usArithmetic;
        private UserButton usVector;
        private IContainer components = null;

        /// <summary>
        /// components is disposed only when disposing is true. The base call always runs, so child
        /// controls are released with the popup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            usVector = new UserButton();
            usArithmetic = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();

            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(usVector);
            panel1.Controls.Add(usArithmetic);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(123, 62);
            panel1.TabIndex = 1;

            usVector.BackColor = SystemColors.ButtonFace;
            usVector.BorderColor = SystemColors.ButtonFace;
            usVector.Location = new Point(6, 6);
            usVector.Margin = new Padding(2);
            usVector.Name = "usVector";
            usVector.Size = new Size(111, 23);
            usVector.TabIndex = 0;
            usVector.Text = "Vector Sum";
            usVector.UseMnemonic = false;
            usVector.Click += new EventHandler(UbDefault_Click);

            usArithmetic.BackColor = SystemColors.ButtonFace;
            usArithmetic.BorderColor = SystemColors.ButtonFace;
            usArithmetic.Location = new Point(6, 33);
            usArithmetic.Margin = new Padding(2);
            usArithmetic.Name = "usArithmetic";
            usArithmetic.Size = new Size(111, 23);
            usArithmetic.TabIndex = 1;
            usArithmetic.Text = "Arithmetic Sum";
            usArithmetic.UseMnemonic = false;
            usArithmetic.Click += new EventHandler(UbDefault_Click);

            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.ForeColor = SystemColors.Window;
            usTitle.Location = new Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(123, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "Total Power Calc.";
            usTitle.UseGraphicPath = true;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupVolTotalPowerCalcAc";
            Padding = new Padding(1);
            Size = new Size(125, 79);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
    #endregion
    #region VOL

    [ToolboxItem(false)]
    public class PopupVolWiringModeAc : UserControl, IMenuControl, IMenuDataAllowed<WiringModeAc>
    {
        #region Implements

        public string                   Title          { get => usTitle.Text; set { if (!String.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
        public object                   Source         { get; set; }
        public WiringModeAc             Value          { get; set; }
        /// <summary>
        /// WiringAc3P4W is the default and also the top button's value.
        /// </summary>
        public WiringModeAc             DefaultValue   { get => WiringModeAc.WiringAc3P4W; }
        public List<WiringModeAc>       Allowed        { get; set; }

        public event ToolStripDropDownClosingEventHandler Closing;

        #endregion
        #region Constructor

        public PopupVolWiringModeAc()
        {
            InitializeComponent();

            // us3P4W stores WiringAc3P4W and us3P3W stores WiringAc3P3W; the click handler depends
            // on these exact enum types.
            us3P4W.Tag = WiringModeAc.WiringAc3P4W;
            us3P3W.Tag = WiringModeAc.WiringAc3P3W;
        }

        #endregion

        #region Events

        private void UbDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;
            
            var val = button.Tag as WiringModeAc?;
            Value = (val == null) ? DefaultValue : (WiringModeAc)val;
            // Raised after Value changes, so a host closing on ItemClicked sees the new wiring
            // mode.
            if (Closing != null) Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        #endregion
        #region Working methods

        public void WorkOnOpening() => this.SelectButtonAllowed(panel1);

        #endregion
        #region Designer

        private Panel panel1;
        private UserShape usTitle;
        private UserButton us3P3W;
        private UserButton us3P4W;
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
        /// Both buttons share one click handler, so a new choice needs only a button, its tag set
        /// in the constructor, and this Click hookup.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            us3P4W = new UserButton();
            us3P3W = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();

            panel1.BackColor = SystemColors.Window;
            panel1.Controls.Add(us3P4W);
            panel1.Controls.Add(us3P3W);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(123, 62);
            panel1.TabIndex = 1;

            us3P4W.BackColor = SystemColors.ButtonFace;
            us3P4W.BorderColor = SystemColors.ButtonFace;
            us3P4W.Location = new Point(6, 6);
            us3P4W.Margin = new Padding(2);
            us3P4W.Name = "us3P4W";
            us3P4W.Size = new Size(111, 23);
            us3P4W.TabIndex = 0;
            us3P4W.Text = "3P4W";
            us3P4W.UseMnemonic = false;
            us3P4W.Click += new EventHandler(UbDefault_Click);

            us3P3W.BackColor = SystemColors.ButtonFace;
            us3P3W.BorderColor = SystemColors.ButtonFace;
            us3P3W.Location = new Point(6, 33);
            us3P3W.Margin = new Padding(2);
            us3P3W.Name = "us3P3W";
            us3P3W.Size = new Size(111, 23);
            us3P3W.TabIndex = 1;
            us3P3W.Text = "3P3W";
            us3P3W.UseMnemonic = false;
            us3P3W.Click += new EventHandler(UbDefault_Click);

            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.ForeColor = SystemColors.Window;
            usTitle.Location = new Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(123, 15);
            usTitle.TabIndex = 0;
            usTitle.Text = "Wiring";
            usTitle.UseGraphicPath = true;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PopupVolWiringModeAc";
            Padding = new Padding(1);
            Size = new Size(125, 79);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
    #endregion

    #endregion
}
