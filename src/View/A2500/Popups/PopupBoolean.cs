/*
 * A two-choice popup that turns a click into a bool. The usTrue button gives true and the other
 * button gives false, then Closing is raised with ItemClicked so the host can read Value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Popups
{
  [ToolboxItem(false)]
  public partial class PopupBoolean : UserControl, IMenuControl, IMenuData<bool>
  {
    public PopupBoolean()
    {
      InitializeComponent();
    }

    public string Title
    {
      get => usTitle?.Text ?? string.Empty;
      set
      {
        // Null or whitespace titles are ignored, and the current text stays.
        if (!string.IsNullOrWhiteSpace(value)) usTitle.Text = value;
      }
    }

    public object Source { get; set; }
    public bool Value { get; set; }
    public bool DefaultValue => false;

    public void SetButtonText(string textAtFalse, string textAtTrue)
    {
      usFalse.Text = textAtFalse ?? string.Empty;
      usTrue.Text = textAtTrue ?? string.Empty;
    }

    private void UbDefault_Click(object sender, EventArgs e)
    {
      // Any sender other than usTrue, including usFalse, gives false.
      Value = sender == usTrue;
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    /// <summary>
    /// Focus starts on the button that matches the current Value.
    /// </summary>
    public void WorkOnOpening() => (Value ? usTrue : usFalse).Select();

    public event ToolStripDropDownClosingEventHandler Closing;
  }
}
