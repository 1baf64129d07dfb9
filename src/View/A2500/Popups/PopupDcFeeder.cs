/*
 * A line-selection popup. Each of its four buttons is tagged with a ModuleDcFeeder value. A click
 * copies that Tag into Value and raises Closing with reason ItemClicked for the host.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
  [ToolboxItem(false)]
  public partial class PopupDcFeeder : UserControl, IMenuControl, IMenuData<ModuleDcFeeder>
  {
    public PopupDcFeeder()
    {
      InitializeComponent();

      // Tags are set after InitializeComponent, which creates the buttons.
      usOff.Tag = ModuleDcFeeder.Off;
      usL1.Tag = ModuleDcFeeder.L1;
      usL2.Tag = ModuleDcFeeder.L2;
      usL3.Tag = ModuleDcFeeder.L3;
    }

    public object Source { get; set; }
    public ModuleDcFeeder Value { get; set; }
    public ModuleDcFeeder DefaultValue => ModuleDcFeeder.Off;

    private void UbDefault_Click(object sender, EventArgs e)
    {
      if (!(sender is Control ub)) return;
      // A missing or non-ModuleDcFeeder Tag falls back to Off.
      Value = ub.Tag as ModuleDcFeeder? ?? DefaultValue;
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() => this.SelectButton(panel1);

    public event ToolStripDropDownClosingEventHandler Closing;
  }
}
