/*
 * Shows a two-column grid of eight volume-unit buttons under a title strip for picking one
 * CustomExprVolumeType. The constructor tags each button with its unit, and a shared click handler
 * stores that tag in Value and raises Closing with ItemClicked. The buttons sit at x 6 and 96 and
 * at y 6, 33, 60 and 87. That is a 27-pixel step: a 23-pixel button height plus two 2-pixel
 * margins. Their TabIndex order runs row by row: mL, L, m³, cm³, in³, ft³, gal, bbl.
 */
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups {
  [ToolboxItem(false)]
  public class PopupCustomExprVolumeType : UserControl, IMenuControl, IMenuData<CustomExprVolumeType> {
    private IContainer components = null;
    private Panel panel1;
    private UserShape usTitle;
    private UserButton usCubicFoot;
    private UserButton usCubicInch;
    private UserButton usCubicCentimetre;
    private UserButton usCubicMetre;
    private UserButton usLitre;
    private UserButton usMillilitre;
    private UserButton usBarrel;
    private UserButton usGallon;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Blank input is ignored, so the designer text "Volume Type" remains.
    /// </summary>
    public string Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }

    public object Source { get; set; }

    public CustomExprVolumeType Value { get; set; }

    public CustomExprVolumeType DefaultValue { get { return CustomExprVolumeType.Millilitre; } }

    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupCustomExprVolumeType() {
      InitializeComponent();

      // These tags are what UbDefault_Click reads, so a button left untagged would always select
      // Millilitre.
      usMillilitre.Tag = CustomExprVolumeType.Millilitre;
      usLitre.Tag = CustomExprVolumeType.Litre;
      usCubicMetre.Tag = CustomExprVolumeType.CubicMetre;
      usCubicCentimetre.Tag = CustomExprVolumeType.CubicCentimetre;
      usCubicInch.Tag = CustomExprVolumeType.CubicInch;
      usCubicFoot.Tag = CustomExprVolumeType.CubicFoot;
      usGallon.Tag = CustomExprVolumeType.Gallon;
      usBarrel.Tag = CustomExprVolumeType.Barrel;
    }

    private void UbDefault_Click(object sender, EventArgs e) {
      Control ub = sender as Control;  if (ub == null) return;
      // The nullable cast gives null for a missing or foreign Tag, and the result then becomes
      // Millilitre.
      Value = (ub.Tag as CustomExprVolumeType?) ?? DefaultValue;

      // Cancel is false so the host's dropdown is allowed to close; with no subscriber, nothing is
      // raised.
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false } );
    }

    public void WorkOnOpening() {
      this.SelectButton(panel1);
    }

    private void InitializeComponent() {
      panel1 = new Panel();
      usBarrel = new UserButton();
      usCubicFoot = new UserButton();
      usGallon = new UserButton();
      usCubicInch = new UserButton();
      usMillilitre = new UserButton();
      usLitre = new UserButton();
      usCubicMetre = new UserButton();
      usCubicCentimetre = new UserButton();
      usTitle = new UserShape();
      panel1.SuspendLayout();
      SuspendLayout();

      // panel1
      panel1.BackColor = SystemColors.Window;
      panel1.Controls.Add(usBarrel);
      panel1.Controls.Add(usCubicFoot);
      panel1.Controls.Add(usGallon);
      panel1.Controls.Add(usCubicInch);
      panel1.Controls.Add(usMillilitre);
      panel1.Controls.Add(usLitre);
      panel1.Controls.Add(usCubicMetre);
      panel1.Controls.Add(usCubicCentimetre);
      panel1.Dock = DockStyle.Fill;
      panel1.Location = new Point(1, 16);
      panel1.Name = "panel1";
      panel1.Padding = new Padding(4);
      panel1.Size = new Size(188, 116);
      panel1.TabIndex = 1;

      // usBarrel
      usBarrel.BackColor = SystemColors.ButtonFace;
      usBarrel.BorderColor = SystemColors.ButtonFace;
      usBarrel.Location = new Point(96, 87);
      usBarrel.Margin = new Padding(2);
      usBarrel.Name = "usBarrel";
      usBarrel.Size = new Size(86, 23);
      usBarrel.TabIndex = 7;
      usBarrel.Text = "bbl";
      usBarrel.UseMnemonic = false;
      usBarrel.Click += UbDefault_Click;

      // usCubicFoot
      usCubicFoot.BackColor = SystemColors.ButtonFace;
      usCubicFoot.BorderColor = SystemColors.ButtonFace;
      usCubicFoot.Location = new Point(96, 60);
      usCubicFoot.Margin = new Padding(2);
      usCubicFoot.Name = "usCubicFoot";
      usCubicFoot.Size = new Size(86, 23);
      usCubicFoot.TabIndex = 5;
      usCubicFoot.Text = "ft³";
      usCubicFoot.UseMnemonic = false;
      usCubicFoot.Click += UbDefault_Click;

      // usGallon
      usGallon.BackColor = SystemColors.ButtonFace;
      usGallon.BorderColor = SystemColors.ButtonFace;
      usGallon.Location = new Point(6, 87);
      usGallon.Margin = new Padding(2);
      usGallon.Name = "usGallon";
      usGallon.Size = new Size(86, 23);
      usGallon.TabIndex = 6;
      usGallon.Text = "gal";
      usGallon.UseMnemonic = false;
      usGallon.Click += UbDefault_Click;

      // usCubicInch
      usCubicInch.BackColor = SystemColors.ButtonFace;
      usCubicInch.BorderColor = SystemColors.ButtonFace;
      usCubicInch.Location = new Point(6, 60);
      usCubicInch.Margin = new Padding(2);
      usCubicInch.Name = "usCubicInch";
      usCubicInch.Size = new Size(86, 23);
      usCubicInch.TabIndex = 4;
      usCubicInch.Text = "in³";
      usCubicInch.UseMnemonic = false;
      usCubicInch.Click += UbDefault_Click;

      // usMillilitre
      usMillilitre.BackColor = SystemColors.ButtonFace;
      usMillilitre.BorderColor = SystemColors.ButtonFace;
      usMillilitre.Location = new Point(6, 6);
      usMillilitre.Margin = new Padding(2);
      usMillilitre.Name = "usMillilitre";
      usMillilitre.Size = new Size(86, 23);
      usMillilitre.TabIndex = 0;
      usMillilitre.Text = "mL";
      usMillilitre.UseMnemonic = false;
      usMillilitre.Click += UbDefault_Click;

      // usLitre
      usLitre.BackColor = SystemColors.ButtonFace;
      usLitre.BorderColor = SystemColors.ButtonFace;
      usLitre.Location = new Point(96, 6);
      usLitre.Margin = new Padding(2);
      usLitre.Name = "usLitre";
      usLitre.Size = new Size(86, 23);
      usLitre.TabIndex = 1;
      usLitre.Text = "L";
      usLitre.UseMnemonic = false;
      usLitre.Click += UbDefault_Click;

      // usCubicMetre
      usCubicMetre.BackColor = SystemColors.ButtonFace;
      usCubicMetre.BorderColor = SystemColors.ButtonFace;
      usCubicMetre.Location = new Point(6, 33);
      usCubicMetre.Margin = new Padding(2);
      usCubicMetre.Name = "usCubicMetre";
      usCubicMetre.Size = new Size(86, 23);
      usCubicMetre.TabIndex = 2;
      usCubicMetre.Text = "m³";
      usCubicMetre.UseMnemonic = false;
      usCubicMetre.Click += UbDefault_Click;

      // usCubicCentimetre
      usCubicCentimetre.BackColor = SystemColors.ButtonFace;
      usCubicCentimetre.BorderColor = SystemColors.ButtonFace;
      usCubicCentimetre.Location = new Point(96, 33);
      usCubicCentimetre.Margin = new Padding(2);
      usCubicCentimetre.Name = "usCubicCentimetre";
      usCubicCentimetre.Size = new Size(86, 23);
      usCubicCentimetre.TabIndex = 3;
      usCubicCentimetre.Text = "cm³";
      usCubicCentimetre.UseMnemonic = false;
      usCubicCentimetre.Click += UbDefault_Click;

      // usTitle
      usTitle.AllowNarrowSetWidth = true;
      usTitle.BorderCorner = 0;
      usTitle.CustomObject = null;
      usTitle.Dock = DockStyle.Top;
      usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      usTitle.ForeColor = SystemColors.Window;
      usTitle.Location = new Point(1, 1);
      usTitle.Name = "usTitle";
      usTitle.Shape = UserShape.ShapeType.Label;
      usTitle.Size = new Size(188, 15);
      usTitle.TabIndex = 0;
      usTitle.Text = "Volume Type";
      usTitle.UseGraphicPath = true;

      // PopupCustomExprVolumeType
      AutoScaleMode = AutoScaleMode.None;
      BackColor = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font = new Font("Segoe UI", 9F);
      ForeColor = Color.FromArgb(34, 41, 59);
      Name = "PopupCustomExprVolumeType";
      Padding = new Padding(1);
      Size = new Size(190, 133);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
