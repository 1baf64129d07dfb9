/*
 * Two popup menu controls let the user pick a volume unit from a column of buttons. The second
 * control also offers a choice that means no unit. Each button carries its unit in Tag and its
 * caption from ToDisplayString. A shared click handler copies the clicked button's Tag into Value
 * and raises Closing with ItemClicked so the host can close the popup. WorkOnOpening should run
 * after Value is set and as the popup opens: it focuses the button whose Tag equals Value.
 */
using LanvoNix.Modbus.A2300;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2300.Popups
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PopupUserExprVolumeType : UserControl, Presentation.IMenuControl
    {
        private Panel panel1;
        private Presentation.UserShape userShape1;
        private Presentation.UserButton usBarrel;
        private Presentation.UserButton usGallon;
        private Presentation.UserButton usCubicFoot;
        private Presentation.UserButton usCubicInch;
        private Presentation.UserButton usCubicCentimetre;
        private Presentation.UserButton usMillilitre;
        private Presentation.UserButton usLitre;
        private Presentation.UserButton usCubicMetre;
        private IContainer components = null;

        public PopupUserExprVolumeType()
        {
            InitializeComponent();
            // Tags can only be set after InitializeComponent has created the buttons; the click
            // handler and WorkOnOpening both compare against these boxed enum values.
            this.usMillilitre.Tag = UserExprVolumeType.Millilitre;
            this.usLitre.Tag = UserExprVolumeType.Litre;
            this.usCubicMetre.Tag = UserExprVolumeType.CubicMetre;
            this.usCubicCentimetre.Tag = UserExprVolumeType.CubicCentimetre;
            this.usCubicInch.Tag = UserExprVolumeType.CubicInch;
            this.usCubicFoot.Tag = UserExprVolumeType.CubicFoot;
            this.usGallon.Tag = UserExprVolumeType.Gallon;
            this.usBarrel.Tag = UserExprVolumeType.Barrel;

            // These captions replace the literal texts the designer code assigned.
            this.usMillilitre.Text = UserExprVolumeType.Millilitre.ToDisplayString();
            this.usLitre.Text = UserExprVolumeType.Litre.ToDisplayString();
            this.usCubicMetre.Text = UserExprVolumeType.CubicMetre.ToDisplayString();
            this.usCubicCentimetre.Text = UserExprVolumeType.CubicCentimetre.ToDisplayString();
            this.usCubicInch.Text = UserExprVolumeType.CubicInch.ToDisplayString();
            this.usCubicFoot.Text = UserExprVolumeType.CubicFoot.ToDisplayString();
            this.usGallon.Text = UserExprVolumeType.Gallon.ToDisplayString();
            this.usBarrel.Text = UserExprVolumeType.Barrel.ToDisplayString();
        }

        public object Source { get; set; }

        /// <summary>
        /// Raised only from a button click, always with Cancel false.
        /// </summary>
        public event ToolStripDropDownClosingEventHandler Closing;

        /// <summary>
        /// Set by the host before WorkOnOpening, and read back once Closing fires.
        /// </summary>
        public UserExprVolumeType Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;
            // The Tag holds a boxed enum, so the as-cast unboxes it; a null or foreign Tag falls
            // back to the enum's zero value instead of throwing.
            this.Value = button.Tag as UserExprVolumeType? ?? default(UserExprVolumeType);

            // With no subscriber, Value still changes but nothing asks the popup to close.
            if (this.Closing != null)
                this.Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // FirstOrDefault scans in the panel's Controls order, which is the order of Add calls
            // in InitializeComponent. If Value matches no Tag, item is null and focus is left
            // alone.
            var item = this.panel1.Controls.OfType<Presentation.UserButton>().FirstOrDefault(
                f => (f.Tag as UserExprVolumeType? ?? default(UserExprVolumeType)) == this.Value);
            if (item != null) item.Select();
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
        /// Buttons are 23 px tall on a 27 px pitch from y=6, so Barrel at TabIndex 7 sits at
        /// 6+7*27=195. The control is 241 px tall: a 224 px panel, a 15 px header and 1 px of
        /// padding above and below.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usBarrel = new Presentation.UserButton();
            this.usGallon = new Presentation.UserButton();
            this.usCubicFoot = new Presentation.UserButton();
            this.usCubicInch = new Presentation.UserButton();
            this.usCubicCentimetre = new Presentation.UserButton();
            this.usMillilitre = new Presentation.UserButton();
            this.usLitre = new Presentation.UserButton();
            this.usCubicMetre = new Presentation.UserButton();
            this.userShape1 = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usBarrel);
            this.panel1.Controls.Add(this.usGallon);
            this.panel1.Controls.Add(this.usCubicFoot);
            this.panel1.Controls.Add(this.usCubicInch);
            this.panel1.Controls.Add(this.usCubicCentimetre);
            this.panel1.Controls.Add(this.usMillilitre);
            this.panel1.Controls.Add(this.usLitre);
            this.panel1.Controls.Add(this.usCubicMetre);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(136, 224);
            this.panel1.TabIndex = 0;
            // 
            // usBarrel
            // 
            this.usBarrel.BackColor = SystemColors.ButtonFace;
            this.usBarrel.BorderColor = SystemColors.ButtonFace;
            this.usBarrel.Location = new Point(6, 195);
            this.usBarrel.Margin = new Padding(2);
            this.usBarrel.Name = "usBarrel";
            this.usBarrel.Size = new Size(124, 23);
            this.usBarrel.TabIndex = 7;
            this.usBarrel.Text = "Barrel";
            this.usBarrel.UseMnemonic = false;
            this.usBarrel.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usGallon
            // 
            this.usGallon.BackColor = SystemColors.ButtonFace;
            this.usGallon.BorderColor = SystemColors.ButtonFace;
            this.usGallon.Location = new Point(6, 168);
            this.usGallon.Margin = new Padding(2);
            this.usGallon.Name = "usGallon";
            this.usGallon.Size = new Size(124, 23);
            this.usGallon.TabIndex = 6;
            this.usGallon.Text = "Gallon";
            this.usGallon.UseMnemonic = false;
            this.usGallon.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicFoot
            // 
            this.usCubicFoot.BackColor = SystemColors.ButtonFace;
            this.usCubicFoot.BorderColor = SystemColors.ButtonFace;
            this.usCubicFoot.Location = new Point(6, 141);
            this.usCubicFoot.Margin = new Padding(2);
            this.usCubicFoot.Name = "usCubicFoot";
            this.usCubicFoot.Size = new Size(124, 23);
            this.usCubicFoot.TabIndex = 5;
            this.usCubicFoot.Text = "Cubic Foot";
            this.usCubicFoot.UseMnemonic = false;
            this.usCubicFoot.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicInch
            // 
            this.usCubicInch.BackColor = SystemColors.ButtonFace;
            this.usCubicInch.BorderColor = SystemColors.ButtonFace;
            this.usCubicInch.Location = new Point(6, 114);
            this.usCubicInch.Margin = new Padding(2);
            this.usCubicInch.Name = "usCubicInch";
            this.usCubicInch.Size = new Size(124, 23);
            this.usCubicInch.TabIndex = 4;
            this.usCubicInch.Text = "Cubic Inch";
            this.usCubicInch.UseMnemonic = false;
            this.usCubicInch.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicCentimetre
            // 
            this.usCubicCentimetre.BackColor = SystemColors.ButtonFace;
            this.usCubicCentimetre.BorderColor = SystemColors.ButtonFace;
            this.usCubicCentimetre.Location = new Point(6, 87);
            this.usCubicCentimetre.Margin = new Padding(2);
            this.usCubicCentimetre.Name = "usCubicCentimetre";
            this.usCubicCentimetre.Size = new Size(124, 23);
            this.usCubicCentimetre.TabIndex = 3;
            this.usCubicCentimetre.Text = "Cubic Centimetre";
            this.usCubicCentimetre.UseMnemonic = false;
            this.usCubicCentimetre.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usMillilitre
            // 
            this.usMillilitre.BackColor = SystemColors.ButtonFace;
            this.usMillilitre.BorderColor = SystemColors.ButtonFace;
            this.usMillilitre.Location = new Point(6, 6);
            this.usMillilitre.Margin = new Padding(2);
            this.usMillilitre.Name = "usMillilitre";
            this.usMillilitre.Size = new Size(124, 23);
            this.usMillilitre.TabIndex = 0;
            this.usMillilitre.Text = "Millilitre";
            this.usMillilitre.UseMnemonic = false;
            this.usMillilitre.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usLitre
            // 
            this.usLitre.BackColor = SystemColors.ButtonFace;
            this.usLitre.BorderColor = SystemColors.ButtonFace;
            this.usLitre.Location = new Point(6, 33);
            this.usLitre.Margin = new Padding(2);
            this.usLitre.Name = "usLitre";
            this.usLitre.Size = new Size(124, 23);
            this.usLitre.TabIndex = 1;
            this.usLitre.Text = "Litre";
            this.usLitre.UseMnemonic = false;
            this.usLitre.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicMetre
            // 
            this.usCubicMetre.BackColor = SystemColors.ButtonFace;
            this.usCubicMetre.BorderColor = SystemColors.ButtonFace;
            this.usCubicMetre.Location = new Point(6, 60);
            this.usCubicMetre.Margin = new Padding(2);
            this.usCubicMetre.Name = "usCubicMetre";
            this.usCubicMetre.Size = new Size(124, 23);
            this.usCubicMetre.TabIndex = 2;
            this.usCubicMetre.Text = "Cubic Metre";
            this.usCubicMetre.UseMnemonic = false;
            this.usCubicMetre.Click += new EventHandler(this.ubDefault_Click);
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
            this.userShape1.Shape = Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(136, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Volume Type";
            // 
            // PopupUserExprVolumeType
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupUserExprVolumeType";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 241);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Same popup, but Value is nullable and an extra top button, usNull, selects null.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PopupUserExprVolumeTypeNullable : UserControl, Presentation.IMenuControl
    {
        private Panel panel1;
        private Presentation.UserShape userShape1;
        private Presentation.UserButton usBarrel;
        private Presentation.UserButton usGallon;
        private Presentation.UserButton usCubicFoot;
        private Presentation.UserButton usCubicInch;
        private Presentation.UserButton usCubicCentimetre;
        private Presentation.UserButton usMillilitre;
        private Presentation.UserButton usLitre;
        private Presentation.UserButton usCubicMetre;
        private Presentation.UserButton usNull;
        private IContainer components = null;

        public PopupUserExprVolumeTypeNullable()
        {
            InitializeComponent();
            this.usMillilitre.Tag = UserExprVolumeType.Millilitre;
            this.usLitre.Tag = UserExprVolumeType.Litre;
            this.usCubicMetre.Tag = UserExprVolumeType.CubicMetre;
            this.usCubicCentimetre.Tag = UserExprVolumeType.CubicCentimetre;
            this.usCubicInch.Tag = UserExprVolumeType.CubicInch;
            this.usCubicFoot.Tag = UserExprVolumeType.CubicFoot;
            this.usGallon.Tag = UserExprVolumeType.Gallon;
            this.usBarrel.Tag = UserExprVolumeType.Barrel;
            // A null Tag makes usNull the button for a null Value, both on click and in
            // WorkOnOpening.
            this.usNull.Tag = null;

            this.usMillilitre.Text = UserExprVolumeType.Millilitre.ToDisplayString();
            this.usLitre.Text = UserExprVolumeType.Litre.ToDisplayString();
            this.usCubicMetre.Text = UserExprVolumeType.CubicMetre.ToDisplayString();
            this.usCubicCentimetre.Text = UserExprVolumeType.CubicCentimetre.ToDisplayString();
            this.usCubicInch.Text = UserExprVolumeType.CubicInch.ToDisplayString();
            this.usCubicFoot.Text = UserExprVolumeType.CubicFoot.ToDisplayString();
            this.usGallon.Text = UserExprVolumeType.Gallon.ToDisplayString();
            this.usBarrel.Text = UserExprVolumeType.Barrel.ToDisplayString();
        }

        public object Source { get; set; }

        private string _nullValueText;
        /// <summary>
        /// The setter replaces usNull's designer caption; a null value shows an empty caption while
        /// the getter still returns null.
        /// </summary>
        public string NullValueText
        {
            get { return _nullValueText; }
            set
            {
                _nullValueText = value;
                this.usNull.Text = value ?? string.Empty;
            }
        }

        public event ToolStripDropDownClosingEventHandler Closing;

        public UserExprVolumeType? Value { get; set; }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var button = sender as Control;
            if (button == null) return;
            // There is no fallback here, so usNull's null Tag sets Value to null.
            this.Value = button.Tag as UserExprVolumeType?;

            if (this.Closing != null)
                this.Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            // Lifted equality treats null == null as true, so a null Value matches usNull and
            // never matches a unit button.
            var item = this.panel1.Controls.OfType<Presentation.UserButton>().FirstOrDefault(
                f => (f.Tag as UserExprVolumeType?) == this.Value);
            if (item != null) item.Select();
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
        /// usNull takes y=6, which pushes every unit down one 27 px step; Barrel lands at
        /// 6+8*27=222, and the panel grows to 251 px.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.usNull = new Presentation.UserButton();
            this.usBarrel = new Presentation.UserButton();
            this.usGallon = new Presentation.UserButton();
            this.usCubicFoot = new Presentation.UserButton();
            this.usCubicInch = new Presentation.UserButton();
            this.usCubicCentimetre = new Presentation.UserButton();
            this.usMillilitre = new Presentation.UserButton();
            this.usLitre = new Presentation.UserButton();
            this.usCubicMetre = new Presentation.UserButton();
            this.userShape1 = new Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.usNull);
            this.panel1.Controls.Add(this.usBarrel);
            this.panel1.Controls.Add(this.usGallon);
            this.panel1.Controls.Add(this.usCubicFoot);
            this.panel1.Controls.Add(this.usCubicInch);
            this.panel1.Controls.Add(this.usCubicCentimetre);
            this.panel1.Controls.Add(this.usMillilitre);
            this.panel1.Controls.Add(this.usLitre);
            this.panel1.Controls.Add(this.usCubicMetre);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(4);
            this.panel1.Size = new Size(136, 251);
            this.panel1.TabIndex = 0;
            // 
            // usNull
            // 
            this.usNull.BackColor = SystemColors.ButtonFace;
            this.usNull.BorderColor = SystemColors.ButtonFace;
            this.usNull.Location = new Point(6, 6);
            this.usNull.Margin = new Padding(2);
            this.usNull.Name = "usNull";
            this.usNull.Size = new Size(124, 23);
            this.usNull.TabIndex = 0;
            this.usNull.Text = "( No Change )";
            this.usNull.UseMnemonic = false;
            this.usNull.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usBarrel
            // 
            this.usBarrel.BackColor = SystemColors.ButtonFace;
            this.usBarrel.BorderColor = SystemColors.ButtonFace;
            this.usBarrel.Location = new Point(6, 222);
            this.usBarrel.Margin = new Padding(2);
            this.usBarrel.Name = "usBarrel";
            this.usBarrel.Size = new Size(124, 23);
            this.usBarrel.TabIndex = 8;
            this.usBarrel.Text = "Barrel";
            this.usBarrel.UseMnemonic = false;
            this.usBarrel.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usGallon
            // 
            this.usGallon.BackColor = SystemColors.ButtonFace;
            this.usGallon.BorderColor = SystemColors.ButtonFace;
            this.usGallon.Location = new Point(6, 195);
            this.usGallon.Margin = new Padding(2);
            this.usGallon.Name = "usGallon";
            this.usGallon.Size = new Size(124, 23);
            this.usGallon.TabIndex = 7;
            this.usGallon.Text = "Gallon";
            this.usGallon.UseMnemonic = false;
            this.usGallon.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicFoot
            // 
            this.usCubicFoot.BackColor = SystemColors.ButtonFace;
            this.usCubicFoot.BorderColor = SystemColors.ButtonFace;
            this.usCubicFoot.Location = new Point(6, 168);
            this.usCubicFoot.Margin = new Padding(2);
            this.usCubicFoot.Name = "usCubicFoot";
            this.usCubicFoot.Size = new Size(124, 23);
            this.usCubicFoot.TabIndex = 6;
            this.usCubicFoot.Text = "Cubic Foot";
            this.usCubicFoot.UseMnemonic = false;
            this.usCubicFoot.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicInch
            // 
            this.usCubicInch.BackColor = SystemColors.ButtonFace;
            this.usCubicInch.BorderColor = SystemColors.ButtonFace;
            this.usCubicInch.Location = new Point(6, 141);
            this.usCubicInch.Margin = new Padding(2);
            this.usCubicInch.Name = "usCubicInch";
            this.usCubicInch.Size = new Size(124, 23);
            this.usCubicInch.TabIndex = 5;
            this.usCubicInch.Text = "Cubic Inch";
            this.usCubicInch.UseMnemonic = false;
            this.usCubicInch.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicCentimetre
            // 
            this.usCubicCentimetre.BackColor = SystemColors.ButtonFace;
            this.usCubicCentimetre.BorderColor = SystemColors.ButtonFace;
            this.usCubicCentimetre.Location = new Point(6, 114);
            this.usCubicCentimetre.Margin = new Padding(2);
            this.usCubicCentimetre.Name = "usCubicCentimetre";
            this.usCubicCentimetre.Size = new Size(124, 23);
            this.usCubicCentimetre.TabIndex = 4;
            this.usCubicCentimetre.Text = "Cubic Centimetre";
            this.usCubicCentimetre.UseMnemonic = false;
            this.usCubicCentimetre.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usMillilitre
            // 
            this.usMillilitre.BackColor = SystemColors.ButtonFace;
            this.usMillilitre.BorderColor = SystemColors.ButtonFace;
            this.usMillilitre.Location = new Point(6, 33);
            this.usMillilitre.Margin = new Padding(2);
            this.usMillilitre.Name = "usMillilitre";
            this.usMillilitre.Size = new Size(124, 23);
            this.usMillilitre.TabIndex = 1;
            this.usMillilitre.Text = "Millilitre";
            this.usMillilitre.UseMnemonic = false;
            this.usMillilitre.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usLitre
            // 
            this.usLitre.BackColor = SystemColors.ButtonFace;
            this.usLitre.BorderColor = SystemColors.ButtonFace;
            this.usLitre.Location = new Point(6, 60);
            this.usLitre.Margin = new Padding(2);
            this.usLitre.Name = "usLitre";
            this.usLitre.Size = new Size(124, 23);
            this.usLitre.TabIndex = 2;
            this.usLitre.Text = "Litre";
            this.usLitre.UseMnemonic = false;
            this.usLitre.Click += new EventHandler(this.ubDefault_Click);
            // 
            // usCubicMetre
            // 
            this.usCubicMetre.BackColor = SystemColors.ButtonFace;
            this.usCubicMetre.BorderColor = SystemColors.ButtonFace;
            this.usCubicMetre.Location = new Point(6, 87);
            this.usCubicMetre.Margin = new Padding(2);
            this.usCubicMetre.Name = "usCubicMetre";
            this.usCubicMetre.Size = new Size(124, 23);
            this.usCubicMetre.TabIndex = 3;
            this.usCubicMetre.Text = "Cubic Metre";
            this.usCubicMetre.UseMnemonic = false;
            this.usCubicMetre.Click += new EventHandler(this.ubDefault_Click);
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
            this.userShape1.Shape = Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new Size(136, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Volume Type";
            // 
            // PopupUserExprVolumeTypeNullable
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PopupUserExprVolumeTypeNullable";
            this.Padding = new Padding(1);
            this.Size = new Size(138, 268);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
