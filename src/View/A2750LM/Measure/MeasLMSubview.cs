 /*
  * Shows live DI and DO channel states for one module and lets the user collapse it to a title
  * strip or hide it. The constructor binds each DI/DO label cell to the DIStatus or DOStatus of a
  * private watch object, with formatters that test one channel flag each. Apply picks the module
  * ID and title from incoming data and passes the data on to that watch. The Shrinking property
  * swaps between the full panel and the summary strip, resizes the control from heights stored at
  * construction, and raises ShrinkingChanged.
  */
 using System;
 using System.ComponentModel;
 using System.Windows.Forms;
 using LanvoNix.Modbus.A2750LM;
 using LanvoNix.Modbus.A2750LM.Measure;
 using LanvoNix.Presentation;
 using LanvoNix.View.Parsers;
 
 namespace LanvoNix.View.A2750LM.Measure {
     [ToolboxItem(false)]
     public partial class MeasLMSubview : UserControl, IMeasSubview, IMeasStuff {
         /// <summary>
         /// Owned by this view and never replaced, so the bindings made against its DIStatus and
         /// DOStatus stay tied to the same object for the control's lifetime.
         /// </summary>
         private readonly MeasLMWatch _watch = new MeasLMWatch();
         #region Fields
 
         /// <summary>
         /// Height of the expanded panel as laid out by the designer, 306 px with the current
         /// layout; used to restore the full height when expanding.
         /// </summary>
         private readonly int _hMain;
         /// <summary>
         /// Height of the summary strip as laid out by the designer, 40 px with the current layout;
         /// used as the collapsed height.
         /// </summary>
         private readonly int _hSummary;
         private bool _shrinking;
 
         #endregion
 
         //================================================================================
         // Constructors
 
         public MeasLMSubview() {
             // Must run first: the binding setup and the stored heights both read controls that
             // this call creates.
             InitializeComponent();
             InitializeBindings();
             // Both heights are read before Shrinking is first set, because DoShrink changes
             // Height and the docked panels would then report resized values.
             _hMain = pMain.Height;
             _hSummary = pSummary.Height;
             // Starts expanded: with 1 px padding on each side, Height becomes 306 + 2 = 308 and
             // the summary strip is hidden.
             Shrinking = false;
             this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
         }
 
         /// <summary>
         /// DI uses 18 channels over six labels and DO uses 9 channels over three labels; Text5 is
         /// never bound. Every binding passes a null parse method, so only a formatter from status
         /// value to text is supplied.
         /// </summary>
         private void InitializeBindings() {
             //1
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text1, ulDIStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch01)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text2, ulDIStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch02)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text3, ulDIStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch03)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text4, ulDIStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch04)));
 
             //2
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text1, ulDIStatus5To6, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch05)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text2, ulDIStatus5To6, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch06)));
 
             //3
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text1, ulDIStatus7To10, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch07)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text2, ulDIStatus7To10, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch08)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text3, ulDIStatus7To10, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch09)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text4, ulDIStatus7To10, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch10)));
 
             //4
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text1, ulDIStatus11To12, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch11)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text2, ulDIStatus11To12, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch12)));
 
             //5
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text1, ulDIStatus13To16, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch13)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text2, ulDIStatus13To16, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch14)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text3, ulDIStatus13To16, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch15)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text4, ulDIStatus13To16, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch16)));
 
             //6
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text1, ulDIStatus17To18, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch17)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DIStatus, f => f.Text2, ulDIStatus17To18, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDIStatusText(v, ChannelState.Ch18)));
 
             //Do
             //Physical Status
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text1, ulDOStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch01)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text2, ulDOStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch02)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text3, ulDOStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch03)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text4, ulDOStatus1To4, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch04)));
 
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text1, ulDOStatus5To6, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch05)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text2, ulDOStatus5To6, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch06)));
 
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text1, ulDOStatus7To9, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch07)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text2, ulDOStatus7To9, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch08)));
             BizBinding.AddBindings<UserLabelQuintuple>(_watch.DOStatus, f => f.Text3, ulDOStatus7To9, new ProviderViaMethod(methodParse: null, methodFormat: v => GetDOStatusText(v, ChannelState.Ch09)));
         }
         //================================================================================
         // IMeasStuff Methods
 
         public void Apply(StuffMeas data) {
             // Any data that is not the LM type, null included, leaves data_LM null, sets ModuleID
             // to ushort.MaxValue and passes null on to the watch.
             var data_LM = data as StuffMeasLM;
             ModuleID = (data_LM == null) ? ushort.MaxValue : data_LM.ModuleID;
 
             var title = _ConstantsMeas.GetTitle(ModuleType, ModuleID);
             // A blank or whitespace title leaves both headers with their previous text, which is
             // the designer's default on the first call.
             if (!string.IsNullOrWhiteSpace(title)) {
                 // Both title controls get the same text, so the expanded header and the collapsed
                 // header stay in step.
                 usTopMax.Text = title;
                 usTopMin.Text = title;
             }
 
             _watch.ApplyChanges(data_LM);
         }
 
         public void Assign(string ipAddr) {
 
         }
 
         //================================================================================
         // IMeasSubview Implement
 
         public ushort ModuleID { get; set; }
         /// <summary>
         /// Fixed for this view; Apply passes it with ModuleID to build the header title.
         /// </summary>
         public ModuleTypeLIO ModuleType { get { return ModuleTypeLIO.LM; } }
 
         #region Shrinking
 
         /// <summary>
         /// Setting any value, even the current one, runs DoShrink again and raises
         /// ShrinkingChanged.
         /// </summary>
         public bool Shrinking {
             get { return _shrinking; }
             set {
                 _shrinking = value;
                 DoShrink();
             }
         }
 
         private void DoShrink() {
             // Each panel is hidden before it is redocked, and the other is shown only after it is
             // docked to Fill, so at the end only one panel is visible.
             if (_shrinking) {
                 pMain.Visible = false;
                 pMain.Dock = DockStyle.Bottom;
                 pSummary.Dock = DockStyle.Fill;
                 pSummary.Visible = true;
                 // Collapsed height is the strip plus padding, for example 40 + 2 = 42.
                 Height = _hSummary + Padding.Vertical;
                 // Both branches replace the designer's 10 px bottom margin with 5 px.
                 Margin = new Padding(0, 0, 0, 5);
             }
             else {
                 pSummary.Visible = false;
                 pSummary.Dock = DockStyle.Bottom;
                 pMain.Dock = DockStyle.Fill;
                 pMain.Visible = true;
                 // Expanded height is the stored panel height plus padding, for example 306 + 2 =
                 // 308.
                 Height = _hMain + Padding.Vertical;
                 Margin = new Padding(0, 0, 0, 5);
             }
             (ShrinkingChanged ?? new EventHandler(delegate { }))(this, EventArgs.Empty);
         }
 
         /// <summary>
         /// Raised after every assignment to Shrinking, including the one made in the constructor,
         /// once the new height and margin are in place.
         /// </summary>
         public event EventHandler ShrinkingChanged;
 
         /// <summary>
         /// The maximize button sits on the summary strip and the minimize button on the main
         /// panel, so each button is visible only in the state it leaves.
         /// </summary>
         private void UbMaximize_Click(object sender, EventArgs e) { Shrinking = false; }
         private void UbMinimize_Click(object sender, EventArgs e) { Shrinking = true; }
         /// <summary>
         /// Only a left-button double-click on the expanded header collapses the view; other
         /// buttons are ignored.
         /// </summary>
         private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = true; }
         private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = false; }
         /// <summary>
         /// Only sets Visible to false; the control is not disposed, and each of the two panels has
         /// its own close button.
         /// </summary>
         private void UbClose_Click(object sender, EventArgs e) { Visible = false; }
         private void UbCloseAlter_Click(object sender, EventArgs e) { Visible = false; }
         #endregion
 
         //================================================================================
         // Methods
 
         internal static object GetDIStatusText(object value, ChannelState chnl) {
             // A null value, or one not read as ChannelState, becomes 0, so the cell shows
             // "De-energized". Otherwise the result is "Energized" whenever the value shares any
             // bit with chnl.
             return (((int)(value as ChannelState?).GetValueOrDefault() & (int)chnl) > 0) ? "Energized" : "De-energized";
         }
 
         internal static object GetDOStatusText(object value, ChannelState chnl) {
             // Works the same way as the DI formatter, but a set bit gives "Closed" and an unset
             // bit gives "Open".
             return (((int)(value as ChannelState?).GetValueOrDefault() & (int)chnl) > 0) ? "Closed" : "Open";
         }
     }
 }
