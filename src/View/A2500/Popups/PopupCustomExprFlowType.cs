/*
 * Shows a popup of five flow-type buttons under a title strip and lets the user pick one. The
 * constructor tags each button with its CustomExprFlowType, and one shared click handler copies
 * the clicked button's tag into Value and raises Closing, so the host reads Value once Closing
 * fires.
 */
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups {
  [ToolboxItem(false)]
  public class PopupCustomExprFlowType : UserControl, IMenuControl, IMenuDataAllowed<CustomExprFlowType> {
    private IContainer components = null;
    private Panel panel1;
    private UserShape usTitle;
    private UserButton usPN;
    private UserButton usGN;
    private UserButton usDI;
    private UserButton usCDA;
    private UserButton usPCW;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// A null, empty or whitespace title is ignored, so the designer text "Flow Type" stays until a
    /// real title is given.
    /// </summary>
    public string Title { get { return usTitle.Text; } set { if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }

    public object Source { get; set; }

    public CustomExprFlowType Value { get; set; }

    public CustomExprFlowType DefaultValue { get { return CustomExprFlowType.PCW; } }

    public List<CustomExprFlowType> Allowed { get; set; }

    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupCustomExprFlowType() {
      InitializeComponent();

      // Tags can only be set after InitializeComponent, because the buttons are created there; the
      // click handler depends on these tags.
      usPCW.Tag = CustomExprFlowType.PCW;
      usCDA.Tag = CustomExprFlowType.CDA;
      usDI.Tag = CustomExprFlowType.DI;
      usPN.Tag = CustomExprFlowType.PN;
      usGN.Tag = CustomExprFlowType.GN;
    }

    private void UbDefault_Click(object sender, EventArgs e) {
      Control ub = sender as Control;  if (ub == null) return;
      // A Tag that is not a CustomExprFlowType makes the cast yield null, so the choice falls back
      // to PCW.
      Value = (ub.Tag as CustomExprFlowType?) ?? DefaultValue;

      // Value is set before Closing is raised, so a handler that reads Value sees the new choice.
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false } );
    }

    public void WorkOnOpening() {
      this.SelectButtonAllowed(panel1);
    }

    private void InitializeComponent() {
      panel1 = new Panel();
      usPN = new UserButton();
      usGN = new UserButton();
      usDI = new UserButton();
      usPCW = new UserButton();
      usCDA = new UserButton();
      usTitle = new UserShape();
      panel1.SuspendLayout();
      SuspendLayout();

      // panel1
      panel1.BackColor = SystemColors.Window;
      panel1.Controls.Add(usPN);
      panel1.Controls.Add(usGN);
      panel1.Controls.Add(usDI);
      panel1.Controls.Add(usPCW);
      panel1.Controls.Add(usCDA);
      panel1.Dock = DockStyle.Fill;
      panel1.Location = new Point(1, 16);
      panel1.Name = "panel1";
      panel1.Padding = new Padding(4);
      panel1.Size = new Size(123, 143);
      panel1.TabIndex = 1;

      // usPN
      usPN.BackColor = SystemColors.ButtonFace;
      usPN.BorderColor = SystemColors.ButtonFace;
      usPN.Location = new Point(6, 87);
      usPN.Margin = new Padding(2);
      usPN.Name = "usPN";
      usPN.Size = new Size(111, 23);
      usPN.TabIndex = 3;
      usPN.Text = "PN";
      usPN.UseMnemonic = false;
      usPN.Click += UbDefault_Click;

      // usGN
      usGN.BackColor = SystemColors.ButtonFace;
      usGN.BorderColor = SystemColors.ButtonFace;
      usGN.Location = new Point(6, 114);
      usGN.Margin = new Padding(2);
      usGN.Name = "usGN";
      usGN.Size = new Size(111, 23);
      usGN.TabIndex = 4;
      usGN.Text = "GN";
      usGN.UseMnemonic = false;
      usGN.Click += UbDefault_Click;

      // usDI
      usDI.BackColor = SystemColors.ButtonFace;
      usDI.BorderColor = SystemColors.ButtonFace;
      usDI.Location = new Point(6, 60);
      usDI.Margin = new Padding(2);
      usDI.Name = "usDI";
      usDI.Size = new Size(111, 23);
      usDI.TabIndex = 2;
      usDI.Text = "DI";
      usDI.UseMnemonic = false;
      usDI.Click += UbDefault_Click;

      // usPCW
      usPCW.BackColor = SystemColors.ButtonFace;
      usPCW.BorderColor = SystemColors.ButtonFace;
      usPCW.Location = new Point(6, 6);
      usPCW.Margin = new Padding(2);
      usPCW.Name = "usPCW";
      usPCW.Size = new Size(111, 23);
      usPCW.TabIndex = 0;
      usPCW.Text = "PCW";
      usPCW.UseMnemonic = false;
      usPCW.Click += UbDefault_Click;

      // usCDA
      usCDA.BackColor = SystemColors.ButtonFace;
      usCDA.BorderColor = SystemColors.ButtonFace;
      usCDA.Location = new Point(6, 33);
      usCDA.Margin = new Padding(2);
      usCDA.Name = "usCDA";
      usCDA.Size = new Size(111, 23);
      usCDA.TabIndex = 1;
      usCDA.Text = "CDA";
      usCDA.UseMnemonic = false;
      usCDA.Click += UbDefault_Click;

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
      usTitle.Size = new Size(123, 15);
      usTitle.TabIndex = 0;
      usTitle.Text = "Flow Type";
      usTitle.UseGraphicPath = true;

      // PopupCustomExprFlowType
      AutoScaleMode = AutoScaleMode.None;
      BackColor = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font = new Font("Segoe UI", 9F);
      ForeColor = Color.FromArgb(34, 41, 59);
      Name = "PopupCustomExprFlowType";
      Padding = new Padding(1);
      Size = new Size(125, 160);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
