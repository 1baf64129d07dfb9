/*
 * Three small WinForms popups that each let the user pick one enum value: on/off, high/low, or an
 * analog output data type. Each constructor tags its buttons with the enum value they stand for.
 * Every button shares one click handler, which copies the clicked button's tag into Value and
 * raises Closing with reason ItemClicked. Before showing a popup, the caller sets Value and calls
 * WorkOnOpening so the button for the current value gets focus; after Closing, Value holds the
 * choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Popups {
    /// <summary>
    /// Standard popup component for drop-down, fly-out.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupOnOffType : UserControl, Presentation.IMenuControl {
        private Panel panel1;
        private Presentation.UserButton usOn;
        private Presentation.UserButton usOff;
        private Presentation.UserShape usTitle;
        private IContainer components = null;

        /// <summary>
        /// Tags are assigned after InitializeComponent because the buttons only exist once it has
        /// run; the click handler and WorkOnOpening both read these tags.
        /// </summary>
        public PopupOnOffType() {
            InitializeComponent();
            this.usOff.Tag = Modbus.A3700.OnOffType.Off;
            this.usOn.Tag = Modbus.A3700.OnOffType.On;
        }

        /// <summary>
        /// Null, empty or whitespace input is ignored, so the designer text "On/Off Type" stays
        /// until a real title is given.
        /// </summary>
        public new string Title {
            get { return this.usTitle.Text; }
            set { if (!string.IsNullOrWhiteSpace(value)) this.usTitle.Text = value; }
        }

        /// <summary>
        /// Source of this item.
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// Data binding.
        /// </summary>
        public Modbus.A3700.OnOffType Value { get; set; }

        /// <summary>
        /// Specify when closing the menu.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        #region User Interactive

        private void ubDefault_Click(object sender, EventArgs e) {
            var ctl = sender as Control; if (ctl == null) return;

            // A boxed enum unboxes to the nullable type; a missing or foreign tag yields null, and
            // the fallback stores the enum's zero value instead of throwing.
            this.Value = (ctl.Tag as Modbus.A3700.OnOffType?) ?? default(Modbus.A3700.OnOffType);
            // Closing is raised with Cancel false so the host sees an item click and can close;
            // with no subscriber the value is still set but nothing closes.
            if (this.Closing != null) {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                this.Closing(this, args);
            }
        }

        #endregion

        public void WorkOnOpening() {
            // GetValueOrDefault makes a button with no tag count as the enum's zero value; with
            // Value set to Off, the Off button is found and selected.
            var ubOption = this.panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as Modbus.A3700.OnOffType?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (ubOption != null) ubOption.Select(); // focus      
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel is added before the title, so WinForms docks the title to the top first and
        /// the panel fills the rest: 1 padding + 15 title + 35 panel + 1 padding gives the 52-pixel
        /// height. The 70-wide buttons start at x 6 and x 80, leaving a 4-pixel gap.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new Panel();
            this.usOn = new Presentation.UserButton();
            this.usOff = new Presentation.UserButton();
            this.usTitle = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usOn);
            this.panel1.Controls.Add(this.usOff);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(156, 35);
            this.panel1.TabIndex = 0;
            // 
            // usOn
            // 
            this.usOn.BackColor = SystemColors.ButtonFace;
            this.usOn.BorderColor = SystemColors.ButtonFace;
            this.usOn.Location = new Point(6, 6);
            this.usOn.Margin = new Padding(2);
            this.usOn.Name = "usOn";
            this.usOn.Size = new Size(70, 23);
            this.usOn.TabIndex = 1;
            this.usOn.Text = "On";
            this.usOn.UseFocusCues = true;
            this.usOn.UseMnemonic = false;
            this.usOn.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usOff
            // 
            this.usOff.BackColor = SystemColors.ButtonFace;
            this.usOff.BorderColor = SystemColors.ButtonFace;
            this.usOff.Location = new Point(80, 6);
            this.usOff.Margin = new Padding(2);
            this.usOff.Name = "usOff";
            this.usOff.Size = new Size(70, 23);
            this.usOff.TabIndex = 0;
            this.usOff.Text = "Off";
            this.usOff.UseFocusCues = true;
            this.usOff.UseMnemonic = false;
            this.usOff.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = Presentation.UserShape.ShapeType.LabelTopDown;
            this.usTitle.Size = new Size(156, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "On/Off Type";
            // 
            // PopupOnOffType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupOnOffType";
            this.Padding = new Padding(1);
            this.Size = new Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Standard popup component for drop-down, fly-out.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupHighLowType : UserControl, Presentation.IMenuControl {
        private Presentation.UserShape usTitle;
        private Panel panel1;

        public PopupHighLowType() {
            InitializeComponent();
            this.usHigh.Tag = Modbus.A3700.HighLowType.High;
            this.usLow.Tag = Modbus.A3700.HighLowType.Low;
        }

        /// <summary>
        /// Blank values are ignored here too, keeping the "DO Control" text.
        /// </summary>
        public new string Title {
            get { return this.usTitle.Text; }
            set { if (!string.IsNullOrWhiteSpace(value)) this.usTitle.Text = value; }
        }

        /// <summary>
        /// Source of this item.
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// Data binding.
        /// </summary>
        public Modbus.A3700.HighLowType Value { get; set; }

        /// <summary>
        /// Specify when closing the menu.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        private Presentation.UserButton usHigh;
        private Presentation.UserButton usLow;
        private IContainer components = null;
        #region User Interactive

        private void ubDefault_Click(object sender, EventArgs e) {
            var ctl = sender as Control; if (ctl == null) return;

            this.Value = (ctl.Tag as Modbus.A3700.HighLowType?) ?? default(Modbus.A3700.HighLowType);
            if (this.Closing != null) {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                this.Closing(this, args);
            }
        }

        #endregion

        /// <summary>
        /// Uses the same lookup as the on/off popup; with Value High, the "High (1)" button gets
        /// focus.
        /// </summary>
        public void WorkOnOpening() {
            Presentation.UserButton ubOption = panel1.Controls.OfType<Presentation.UserButton>().Where(f => (f.Tag as Modbus.A3700.HighLowType?).GetValueOrDefault() == this.Value).FirstOrDefault();
            if (ubOption != null) ubOption.Select(); // focus
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Low sits on the left at x 6 with tab index 0 and High on the right at x 80, so tabbing
        /// runs left to right.
        /// </summary>
        private void InitializeComponent() {
            this.usTitle = new Presentation.UserShape();
            this.panel1 = new Panel();
            this.usHigh = new Presentation.UserButton();
            this.usLow = new Presentation.UserButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = DockStyle.Top;
            this.usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitle.ForeColor = SystemColors.Window;
            this.usTitle.Location = new Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = Presentation.UserShape.ShapeType.LabelTopDown;
            this.usTitle.Size = new Size(156, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "DO Control";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usHigh);
            this.panel1.Controls.Add(this.usLow);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(156, 35);
            this.panel1.TabIndex = 1;
            // 
            // usHigh
            // 
            this.usHigh.BackColor = SystemColors.ButtonFace;
            this.usHigh.BorderColor = SystemColors.ButtonFace;
            this.usHigh.Location = new Point(80, 6);
            this.usHigh.Margin = new Padding(2);
            this.usHigh.Name = "usHigh";
            this.usHigh.Size = new Size(70, 23);
            this.usHigh.TabIndex = 1;
            this.usHigh.Text = "High (1)";
            this.usHigh.UseFocusCues = true;
            this.usHigh.UseMnemonic = false;
            this.usHigh.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usLow
            // 
            this.usLow.BackColor = SystemColors.ButtonFace;
            this.usLow.BorderColor = SystemColors.ButtonFace;
            this.usLow.Location = new Point(6, 6);
            this.usLow.Margin = new Padding(2);
            this.usLow.Name = "usLow";
            this.usLow.Size = new Size(70, 23);
            this.usLow.TabIndex = 0;
            this.usLow.Text = "Low (0)";
            this.usLow.UseFocusCues = true;
            this.usLow.UseMnemonic = false;
            this.usLow.Click += new EventHandler(this.ubDefault_Click);
            // 
            // PopupHighLowType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupHighLowType";
            this.Padding = new Padding(1);
            this.Size = new Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Standard popup component for drop-down, fly-out.
    /// </summary>
    [ToolboxItem(false)]
    public class PopupAnalogOutputDataType : UserControl, Presentation.IMenuControl {
        private Panel panel1;
        private Presentation.UserButton usFloat;
        private Presentation.UserButton usUint32;
        private Presentation.UserButton usInt32;
        private Presentation.UserButton usUint16;
        private Presentation.UserButton usInt16;
        private Presentation.UserShape userShape1;
        private IContainer components = null;

        /// <summary>
        /// The five buttons map one-to-one to the five data types; this popup has no Title
        /// property, so its heading stays "Data Type".
        /// </summary>
        public PopupAnalogOutputDataType() {
            InitializeComponent();
            this.usInt16.Tag = Modbus.A3700.Module.Setup.AnalogOutputDataType.INT16;
            this.usUint16.Tag = Modbus.A3700.Module.Setup.AnalogOutputDataType.UINT16;
            this.usInt32.Tag = Modbus.A3700.Module.Setup.AnalogOutputDataType.INT32;
            this.usUint32.Tag = Modbus.A3700.Module.Setup.AnalogOutputDataType.UINT32;
            this.usFloat.Tag = Modbus.A3700.Module.Setup.AnalogOutputDataType.FLOAT32;
        }

        /// <summary>
        /// Source of this item.
        /// </summary>
        public object Source { get; set; }

        /// <summary>
        /// Data binding.
        /// </summary>
        public Modbus.A3700.Module.Setup.AnalogOutputDataType Value { get; set; }

        /// <summary>
        /// Specify when closing the menu.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        #region User Interactive

        private void ubDefault_Click(object sender, EventArgs e) {
            var ctl = sender as Control; if (ctl == null) return;

            this.Value = (ctl.Tag as Modbus.A3700.Module.Setup.AnalogOutputDataType?) ?? default(Modbus.A3700.Module.Setup.AnalogOutputDataType);
            if (this.Closing != null) {
                var args = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                args.Cancel = false;
                this.Closing(this, args);
            }
        }

        #endregion

        /// <summary>
        /// The nullable tag is compared directly, so a button with no tag never matches; if no
        /// button matches, nothing gets focus.
        /// </summary>
        public void WorkOnOpening() {
            var ubOption = this.panel1.Controls.OfType<Presentation.UserButton>()
                .Where(f => (f.Tag as Modbus.A3700.Module.Setup.AnalogOutputDataType?) == this.Value).FirstOrDefault();
            if (ubOption != null) ubOption.Select(); // focus      
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are stacked 27 pixels apart (23 high plus a 4-pixel gap) at y 6, 33, 60, 87 and
        /// 114. The panel height 143 is 114 + 23 + 6, and the total height 160 adds 15 for the
        /// title and 1 padding on each side.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new Panel();
            this.usFloat = new Presentation.UserButton();
            this.usUint32 = new Presentation.UserButton();
            this.usInt32 = new Presentation.UserButton();
            this.usUint16 = new Presentation.UserButton();
            this.usInt16 = new Presentation.UserButton();
            this.userShape1 = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usFloat);
            this.panel1.Controls.Add(this.usUint32);
            this.panel1.Controls.Add(this.usInt32);
            this.panel1.Controls.Add(this.usUint16);
            this.panel1.Controls.Add(this.usInt16);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(136, 143);
            this.panel1.TabIndex = 0;
            // 
            // usFloat
            // 
            this.usFloat.AllowNarrowSetWidth = true;
            this.usFloat.BackColor = SystemColors.ButtonFace;
            this.usFloat.BorderColor = SystemColors.ButtonFace;
            this.usFloat.Location = new Point(6, 114);
            this.usFloat.Margin = new Padding(2);
            this.usFloat.Name = "usFloat";
            this.usFloat.Size = new Size(124, 23);
            this.usFloat.TabIndex = 4;
            this.usFloat.Text = "FLOAT32";
            this.usFloat.UseFocusCues = true;
            this.usFloat.UseMnemonic = false;
            this.usFloat.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usUint32
            // 
            this.usUint32.AllowNarrowSetWidth = true;
            this.usUint32.BackColor = SystemColors.ButtonFace;
            this.usUint32.BorderColor = SystemColors.ButtonFace;
            this.usUint32.Location = new Point(6, 87);
            this.usUint32.Margin = new Padding(2);
            this.usUint32.Name = "usUint32";
            this.usUint32.Size = new Size(124, 23);
            this.usUint32.TabIndex = 3;
            this.usUint32.Text = "UINT32";
            this.usUint32.UseFocusCues = true;
            this.usUint32.UseMnemonic = false;
            this.usUint32.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usInt32
            // 
            this.usInt32.AllowNarrowSetWidth = true;
            this.usInt32.BackColor = SystemColors.ButtonFace;
            this.usInt32.BorderColor = SystemColors.ButtonFace;
            this.usInt32.Location = new Point(6, 60);
            this.usInt32.Margin = new Padding(2);
            this.usInt32.Name = "usInt32";
            this.usInt32.Size = new Size(124, 23);
            this.usInt32.TabIndex = 2;
            this.usInt32.Text = "INT32";
            this.usInt32.UseFocusCues = true;
            this.usInt32.UseMnemonic = false;
            this.usInt32.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usUint16
            // 
            this.usUint16.AllowNarrowSetWidth = true;
            this.usUint16.BackColor = SystemColors.ButtonFace;
            this.usUint16.BorderColor = SystemColors.ButtonFace;
            this.usUint16.Location = new Point(6, 33);
            this.usUint16.Margin = new Padding(2);
            this.usUint16.Name = "usUint16";
            this.usUint16.Size = new Size(124, 23);
            this.usUint16.TabIndex = 1;
            this.usUint16.Text = "UINT16";
            this.usUint16.UseFocusCues = true;
            this.usUint16.UseMnemonic = false;
            this.usUint16.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usInt16
            // 
            this.usInt16.AllowNarrowSetWidth = true;
            this.usInt16.BackColor = SystemColors.ButtonFace;
            this.usInt16.BorderColor = SystemColors.ButtonFace;
            this.usInt16.Location = new Point(6, 6);
            this.usInt16.Margin = new Padding(2);
            this.usInt16.Name = "usInt16";
            this.usInt16.Size = new Size(124, 23);
            this.usInt16.TabIndex = 0;
            this.usInt16.Text = "INT16";
            this.usInt16.UseFocusCues = true;
            this.usInt16.UseMnemonic = false;
            this.usInt16.Click += new EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = DockStyle.Top;
            this.userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape1.ForeColor = SystemColors.Window;
            this.userShape1.Location = new Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = Presentation.UserShape.ShapeType.LabelTopDown;
            this.userShape1.Size = new Size(136, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Data Type";
            // 
            // PopupAnalogOutputDataType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupAnalogOutputDataType";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
