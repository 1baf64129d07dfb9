/*
 * A popup control that shows each notification in ListWhole as a button so the user can pick one.
 * WorkOnOpening rebuilds those buttons, highlights the one matching Value and then resizes the
 * control to fit them. Clicking a button stores its notification in Value and raises Closing with
 * reason ItemClicked. Value must be set before WorkOnOpening runs, because it is read while the
 * buttons are built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;

namespace LanvoNix.View.A3700N.Event.Custom
{
  [ToolboxItem(false)]
  public class PopupCustomEventNotificationSelection : UserControl, IMenuControl, IMenuData<StuffCustomNotification>
  {
    /// <summary>
    /// Designer width; each rebuild starts from it so the buttons wrap within the same width.
    /// </summary>
    private readonly int _widthOrigin;

    private UserShape usTitle;
    private FlowLayoutPanel pMain;

    private IContainer components = null;

    public Object Source { get; set; }

    public StuffCustomNotification Value { get; set; }

    public List<StuffCustomNotification> ListWhole { get; set; }

    public event ToolStripDropDownClosingEventHandler Closing;

    public PopupCustomEventNotificationSelection()
    {
      InitializeComponent();

      _widthOrigin = Width;
    }

    /// <summary>
    /// Only buttons whose Tag holds a notification react, so the "(Invalid)" button, which has no
    /// Tag or handler, never closes the popup.
    /// </summary>
    private void ubControl_Click(Object sender, EventArgs e)
    {
      Control ctrl = sender as Control;
      if (ctrl == null) return;

      StuffCustomNotification stuff = ctrl.Tag as StuffCustomNotification;
      if (stuff == null) return;

      Value = stuff;
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening()
    {
      Font font = new Font(Font.FontFamily, 8.0f);

      StuffCustomNotification main = new StuffCustomNotification();
      List<StuffCustomNotification> whole = ListWhole?.ToList() ?? new List<StuffCustomNotification>();
      StuffCustomNotification tempLast = whole?.LastOrDefault();
      // Builds a clickable button whose Tag holds the notification and whose width is chosen by
      // the caller.
      Func<StuffCustomNotification, int, UserButton> _new = delegate (StuffCustomNotification stuff, int w)
      {
        if (stuff == null) return null;
        
        UserButton result = new UserButton
        {
          BackColor = SystemColors.ButtonFace,
          BorderColor = SystemColors.ButtonFace,
          Enabled = true,
          Font = font,
          Margin = new Padding(2),
          Name = string.Format("usModule{0:D3}{1}", stuff.ID, stuff.Channel),
          Size = new Size(w, 23),
          TabIndex = 33,
          Tag = stuff,
          Text = stuff.ToString(),
          UseMnemonic = false
        };
        result.Click += new EventHandler(ubControl_Click);

        return result;
      };
      // Builds a fixed-width, red-texted button for a Value that is not in the list; it has no Tag
      // and no Click handler.
      Func<StuffCustomNotification, UserButton> _newDif = delegate (StuffCustomNotification stuff)
      {
        if (stuff == null) return null;

        return new UserButton
        {
          BackColor = Color.Empty,
          BorderColor = Color.FromArgb(217, 217, 217),
          Enabled = true,
          Font = font,
          ForeColor = Color.FromArgb(140, 56, 54),
          FontSub = font,
          Margin = new Padding(2),
          Name = string.Format("usModule{0:D3}{1}", stuff.ID, stuff.Channel),
          Size = new Size(148, 23),
          TabIndex = 33,
          Text = string.Format("{0} (Invalid)", stuff),
          ThemeBackColor = Color.White,
          UseMnemonic = false
        };
      };

      // Two or fewer entries get wide 128-pixel buttons; more entries get 72 pixels so several fit
      // on a row.
      int width = whole.Count <= 2 ? 128 : 72;
      // Each entry matching Value by ID and Channel is marked selected; a line break follows a
      // default-constructed entry and the last entry.
      List<(Boolean Selected, Boolean FlowBreak, Control Ctrl)> copted = whole.Select(f => (f.ID == Value.ID && f.Channel == Value.Channel, f.Equals(main) || f.Equals(tempLast), (Control)_new(f, width))).ToList();

      // A Value missing from the list is still shown, marked selected, after the others.
      if (!whole.Contains(Value)) { UserButton p = _newDif(Value); copted.Add((true, false, p)); }


      Boolean any = false;
      var old = pMain.Controls.Cast<Control>().ToList();
      pMain.Controls.Clear();
      // Clearing the panel does not dispose the removed buttons, so they are disposed here.
      foreach (var c in old) c.Dispose();
      Width = _widthOrigin;
      foreach (var one in copted)
      {
        pMain.Controls.Add(one.Ctrl);
        if (one.FlowBreak) pMain.SetFlowBreak(one.Ctrl, true);
        if (one.Selected && one.Ctrl.Enabled) { one.Ctrl.Select(); any = true; }
      }
      // Focus falls back to the title when no button was selected.
      if (!any) usTitle.Select();

      // The space around pMain is kept. With the designer sizes this is 390−388=2 wide and
      // 268−251=17 high, which adds the title and the padding.
      int w1 = Width - pMain.Width;
      int h1 = Height - pMain.Height;
      Height = h1 + copted.Max(f => f.Ctrl.Bottom + f.Ctrl.Margin.Bottom) + pMain.Padding.Bottom;

      Width = w1 + copted.Max(f => f.Ctrl.Right + f.Ctrl.Margin.Right) + pMain.Padding.Right;
    }

    /// <summary>
    /// A null list is treated as empty, and the buttons are rebuilt at once.
    /// </summary>
    public void UpdateModules(List<StuffCustomNotification> modules)
    {
      ListWhole = modules ?? new List<StuffCustomNotification>();

      WorkOnOpening();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      pMain = new FlowLayoutPanel();
      usTitle = new UserShape();
      SuspendLayout();
      // 
      // pMain
      // 
      pMain.BackColor = SystemColors.Window;
      pMain.Dock = DockStyle.Fill;
      pMain.Location = new Point(1, 16);
      pMain.Name = "pMain";
      pMain.Padding = new Padding(4);
      pMain.Size = new Size(388, 251);
      pMain.TabIndex = 1;
      // 
      // usTitle
      // 
      usTitle.AllowNarrowSetWidth = true;
      usTitle.BorderCorner = 0;
      usTitle.CustomObject = null;
      usTitle.Dock = DockStyle.Top;
      usTitle.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      usTitle.ForeColor = SystemColors.Window;
      usTitle.Location = new Point(1, 1);
      usTitle.Name = "usTitle";
      usTitle.Shape = UserShape.ShapeType.Label;
      usTitle.Size = new Size(388, 15);
      usTitle.TabIndex = 0;
      usTitle.Text = "Notification Selection";
      usTitle.UseGraphicPath = true;
      // 
      // PopupCustomEventNotificationSelection
      // 
      AutoScaleMode = AutoScaleMode.None;
      BackColor = SystemColors.AppWorkspace;
      Controls.Add(pMain);
      Controls.Add(usTitle);
      Font = new Font("Segoe UI", 9F);
      ForeColor = Color.FromArgb(34, 41, 59);
      Name = "PopupCustomEventNotificationSelection";
      Padding = new Padding(1);
      Size = new Size(390, 268);
      ResumeLayout(false);
    }
  }
}
