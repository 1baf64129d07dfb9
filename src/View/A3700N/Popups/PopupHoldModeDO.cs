/*
 * Shows three buttons, each tagged with a HoldModeDO value. A click stores the clicked button's
 * tag in Value and raises Closing with reason ItemClicked. WorkOnOpening focuses the button whose
 * tag matches the current Value.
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
  public partial class PopupHoldModeDO : UserControl, IMenuControl, IMenuData<HoldModeDO>
  {
    public object Source { get; set; }
    public HoldModeDO Value { get; set; }
    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupHoldModeDO()
    {
      InitializeComponent();

      // The tags are set after InitializeComponent because that call creates the buttons; both the
      // click handler and WorkOnOpening read these tags.
      usContinuous.Tag = HoldModeDO.Continuous;
      usSeflReset.Tag = HoldModeDO.SelfReset;
      usDefiniteTime.Tag = HoldModeDO.DefiniteTime;
    }

    private void ubDefault_Click(object sender, EventArgs e)
    {
      Control ub = (sender as Control);
      if (ub == null) return;

      // A sender without a HoldModeDO tag yields enum value 0.
      Value = ((ub.Tag as HoldModeDO?) ?? 0);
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
      // A button without a HoldModeDO tag is read as 0; when no button matches, focus is left
      // where it was.
      UserButton ufc = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as HoldModeDO?) ?? 0) == Value).FirstOrDefault();
      if (ufc != null) ufc.Select();
    }
  }
}
