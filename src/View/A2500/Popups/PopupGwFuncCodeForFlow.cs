/*
 * Offers a two-button popup for choosing the Modbus read function: 0x03 reads holding registers
 * and 0x04 reads input registers. Each button is tagged with its ModuleGwFuncCode, and the shared
 * click handler sets Value and then raises Closing.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups {
  [ToolboxItem(false)]
  public class PopupGwFuncCodeForFlow : UserControl, IMenuControl, IMenuData<ModuleGwFuncCode> {
    private IContainer components = null;
    private Panel panel1;
    private UserShape usTitle;
    private UserButton usFunc03;
    private UserButton usFunc04;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    public object Source { get; set; }

    public ModuleGwFuncCode Value { get; set; }

    public ModuleGwFuncCode DefaultValue { get { return ModuleGwFuncCode.Func03; } }

    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupGwFuncCodeForFlow() {
      InitializeComponent();

      // The click handler switches on these tags.
      usFunc03.Tag = ModuleGwFuncCode.Func03;
      usFunc04.Tag = ModuleGwFuncCode.Func04;
    }

    private void UbDefault_Click(object sender, EventArgs e) {
      Control ub = sender as Control;  if (ub == null) return;
      // Only Func03 and Func04 are matched; a null or any other Tag falls to the default case and
      // becomes Func03.
      switch (ub.Tag as ModuleGwFuncCode?) {
        case ModuleGwFuncCode.Func03: Value = ModuleGwFuncCode.Func03; break;
        case ModuleGwFuncCode.Func04: Value = ModuleGwFuncCode.Func04; break;
          default: Value = DefaultValue; break;
      }

      // Raised only after Value is assigned, so the host reads the selected function code in its
      // Closing handler.
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false } );
    }

    public void WorkOnOpening() {
      this.SelectButton(panel1);
    }

    private void InitializeComponent() {
      panel1 = new Panel();
      usFunc04 = new UserButton();
      usFunc03 = new UserButton();
      usTitle = new UserShape();
      panel1.SuspendLayout();
      SuspendLayout();

      // panel1
      panel1.BackColor = SystemColors.Window;
      panel1.Controls.Add(usFunc04);
      panel1.Controls.Add(usFunc03);
      panel1.Dock = DockStyle.Fill;
      panel1.Location = new Point(1, 16);
      panel1.Name = "panel1";
      panel1.Padding = new Padding(4);
      panel1.Size = new Size(143, 92);
      panel1.TabIndex = 1;

      // usFunc04
      usFunc04.AllowNarrowSetWidth = true;
      usFunc04.BackColor = SystemColors.ButtonFace;
      usFunc04.BorderColor = SystemColors.ButtonFace;
      usFunc04.FontSub = new Font("Segoe UI", 8F);
      usFunc04.Location = new Point(6, 48);
      usFunc04.Margin = new Padding(2);
      usFunc04.Name = "usFunc04";
      usFunc04.Size = new Size(131, 38);
      usFunc04.TabIndex = 10;
      usFunc04.Text = "0x04";
      usFunc04.TextSub = "Read Input Registers";
      usFunc04.UseMnemonic = false;
      usFunc04.Click += UbDefault_Click;

      // usFunc03
      usFunc03.AllowNarrowSetWidth = true;
      usFunc03.BackColor = SystemColors.ButtonFace;
      usFunc03.BorderColor = SystemColors.ButtonFace;
      usFunc03.FontSub = new Font("Segoe UI", 8F);
      usFunc03.Location = new Point(6, 6);
      usFunc03.Margin = new Padding(2);
      usFunc03.Name = "usFunc03";
      usFunc03.Size = new Size(131, 38);
      usFunc03.TabIndex = 10;
      usFunc03.Text = "0x03";
      usFunc03.TextSub = "Read Holding Registers";
      usFunc03.UseMnemonic = false;
      usFunc03.Click += UbDefault_Click;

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
      usTitle.Size = new Size(143, 15);
      usTitle.TabIndex = 0;
      usTitle.Text = "Function Code";
      usTitle.UseGraphicPath = true;

      // PopupGwFuncCodeForFlow
      AutoScaleMode = AutoScaleMode.None;
      BackColor = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font = new Font("Segoe UI", 9F);
      ForeColor = Color.FromArgb(34, 41, 59);
      Name = "PopupGwFuncCodeForFlow";
      Padding = new Padding(1);
      Size = new Size(145, 109);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
