/*
 * A phase-selection popup. Each button's Tag holds a ModuleAcFeeder value. A click copies that
 * value into Value and raises Closing with reason ItemClicked, so the host can close the drop-down
 * and read the result. AllowValueOff controls the Off choice in both DefaultValue and
 * WorkOnOpening.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
  [ToolboxItem(false)]
  public partial class PopupAcFeeder : UserControl, IMenuControl, IMenuData<ModuleAcFeeder>
  {
    public PopupAcFeeder()
    {
      InitializeComponent();

      // Tags are assigned after InitializeComponent, because the buttons do not exist before that
      // call.
      usOff.Tag = ModuleAcFeeder.Off;
      usAN.Tag = ModuleAcFeeder.AN;
      usBN.Tag = ModuleAcFeeder.BN;
      usCN.Tag = ModuleAcFeeder.CN;
      usAB.Tag = ModuleAcFeeder.AB;
      usBC.Tag = ModuleAcFeeder.BC;
      usCA.Tag = ModuleAcFeeder.CA;
      usNA.Tag = ModuleAcFeeder.NA;
      usNB.Tag = ModuleAcFeeder.NB;
      usNC.Tag = ModuleAcFeeder.NC;
      usBA.Tag = ModuleAcFeeder.BA;
      usCB.Tag = ModuleAcFeeder.CB;
      usAC.Tag = ModuleAcFeeder.AC;
    }

    public object Source { get; set; }
    public ModuleAcFeeder Value { get; set; }
    /// <summary>
    /// When Off is disallowed, the fallback becomes AN, so Value never falls back to Off.
    /// </summary>
    public ModuleAcFeeder DefaultValue => AllowValueOff ? ModuleAcFeeder.Off : ModuleAcFeeder.AN;
    public bool AllowValueOff { get; set; } = true;

    private void UbDefault_Click(object sender, EventArgs e)
    {
      if (!(sender is Control ub)) return;
      // A Tag that is not a ModuleAcFeeder, such as null, falls back to DefaultValue.
      Value = ub.Tag as ModuleAcFeeder? ?? DefaultValue;
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening()
    {
      // This is re-applied on every opening, so a change to AllowValueOff between openings takes
      // effect.
      usOff.Enabled = AllowValueOff;
      this.SelectButton(panel1);
    }

    public event ToolStripDropDownClosingEventHandler Closing;

  }
}
