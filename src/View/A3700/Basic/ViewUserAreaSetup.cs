/*
 * Builds the control, binds userTextBox1's text and the back colors of both controls to
 * _info.UserArea, then hooks its changes to the tooltip handler.
 */
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Util;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Basic
{
  [ToolboxItem(false)]
  public partial class ViewUserAreaSetup : UserControl
  {
    public ViewUserAreaSetup()
    {
      InitializeComponent();

      BizBinding.AddBindingWithEvents<UserTextBox>(userTextBox1, f => f.Text, _info.UserArea, i => i.Parameter, null, false, null, -1, false);
      BizBinding.AddBindingWithEvents<UserTextBox>(userTextBox1, f => f.BackColor, _info.UserArea, i => i.BackColor, null, false, null, -1, false);
      BizBinding.AddBindingWithEvents<UserLabelUnderline>(userShape1, f => f.BackColor, _info.UserArea, i => i.BackColor, null, true, null, -1, false);

      // Every PropertyChanged on the user area rebuilds the tooltips of the label and the text
      // box.
      _info.UserArea.PropertyChanged += _info_UserArea_PropertyChanged;
    }
  }
}
