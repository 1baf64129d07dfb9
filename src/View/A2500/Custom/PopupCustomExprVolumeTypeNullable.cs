/*
 * A popup picker for a nullable volume unit. Each button stores its unit in Tag; a click copies
 * that tag into Value and raises Closing with an item-clicked reason. The host can then close the
 * dropdown and read Value. The "(Not change)" button's tag is null, so choosing it sets Value to
 * null, which matches DefaultValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

using LanvoNix.Modbus.A2500.Custom;

using XP = LanvoNix.View.A2500.Popups.IMenuDataEx;

namespace LanvoNix.View.A2500.Custom {
    [ToolboxItem(false)]
    public class PopupCustomExprVolumeTypeNullable : UserControl, Presentation.IMenuControl, View.A2500.Popups.IMenuData<CustomExprVolumeType?> {

        public PopupCustomExprVolumeTypeNullable()
        {
            InitializeComponent();
            // Tags can only be assigned after InitializeComponent has created the buttons.
            // UbDefault_Click reads them back, so a button without a tag would yield null.
            usMillilitre.Tag = CustomExprVolumeType.Millilitre;
            usLitre.Tag = CustomExprVolumeType.Litre;
            usCubicMetre.Tag = CustomExprVolumeType.CubicMetre;
            usCubicCentimetre.Tag = CustomExprVolumeType.CubicCentimetre;
            usCubicInch.Tag = CustomExprVolumeType.CubicInch;
            usCubicFoot.Tag = CustomExprVolumeType.CubicFoot;
            usGallon.Tag = CustomExprVolumeType.Gallon;
            usBarrel.Tag = CustomExprVolumeType.Barrel;
            usNull.Tag = null;
        }

        private void UbDefault_Click(object sender, EventArgs e) {
            Control ctr = sender as Control;
            if (ctr == null)
                return;

            // The "as" cast unboxes the enum tag into the nullable type, and a null tag gives
            // null. For example, clicking "L" sets Litre.
            Value = ctr.Tag as CustomExprVolumeType?;
            // Closing is raised only when a handler is attached, so with none the popup just keeps
            // the new Value.
            if (Closing != null)
                Closing(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening()
        {
            XP.SelectButton(this, panel1);
        }

        public object Source { get; set; }
        public CustomExprVolumeType? Value { get; set; }
        public CustomExprVolumeType? DefaultValue { get { return null; } }

        public event ToolStripDropDownClosingEventHandler Closing;

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usNull = new LanvoNix.Presentation.UserButton();
            this.usBarrel = new LanvoNix.Presentation.UserButton();
            this.usCubicFoot = new LanvoNix.Presentation.UserButton();
            this.usGallon = new LanvoNix.Presentation.UserButton();
            this.usCubicInch = new LanvoNix.Presentation.UserButton();
            this.usMillilitre = new LanvoNix.Presentation.UserButton();
            this.usLitre = new LanvoNix.Presentation.UserButton();
            this.usCubicMetre = new LanvoNix.Presentation.UserButton();
            this.usCubicCentimetre = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usNull);
            this.panel1.Controls.Add(this.usBarrel);
            this.panel1.Controls.Add(this.usCubicFoot);
            this.panel1.Controls.Add(this.usGallon);
            this.panel1.Controls.Add(this.usCubicInch);
            this.panel1.Controls.Add(this.usMillilitre);
            this.panel1.Controls.Add(this.usLitre);
            this.panel1.Controls.Add(this.usCubicMetre);
            this.panel1.Controls.Add(this.usCubicCentimetre);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(188, 143);
            this.panel1.TabIndex = 1;
            // 
            // usNull
            // 
            this.usNull.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNull.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNull.Location = new System.Drawing.Point(6, 6);
            this.usNull.Margin = new System.Windows.Forms.Padding(2);
            this.usNull.Name = "usNull";
            this.usNull.Size = new System.Drawing.Size(86, 23);
            this.usNull.TabIndex = 8;
            this.usNull.Text = "(Not change)";
            this.usNull.UseMnemonic = false;
            this.usNull.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usBarrel
            // 
            this.usBarrel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usBarrel.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usBarrel.Location = new System.Drawing.Point(96, 114);
            this.usBarrel.Margin = new System.Windows.Forms.Padding(2);
            this.usBarrel.Name = "usBarrel";
            this.usBarrel.Size = new System.Drawing.Size(86, 23);
            this.usBarrel.TabIndex = 7;
            this.usBarrel.Text = "bbl";
            this.usBarrel.UseMnemonic = false;
            this.usBarrel.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usCubicFoot
            // 
            this.usCubicFoot.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicFoot.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicFoot.Location = new System.Drawing.Point(96, 87);
            this.usCubicFoot.Margin = new System.Windows.Forms.Padding(2);
            this.usCubicFoot.Name = "usCubicFoot";
            this.usCubicFoot.Size = new System.Drawing.Size(86, 23);
            this.usCubicFoot.TabIndex = 5;
            this.usCubicFoot.Text = "ft³";
            this.usCubicFoot.UseMnemonic = false;
            this.usCubicFoot.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usGallon
            // 
            this.usGallon.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usGallon.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usGallon.Location = new System.Drawing.Point(6, 114);
            this.usGallon.Margin = new System.Windows.Forms.Padding(2);
            this.usGallon.Name = "usGallon";
            this.usGallon.Size = new System.Drawing.Size(86, 23);
            this.usGallon.TabIndex = 6;
            this.usGallon.Text = "gal";
            this.usGallon.UseMnemonic = false;
            this.usGallon.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usCubicInch
            // 
            this.usCubicInch.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicInch.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicInch.Location = new System.Drawing.Point(6, 87);
            this.usCubicInch.Margin = new System.Windows.Forms.Padding(2);
            this.usCubicInch.Name = "usCubicInch";
            this.usCubicInch.Size = new System.Drawing.Size(86, 23);
            this.usCubicInch.TabIndex = 4;
            this.usCubicInch.Text = "in³";
            this.usCubicInch.UseMnemonic = false;
            this.usCubicInch.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usMillilitre
            // 
            this.usMillilitre.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMillilitre.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMillilitre.Location = new System.Drawing.Point(6, 33);
            this.usMillilitre.Margin = new System.Windows.Forms.Padding(2);
            this.usMillilitre.Name = "usMillilitre";
            this.usMillilitre.Size = new System.Drawing.Size(86, 23);
            this.usMillilitre.TabIndex = 0;
            this.usMillilitre.Text = "mL";
            this.usMillilitre.UseMnemonic = false;
            this.usMillilitre.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usLitre
            // 
            this.usLitre.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usLitre.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usLitre.Location = new System.Drawing.Point(96, 33);
            this.usLitre.Margin = new System.Windows.Forms.Padding(2);
            this.usLitre.Name = "usLitre";
            this.usLitre.Size = new System.Drawing.Size(86, 23);
            this.usLitre.TabIndex = 1;
            this.usLitre.Text = "L";
            this.usLitre.UseMnemonic = false;
            this.usLitre.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usCubicMetre
            // 
            this.usCubicMetre.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicMetre.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicMetre.Location = new System.Drawing.Point(6, 60);
            this.usCubicMetre.Margin = new System.Windows.Forms.Padding(2);
            this.usCubicMetre.Name = "usCubicMetre";
            this.usCubicMetre.Size = new System.Drawing.Size(86, 23);
            this.usCubicMetre.TabIndex = 2;
            this.usCubicMetre.Text = "m³";
            this.usCubicMetre.UseMnemonic = false;
            this.usCubicMetre.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usCubicCentimetre
            // 
            this.usCubicCentimetre.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicCentimetre.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCubicCentimetre.Location = new System.Drawing.Point(96, 60);
            this.usCubicCentimetre.Margin = new System.Windows.Forms.Padding(2);
            this.usCubicCentimetre.Name = "usCubicCentimetre";
            this.usCubicCentimetre.Size = new System.Drawing.Size(86, 23);
            this.usCubicCentimetre.TabIndex = 3;
            this.usCubicCentimetre.Text = "cm³";
            this.usCubicCentimetre.UseMnemonic = false;
            this.usCubicCentimetre.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(188, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Volume Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupCustomExprVolumeTypeNullable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupCustomExprVolumeTypeNullable";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(190, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        private UserButton usCubicFoot;
        private UserButton usCubicInch;
        private UserButton usCubicCentimetre;
        private UserButton usCubicMetre;
        private UserButton usLitre;
        private UserButton usMillilitre;
        private UserButton usBarrel;
        private UserButton usGallon;
        private UserButton usNull;
    }
}
