/*
 * Offers the three WiringRTD choices as tagged buttons. A click stores the chosen tag in Value and
 * raises Closing with reason ItemClicked. WorkOnOpening focuses the button for the current Value,
 * and Title lets the caller relabel the header.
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

  public partial class PopupWireType : UserControl, IMenuControl, IMenuData<WiringRTD>
  {
    /// <summary>
    /// Null, empty or whitespace input is ignored, so the header keeps its previous text, for
    /// example the default "Wire Type".
    /// </summary>
    public string Title { get { return usTitle.Text; } set { if (! string.IsNullOrWhiteSpace(value)) usTitle.Text = value; } }
    public object Source { get; set; }
    public WiringRTD Value { get; set; }
    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupWireType()
    {
      InitializeComponent();

      usWiring4.Tag = WiringRTD.Wiring4;
      usWiring3.Tag = WiringRTD.Wiring3;
      usWiring2.Tag = WiringRTD.Wiring2;
    }

    private void ubDefault_Click(object sender, EventArgs e)
    {
      Control ub = (sender as Control);
      if (ub == null) return;

      // An untagged sender yields enum value 0.
      Value = (ub.Tag as WiringRTD?) ?? 0;
      // The event fires only if a handler is attached; Cancel is false, so the handler receives an
      // uncancelled close request.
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
      // An untagged button is read as 0; when nothing matches, focus stays where it was.
      UserButton ufc = panel1.Controls.OfType<UserButton>().Where(f => ((f.Tag as WiringRTD?) ?? 0) == Value).FirstOrDefault();
      if (ufc != null) ufc.Select();
    }
  }
}
