/*
 * Lets the user pick one of nine ModuleID values from a grid of buttons, each tagged with its
 * value in the constructor. A click copies that tag into Value and raises Closing with reason
 * ItemClicked. WorkOnOpening focuses the button whose tag equals the current Value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Popups
{
  [ToolboxItem(false)]
  public partial class PopupModuleID : UserControl, IMenuControl, IMenuData<ModuleID>
  {
    public object Source { get; set; }
    public ModuleID Value { get; set; }
    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupModuleID()
    {
      InitializeComponent();

      // This has to follow InitializeComponent, which creates the buttons.
      userButton1.Tag = ModuleID._1;
      userButton2.Tag = ModuleID._2;
      userButton3.Tag = ModuleID._3;
      userButton4.Tag = ModuleID._4;
      userButton5.Tag = ModuleID._5;
      userButton6.Tag = ModuleID._6;
      userButton7.Tag = ModuleID._7;
      userButton8.Tag = ModuleID._8;
      userButton9.Tag = ModuleID._9;
    }

    private void ubDefault_Click(object sender, EventArgs e)
    {
      Control ub = (sender as Control);
      if (ub == null) return;

      // An untagged sender falls back to ModuleID._1 rather than to enum value 0.
      Value = (ub.Tag as ModuleID?) ?? ModuleID._1;
      // Closing is raised only when a handler is attached, with Cancel false.
      if (Closing != null)
      {
        ToolStripDropDownClosingEventArgs Arg;
        Arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
        Arg.Cancel = false;
        Closing(this, Arg);
      }
    }

    public void WorkOnOpening()
    {
      // The comparison is between nullable values, so an untagged button gives null and never
      // matches; with no match, nothing is selected.
      UserButton ufc = panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as ModuleID?) == Value).FirstOrDefault();
      if (ufc != null) ufc.Select();
    }
  }
}
