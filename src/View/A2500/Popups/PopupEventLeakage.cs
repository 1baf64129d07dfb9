/*
 * Four small drop-down pickers, each a title strip over a panel of buttons whose Tag holds an enum
 * value. Each constructor builds the controls and then tags the buttons. A click copies the
 * clicked button's Tag into Value and raises Closing with reason ItemClicked, so a Closing handler
 * can read the new Value. WorkOnOpening passes the button panel to the SelectButton extension.
 * Source is stored but never read here.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace LanvoNix.View.A2500.Popups
{
  [ToolboxItem(false)]
  public class PopupEventLeakage: UserControl, IMenuControl, IMenuData<ModuleEventLeakage>
  {
    private Panel      panel1;
    private UserButton usRms;
    private UserButton usFund;
    private UserShape  usTitle;

    public object         Source       { get; set; }
    public ModuleEventLeakage Value        { get; set; }
    /// <summary>
    /// Fallback used only when a clicked control's Tag is not a ModuleEventLeakage; both buttons
    /// carry a tagged value.
    /// </summary>
    public ModuleEventLeakage DefaultValue => ModuleEventLeakage.Fund;

    public event ToolStripDropDownClosingEventHandler Closing;

    private IContainer components = null;

    public PopupEventLeakage()
    {
      // InitializeComponent must run first, because the button fields stay null until it creates
      // them.
      InitializeComponent();
      usFund.Tag = ModuleEventLeakage.Fund;
      usRms .Tag = ModuleEventLeakage.Rms;
    }
    
    private void UbDefault_Click(object sender, EventArgs e)
    {
      // Senders that are not Controls are ignored: Value keeps its old value and Closing is not
      // raised.
      if(!(sender is Control c)) return;

      Value = c.Tag is ModuleEventLeakage g ? g: DefaultValue;
      // Value is assigned before the event fires so that handlers see the new choice, and Cancel
      // starts as false.
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    /// <summary>
    /// Hands panel1, the container of the tagged buttons, to the SelectButton extension.
    /// </summary>
    public void WorkOnOpening() => this.SelectButton(panel1);

    protected override void Dispose(bool disposing)
    {
      // components is never assigned here, so the guard skips it and only base.Dispose runs.
      if(disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sizes fit together: the width of 125 is the 123 panel and title plus 1 px padding on each
    /// side, and the height of 79 is 1 + 15 title + 62 panel + 1. Buttons are 111 wide at x 6 and
    /// sit at y 6 and 33, each 23 high with a 4 px gap. usTitle is added after panel1 so it docks
    /// to the top first and the Fill panel takes the remaining space.
    /// </summary>
    private void InitializeComponent()
    {
      panel1  = new Panel();
      usRms   = new UserButton();
      usFund  = new UserButton();
      usTitle = new UserShape();
      panel1.SuspendLayout();
      SuspendLayout();

      panel1.BackColor = SystemColors.Window;
      panel1.Controls.Add(usRms);
      panel1.Controls.Add(usFund);
      panel1.Dock      = DockStyle.Fill;
      panel1.Location  = new Point(1, 16);
      panel1.Name      = "panel1";
      panel1.Padding   = new Padding(4);
      panel1.Size      = new Size(123, 62);
      panel1.TabIndex  = 1;

      usRms.BackColor   = SystemColors.ButtonFace;
      usRms.BorderColor = SystemColors.ButtonFace;
      usRms.Location    = new Point(6, 33);
      usRms.Margin      = new Padding(2);
      usRms.Name        = "usRms";
      usRms.Size        = new Size(111, 23);
      usRms.TabIndex    = 1;
      usRms.Text        = "RMS";
      usRms.UseMnemonic = false;
      usRms.Click      += UbDefault_Click;

      usFund.BackColor   = SystemColors.ButtonFace;
      usFund.BorderColor = SystemColors.ButtonFace;
      usFund.Location    = new Point(6, 6);
      usFund.Margin      = new Padding(2);
      usFund.Name        = "usFund";
      usFund.Size        = new Size(111, 23);
      usFund.TabIndex    = 0;
      usFund.Text        = "Fund.";
      usFund.UseMnemonic = false;
      usFund.Click      += UbDefault_Click;

      usTitle.AllowNarrowSetWidth = true;
      usTitle.BorderCorner        = 0;
      usTitle.CustomObject        = null;
      usTitle.Dock                = DockStyle.Top;
      usTitle.Font                = new Font("Segoe UI", 9f, FontStyle.Bold);
      usTitle.ForeColor           = SystemColors.Window;
      usTitle.Location            = new Point(1, 1);
      usTitle.Name                = "usTitle";
      usTitle.Shape               = UserShape.ShapeType.Label;
      usTitle.Size                = new Size(123, 15);
      usTitle.TabIndex            = 0;
      usTitle.Text                = "Leakage Type";
      usTitle.UseGraphicPath      = true;

      AutoScaleMode = AutoScaleMode.None;
      BackColor     = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font          = new Font("Segoe UI", 9f);
      ForeColor     = Color.FromArgb(34, 41, 59);
      Name          = "PopupEventLeakage";
      Padding       = new Padding(1);
      Size          = new Size(125, 79);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }

  [ToolboxItem(false)]
  public class PopupEventTriggerOver: UserControl, IMenuControl, IMenuData<ModuleEventTrigger>
  {
    private Panel      panel1;
    private UserButton usOver;
    private UserButton usNone;
    private UserShape  usTitle;

    public string Title
    {
      get => usTitle.Text;
      set 
      { 
        // Null, empty or whitespace input is ignored, so the current title (set in
        // InitializeComponent) stays.
        if(!string.IsNullOrWhiteSpace(value)) usTitle.Text = value;
      }
    }

    public object       Source        { get; set; }
    public ModuleEventTrigger Value         { get; set; }
    public ModuleEventTrigger DefaultValue  => ModuleEventTrigger.Off;

    public event ToolStripDropDownClosingEventHandler Closing;

    private IContainer components = null;

    public PopupEventTriggerOver()
    {
      InitializeComponent();
      usNone.Tag = ModuleEventTrigger.Off;
      usOver.Tag = ModuleEventTrigger.Over;
    }

    private void UbDefault_Click(object sender, EventArgs e)
    {
      if(!(sender is Control c)) return;

      // A Tag that is not a ModuleEventTrigger falls back to Off.
      Value = c.Tag is ModuleEventTrigger g ? g: DefaultValue;
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() => this.SelectButton(panel1);

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Same geometry as the leakage popup; only texts, names and tags differ.
    /// </summary>
    private void InitializeComponent()
    {
      panel1  = new Panel();
      usOver  = new UserButton();
      usNone  = new UserButton();
      usTitle = new UserShape();
      panel1.SuspendLayout();
      SuspendLayout();

      panel1.BackColor = SystemColors.Window;
      panel1.Controls.Add(usOver);
      panel1.Controls.Add(usNone);
      panel1.Dock      = DockStyle.Fill;
      panel1.Location  = new Point(1, 16);
      panel1.Name      = "panel1";
      panel1.Padding   = new Padding(4);
      panel1.Size      = new Size(123, 62);
      panel1.TabIndex  = 1;

      usOver.BackColor   = SystemColors.ButtonFace;
      usOver.BorderColor = SystemColors.ButtonFace;
      usOver.Location    = new Point(6, 33);
      usOver.Margin      = new Padding(2);
      usOver.Name        = "usOver";
      usOver.Size        = new Size(111, 23);
      usOver.TabIndex    = 1;
      usOver.Text        = "Over";
      usOver.UseMnemonic = false;
      usOver.Click      += UbDefault_Click;

      usNone.BackColor   = SystemColors.ButtonFace;
      usNone.BorderColor = SystemColors.ButtonFace;
      usNone.Location    = new Point(6, 6);
      usNone.Margin      = new Padding(2);
      usNone.Name        = "usNone";
      usNone.Size        = new Size(111, 23);
      usNone.TabIndex    = 0;
      usNone.Text        = "Off";
      usNone.UseMnemonic = false;
      usNone.Click      += UbDefault_Click;

      usTitle.AllowNarrowSetWidth = true;
      usTitle.BorderCorner        = 0;
      usTitle.CustomObject        = null;
      usTitle.Dock                = DockStyle.Top;
      usTitle.Font                = new Font("Segoe UI", 9f, FontStyle.Bold);
      usTitle.ForeColor           = SystemColors.Window;
      usTitle.Location            = new Point(1, 1);
      usTitle.Name                = "usTitle";
      usTitle.Shape               = UserShape.ShapeType.Label;
      usTitle.Size                = new Size(123, 15);
      usTitle.TabIndex            = 0;
      usTitle.Text                = "Event Trigger";
      usTitle.UseGraphicPath      = true;

      AutoScaleMode = AutoScaleMode.None;
      BackColor     = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font          = new Font("Segoe UI", 9f);
      ForeColor     = Color.FromArgb(34, 41, 59);
      Name          = "PopupEventTriggerOver";
      Padding       = new Padding(1);
      Size          = new Size(125, 79);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }

  [ToolboxItem(false)]
  public class PopupEventTrigger: UserControl, IMenuControl, IMenuData<ModuleEventTrigger>
  {
    private Panel      panel1;
    private UserButton usOver;
    private UserButton usNone;
    private UserShape  usTitle;
    /// <summary>
    /// Third button, tagged Under in the constructor.
    /// </summary>
    private UserButton usUnder;

    public string Title
    {
      get => usTitle.Text;
      set 
      { 
        if(!string.IsNullOrWhiteSpace(value)) usTitle.Text = value;
      }
    }

    public object       Source        { get; set; }
    public ModuleEventTrigger Value         { get; set; }
    public ModuleEventTrigger DefaultValue  => ModuleEventTrigger.Off;

    public event ToolStripDropDownClosingEventHandler Closing;

    private IContainer components = null;

    public PopupEventTrigger()
    {
      InitializeComponent();
      usNone .Tag = ModuleEventTrigger.Off;
      usOver .Tag = ModuleEventTrigger.Over;
      usUnder.Tag = ModuleEventTrigger.Under;
    }
    
    private void UbDefault_Click(object sender, EventArgs e)
    {
      if(!(sender is Control c)) return;

      Value = c.Tag is ModuleEventTrigger g ? g: DefaultValue;
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() => this.SelectButton(panel1);

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The third button grows the panel to 89 high, with buttons at y 6, 33 and 60 (a step of 27),
    /// so the control is 1 + 15 + 89 + 1 = 106 high.
    /// </summary>
    private void InitializeComponent()
    {
      panel1  = new Panel();
      usUnder = new UserButton();
      usOver  = new UserButton();
      usNone  = new UserButton();
      usTitle = new UserShape();
      panel1.SuspendLayout();
      SuspendLayout();

      panel1.BackColor = SystemColors.Window;
      panel1.Controls.Add(usUnder);
      panel1.Controls.Add(usOver);
      panel1.Controls.Add(usNone);
      panel1.Dock      = DockStyle.Fill;
      panel1.Location  = new Point(1, 16);
      panel1.Name      = "panel1";
      panel1.Padding   = new Padding(4);
      panel1.Size      = new Size(123, 89);
      panel1.TabIndex  = 1;

      usUnder.BackColor   = SystemColors.ButtonFace;
      usUnder.BorderColor = SystemColors.ButtonFace;
      usUnder.Location    = new Point(6, 60);
      usUnder.Margin      = new Padding(2);
      usUnder.Name        = "usUnder";
      usUnder.Size        = new Size(111, 23);
      usUnder.TabIndex    = 1;
      usUnder.Text        = "Under";
      usUnder.UseMnemonic = false;
      usUnder.Click      += UbDefault_Click;

      usOver.BackColor   = SystemColors.ButtonFace;
      usOver.BorderColor = SystemColors.ButtonFace;
      usOver.Location    = new Point(6, 33);
      usOver.Margin      = new Padding(2);
      usOver.Name        = "usOver";
      usOver.Size        = new Size(111, 23);
      usOver.TabIndex    = 1;
      usOver.Text        = "Over";
      usOver.UseMnemonic = false;
      usOver.Click      += UbDefault_Click;

      usNone.BackColor   = SystemColors.ButtonFace;
      usNone.BorderColor = SystemColors.ButtonFace;
      usNone.Location    = new Point(6, 6);
      usNone.Margin      = new Padding(2);
      usNone.Name        = "usNone";
      usNone.Size        = new Size(111, 23);
      usNone.TabIndex    = 0;
      usNone.Text        = "Off";
      usNone.UseMnemonic = false;
      usNone.Click      += UbDefault_Click;

      usTitle.AllowNarrowSetWidth = true;
      usTitle.BorderCorner        = 0;
      usTitle.CustomObject        = null;
      usTitle.Dock                = DockStyle.Top;
      usTitle.Font                = new Font("Segoe UI", 9f, FontStyle.Bold);
      usTitle.ForeColor           = SystemColors.Window;
      usTitle.Location            = new Point(1, 1);
      usTitle.Name                = "usTitle";
      usTitle.Shape               = UserShape.ShapeType.Label;
      usTitle.Size                = new Size(123, 15);
      usTitle.TabIndex            = 0;
      usTitle.Text                = "Event Trigger";
      usTitle.UseGraphicPath      = true;

      AutoScaleMode = AutoScaleMode.None;
      BackColor     = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font          = new Font("Segoe UI", 9f);
      ForeColor     = Color.FromArgb(34, 41, 59);
      Name          = "PopupEventTrigger";
      Padding       = new Padding(1);
      Size          = new Size(125, 106);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }

  [ToolboxItem(false)]
  public class PopupGwDataBits: UserControl, IMenuControl, IMenuData<ModuleGwDataBits>
  {
    private Panel      panel1;
    private UserShape  usTitle;
    private UserButton usEven;
    private UserButton usNone;

    public string Title
    {
      get => usTitle.Text;
      set 
      { 
        if(!string.IsNullOrWhiteSpace(value)) usTitle.Text = value;
      }
    }

    public object         Source       { get; set; }
    public ModuleGwDataBits Value        { get; set; }
    /// <summary>
    /// Fallback when a clicked control's Tag is not a ModuleGwDataBits.
    /// </summary>
    public ModuleGwDataBits DefaultValue => ModuleGwDataBits._8Bits;

    public event ToolStripDropDownClosingEventHandler Closing;

    private IContainer components = null;

    public PopupGwDataBits()
    {
      InitializeComponent();
      // The button named usNone carries _7Bits and usEven carries _8Bits; the Tag, not the name,
      // decides which Value a click yields.
      usNone.Tag = ModuleGwDataBits._7Bits;
      usEven.Tag = ModuleGwDataBits._8Bits;
    }
    
    private void UbDefault_Click(object sender, EventArgs e)
    {
      if(!(sender is Control c)) return;

      Value = c.Tag is ModuleGwDataBits g ? g: DefaultValue;
      Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
    }

    public void WorkOnOpening() => this.SelectButton(panel1);

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Same 125 by 79 two-button layout, with "7 Bits" on top and "8 Bits" below.
    /// </summary>
    private void InitializeComponent()
    {
      panel1  = new Panel();
      usNone  = new UserButton();
      usEven  = new UserButton();
      usTitle = new UserShape();
      panel1.SuspendLayout();
      SuspendLayout();

      panel1.BackColor = SystemColors.Window;
      panel1.Controls.Add(usNone);
      panel1.Controls.Add(usEven);
      panel1.Dock      = DockStyle.Fill;
      panel1.Location  = new Point(1, 16);
      panel1.Name      = "panel1";
      panel1.Padding   = new Padding(4);
      panel1.Size      = new Size(123, 62);
      panel1.TabIndex  = 1;

      usNone.BackColor   = SystemColors.ButtonFace;
      usNone.BorderColor = SystemColors.ButtonFace;
      usNone.Location    = new Point(6, 6);
      usNone.Margin      = new Padding(2);
      usNone.Name        = "usNone";
      usNone.Size        = new Size(111, 23);
      usNone.TabIndex    = 0;
      usNone.Text        = "7 Bits";
      usNone.UseMnemonic = false;
      usNone.Click      += UbDefault_Click;

      usEven.BackColor   = SystemColors.ButtonFace;
      usEven.BorderColor = SystemColors.ButtonFace;
      usEven.Location    = new Point(6, 33);
      usEven.Margin      = new Padding(2);
      usEven.Name        = "usEven";
      usEven.Size        = new Size(111, 23);
      usEven.TabIndex    = 1;
      usEven.Text        = "8 Bits";
      usEven.UseMnemonic = false;
      usEven.Click      += UbDefault_Click;

      usTitle.AllowNarrowSetWidth = true;
      usTitle.BorderCorner        = 0;
      usTitle.CustomObject        = null;
      usTitle.Dock                = DockStyle.Top;
      usTitle.Font                = new Font("Segoe UI", 9f, FontStyle.Bold);
      usTitle.ForeColor           = SystemColors.Window;
      usTitle.Location            = new Point(1, 1);
      usTitle.Name                = "usTitle";
      usTitle.Shape               = UserShape.ShapeType.Label;
      usTitle.Size                = new Size(123, 15);
      usTitle.TabIndex            = 0;
      usTitle.Text                = "Data Bits";
      usTitle.UseGraphicPath      = true;

      AutoScaleMode = AutoScaleMode.None;
      BackColor     = SystemColors.AppWorkspace;
      Controls.Add(panel1);
      Controls.Add(usTitle);
      Font          = new Font("Segoe UI", 9f);
      ForeColor     = Color.FromArgb(34, 41, 59);
      Name          = "PopupGwDataBits";
      Padding       = new Padding(1);
      Size          = new Size(125, 79);
      panel1.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
