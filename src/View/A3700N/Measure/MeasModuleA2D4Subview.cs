/*
 * Shows live readings for an A2D4 module in two layouts: a detailed panel of AO and DO channel
 * tables, and a title-only summary strip. Apply sets the module ID and title, then passes the data
 * to a watch object. The bindings made in the constructor carry the watch's values into the table
 * cells. Shrinking swaps which panel fills the control and raises ShrinkingChanged; title
 * double-clicks and corner buttons drive it.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
  [ToolboxItem(false)]
  public partial class MeasModuleA2D4Subview : UserControl, IMeasSubview, IMeasStuff
  {
    /// <summary>
    /// Read once in the constructor from the designer heights, before any docking swap, so DoShrink
    /// can size the control for either panel.
    /// </summary>
    private readonly int _hMain;
    private readonly int _hSummary;
    private bool _shrinking;

    public ushort ModuleID { get; set; }

    /// <summary>
    ///   example: <see cref="AccuraSetup.Modbus.A3700N.ModuleType.A2D4"/>
    /// </summary>
    public ModuleType ModuleType => ModuleType.A2D4;

    public AccuraType Alias { get; set; } = AccuraType.A3700N;

    public bool Shrinking
    {
      get
      { return _shrinking; }
      // Every assignment re-runs DoShrink and raises ShrinkingChanged, even when the value is
      // unchanged.
      set
      {
        _shrinking = value;
        DoShrink();
      }
    }

    public event EventHandler ShrinkingChanged;

    private readonly MeasModuleA2D4Watch _watch = new MeasModuleA2D4Watch();

    public MeasModuleA2D4Subview()
    {
      InitializeComponent();
      // Bindings and height captures must follow InitializeComponent, because they read the
      // designer-built controls.
      InitializeBindings();

      _hMain = pMain.Height;
      _hSummary = pSummary.Height;
      // Applies the expanded layout, so the control ends up 159 + 2 = 161 high rather than its
      // designer height of 201.
      Shrinking = false;

      this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
    }

    /// <summary>
    /// Each call ties one watch value to one cell of a table row, for example DO_PulseCount3 to the
    /// third column of the pulse-count row; measured-parameter values fill the small text under the
    /// user-scaled values.
    /// </summary>
    private void InitializeBindings()
    {
      BizBinding.AddBindings(_watch.AO_UserScaledValue1, f => f.Text1, ulUserScale1);
      BizBinding.AddBindings(_watch.AO_UserScaledValue2, f => f.Text2, ulUserScale1);
      BizBinding.AddBindings(_watch.AO_MeasuredParam1, f => f.TextUnder1, ulUserScale1);
      BizBinding.AddBindings(_watch.AO_MeasuredParam2, f => f.TextUnder2, ulUserScale1);
      BizBinding.AddBindings(_watch.AO_OutputValue1, f => f.Text1, ulOutput1);
      BizBinding.AddBindings(_watch.AO_OutputValue2, f => f.Text2, ulOutput1);
      BizBinding.AddBindings(_watch.DO_LogicalValue1, f => f.Text1, ulLogicalStatus1);
      BizBinding.AddBindings(_watch.DO_LogicalValue2, f => f.Text2, ulLogicalStatus1);
      BizBinding.AddBindings(_watch.DO_LogicalValue3, f => f.Text3, ulLogicalStatus1);
      BizBinding.AddBindings(_watch.DO_LogicalValue4, f => f.Text4, ulLogicalStatus1);
      BizBinding.AddBindings(_watch.DO_PhysicalValue1, f => f.Text1, ulPhysicalStatus1);
      BizBinding.AddBindings(_watch.DO_PhysicalValue2, f => f.Text2, ulPhysicalStatus1);
      BizBinding.AddBindings(_watch.DO_PhysicalValue3, f => f.Text3, ulPhysicalStatus1);
      BizBinding.AddBindings(_watch.DO_PhysicalValue4, f => f.Text4, ulPhysicalStatus1);
      BizBinding.AddBindings(_watch.DO_PulseCount1, f => f.Text1, ulPulseCount1);
      BizBinding.AddBindings(_watch.DO_PulseCount2, f => f.Text2, ulPulseCount1);
      BizBinding.AddBindings(_watch.DO_PulseCount3, f => f.Text3, ulPulseCount1);
      BizBinding.AddBindings(_watch.DO_PulseCount4, f => f.Text4, ulPulseCount1);
    }

    public void Apply(StuffMeas data)
    {
      // Null, or any StuffMeas that is not StuffMeasA2D4, leaves dat null, so ModuleID becomes
      // 0xFFFF and the watch receives null.
      StuffMeasA2D4 dat = data as StuffMeasA2D4;
      ModuleID = dat != null ? dat.ModuleID : (ushort)0xFFFF;

      string strTitle = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
      // A blank title keeps the previous header text.
      if (!String.IsNullOrWhiteSpace(strTitle))
      {
        this.usTopMax.Text = strTitle;
        this.usTopMin.Text = strTitle;
      }

      _watch.ApplyChanges(dat);
    }

    public void Assign(string ipAddr)
    {
      // do nothing
    }

    /// <summary>
    /// The outgoing panel is hidden before its dock changes, and the incoming one is docked Fill
    /// before it is shown. Height is the panel height plus vertical padding: 40 + 2 = 42 collapsed,
    /// 159 + 2 = 161 expanded.
    /// </summary>
    private void DoShrink()
    {
      if (_shrinking)
      {
        this.pMain.Visible = false;
        this.pMain.Dock = DockStyle.Bottom;

        this.pSummary.Dock = DockStyle.Fill;
        this.pSummary.Visible = true;

        this.Height = _hSummary + this.Padding.Vertical;
        this.Margin = new Padding(0, 0, 0, 5);
      }
      else
      {
        this.pSummary.Visible = false;
        this.pSummary.Dock = DockStyle.Bottom;

        this.pMain.Dock = DockStyle.Fill;
        this.pMain.Visible = true;

        this.Height = _hMain + this.Padding.Vertical;
        this.Margin = new Padding(0, 0, 0, 5);
      }

      ShrinkingChanged?.Invoke(this, EventArgs.Empty);
    }

    private void UbMaximize_Click(object sender, EventArgs e)
    {
      Shrinking = false;
    }

    private void UbMinimize_Click(object sender, EventArgs e)
    {
      Shrinking = true;
    }

    private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
        Shrinking = true;
    }

    private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
        Shrinking = false;
    }

    /// <summary>
    /// Hides the control without disposing it; the summary strip's close button does the same.
    /// </summary>
    private void UbClose_Click(object sender, EventArgs e)
    {
      this.Visible = false;
    }

    private void UbCloseAlter_Click(object sender, EventArgs e)
    {
      this.Visible = false;
    }
  }
}
