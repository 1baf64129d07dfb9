/*
 * Shows measurement values for an analog-output module with six channels, and can collapse to a
 * one-line summary bar. Apply receives a measurement snapshot, updates both title bars and hands
 * the snapshot to the watch object. The watch's values reach the labels through the bindings set
 * up in the constructor. Setting Shrinking swaps which of the two panels fills the control,
 * resizes it and raises ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus;

namespace LanvoNix.View.A3700N.Measure
{
  [ToolboxItem(false)]
  public partial class MeasModuleAOSubview : UserControl, IMeasSubview
  {
    public ushort ModuleID { get; set; }
    public ModuleType ModuleType { get { return ModuleType.AO; } }
    public AccuraType Alias { get; set; } = AccuraType.A3700N;
    readonly MeasModuleAOWatch _watch = new MeasModuleAOWatch();

    readonly int _hMain;
    readonly int _hSummary;

    bool _shrinking;
    public bool Shrinking
    {
      get { return _shrinking; }
      set { _shrinking = value; DoShrink(); }
    }
    public event EventHandler ShrinkingChanged;


    #region IMeasStuff
    public void Apply(StuffMeas data)
    {
      var stuff = data as StuffMeasAO;
      // A null or non-AO snapshot sets ModuleID to ushort.MaxValue, and that null is still passed
      // to the watch below.
      ModuleID = null == stuff ? ushort.MaxValue : stuff.ModuleID;

      string s = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID, null);
      // A blank title keeps the previous text, so both title bars stay on the last title, which at
      // first is the designer text.
      if(!string.IsNullOrWhiteSpace(s))
      {
        this.usTopMax.Text = s;
        this.usTopMin.Text = s;
      }

      _watch.ApplyChanges(stuff);
    }

    public void Assign(string ipAddr)
    {}
    #endregion


    public MeasModuleAOSubview()
    {
      InitializeComponent();
      InitializeBindings();

      // Captured right after InitializeComponent and before any shrink, so these hold the designer
      // heights that DoShrink restores.
      _hMain = pMain.Height;
      _hSummary = pSummary.Height;

      // Runs DoShrink once so the expanded layout and margin are applied; ShrinkingChanged fires
      // here too, but nothing can have subscribed yet.
      Shrinking = false;

      this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
    }

    #region Bindings
    /// <summary>
    /// Channels 1 to 4 fill the four columns of the first label rows and channels 5 and 6 the first
    /// two columns of the second, matching the AO 1 to 4 and AO 5 to 6 headers.
    /// </summary>
    void InitializeBindings()
    {
      //ref. MeasModuleAOWatch
      BizBinding.AddBindings(_watch.UserScaledValue1, x => x.Text1, this.ulUserScale1);
      BizBinding.AddBindings(_watch.UserScaledValue2, x => x.Text2, this.ulUserScale1);
      BizBinding.AddBindings(_watch.UserScaledValue3, x => x.Text3, this.ulUserScale1);
      BizBinding.AddBindings(_watch.UserScaledValue4, x => x.Text4, this.ulUserScale1);
      BizBinding.AddBindings(_watch.UserScaledValue5, x => x.Text1, this.ulUserScale2);
      BizBinding.AddBindings(_watch.UserScaledValue6, x => x.Text2, this.ulUserScale2);

      // The measured parameter names fill the smaller under-text line of each scaled-value cell.
      BizBinding.AddBindings(_watch.MeasuredParam1, x => x.TextUnder1, this.ulUserScale1);
      BizBinding.AddBindings(_watch.MeasuredParam2, x => x.TextUnder2, this.ulUserScale1);
      BizBinding.AddBindings(_watch.MeasuredParam3, x => x.TextUnder3, this.ulUserScale1);
      BizBinding.AddBindings(_watch.MeasuredParam4, x => x.TextUnder4, this.ulUserScale1);
      BizBinding.AddBindings(_watch.MeasuredParam5, x => x.TextUnder1, this.ulUserScale2);
      BizBinding.AddBindings(_watch.MeasuredParam6, x => x.TextUnder2, this.ulUserScale2);

      BizBinding.AddBindings(_watch.OutputValue1, x => x.Text1, this.ulOutput1);
      BizBinding.AddBindings(_watch.OutputValue2, x => x.Text2, this.ulOutput1);
      BizBinding.AddBindings(_watch.OutputValue3, x => x.Text3, this.ulOutput1);
      BizBinding.AddBindings(_watch.OutputValue4, x => x.Text4, this.ulOutput1);
      BizBinding.AddBindings(_watch.OutputValue5, x => x.Text1, this.ulOutput2);
      BizBinding.AddBindings(_watch.OutputValue6, x => x.Text2, this.ulOutput2);
    }
    #endregion


    #region Expand/shrink
    void DoShrink()
    {
      if(_shrinking)
      {
        pMain.Visible = false;
        // The hidden panel is moved off Fill so that only the visible panel fills the control.
        pMain.Dock = DockStyle.Bottom;

        pSummary.Dock = DockStyle.Fill;
        pSummary.Visible = true;

        // The height is the kept panel's height plus the vertical padding, for example 40 + 2 = 42
        // when shrunk.
        Height = _hSummary + this.Padding.Vertical;
        Margin = new Padding(0, 0, 0, 5);
      }
      else
      {
        pSummary.Visible = false;
        pSummary.Dock = DockStyle.Bottom;

        pMain.Dock = DockStyle.Fill;
        pMain.Visible = true;

        Height = _hMain + this.Padding.Vertical;
        Margin = new Padding(0, 0, 0, 5);
      }

      // Raised on every assignment of Shrinking, even when the value does not change.
      ShrinkingChanged?.Invoke(this, EventArgs.Empty);
    }

    void UbMaximize_Click(object sender, EventArgs e) { Shrinking = false; }
    void UbMinimize_Click(object sender, EventArgs e) { Shrinking = true; }

    /// <summary>
    /// Only a left double-click toggles: on the full title it collapses, on the summary title it
    /// expands.
    /// </summary>
    void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) { if(MouseButtons.Left == e.Button) Shrinking = true; }
    void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) { if(MouseButtons.Left == e.Button) Shrinking = false; }
    #endregion

    /// <summary>
    /// Closing only hides the control; this handler neither disposes it nor removes it from its
    /// parent.
    /// </summary>
    void UbClose_Click(object sender, EventArgs e)
    {
      this.Visible = false;
    }

    void UbCloseAlter_Click(object sender, EventArgs e)
    {
      this.Visible = false;
    }
  }
}
