/*
 * Shows peak maximum and minimum readings for twelve analog inputs of one IO-AI2 module, laid out
 * in four group panels, with a one-line summary panel as the collapsed form. InitializeBindings
 * ties each row's labels to properties of a single MeasIOAI2WatchPeak instance. Apply pushes each
 * new peak snapshot into that instance and updates both title bars. The Shrinking property swaps
 * the two panels through DoShrink, resizes the control and raises ShrinkingChanged so a host can
 * re-lay out its subviews.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasIOAI2SubviewPeak : UserControl, IMeasSubviewPeak
    {
        #region Member Variables

        /// <summary>
        /// Expanded-mode panel height, read once in the constructor before DoShrink ever re-docks
        /// the panels; the designer value is 279.
        /// </summary>
        private readonly int _hMain;
        /// <summary>
        /// Collapsed-mode panel height, also read before any re-docking; the designer value is 40.
        /// </summary>
        private readonly int _hSummary;

        /// <summary>
        /// Backing field for Shrinking; DoShrink reads it to decide which panel to show.
        /// </summary>
        private bool _shrinking;

        /// <summary>
        /// The bindings made in InitializeBindings point at this instance's properties, and Apply
        /// feeds new data into it, so both depend on it being the same object for the control's
        /// lifetime.
        /// </summary>
        private readonly MeasIOAI2WatchPeak _watchPeak = new MeasIOAI2WatchPeak();

        #endregion

        #region Properties

        /// <summary>
        /// Set by Apply; it becomes ushort.MaxValue when the data passed in is not a
        /// StuffMeasIOAI2Peak.
        /// </summary>
        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType
        {
            get { return MeasModuleType.IO_AI2; }
        }

        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// Starts true and is overwritten by every Apply call with the data's own flag.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter does not compare against the old value, so assigning the current value
            // still re-runs DoShrink and raises ShrinkingChanged.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Raised at the end of every DoShrink. The constructor's call happens before anyone can
        /// subscribe, so that first raise reaches no handler.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        #endregion

        #region Constructors

        public MeasIOAI2SubviewPeak()
        {
            InitializeComponent();

            // Heights must be captured after InitializeComponent and before Shrinking is first
            // set, because DoShrink changes docking and the stored heights are what it sizes the
            // control from.
            InitializeBindings();
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Forces the expanded layout. With Padding of 1 on each side, Padding.Vertical is 2,
            // so Height becomes 279 + 2 = 281; collapsed it would be 40 + 2 = 42.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0);
        }

        #endregion

        #region Initialization-related

        /// <summary>
        /// Each of the 24 row controls gets two bindings. BindUpper connects the scaled value and
        /// the current. BindLower connects the matching timestamps for the same channel and
        /// direction.
        /// </summary>
        private void InitializeBindings()
        {
            _MethodsMeas.BindUpper(ulA01Max, _watchPeak.ScaledValue_01_Max, _watchPeak.Current_01_Max);
            _MethodsMeas.BindUpper(ulA02Max, _watchPeak.ScaledValue_02_Max, _watchPeak.Current_02_Max);
            _MethodsMeas.BindUpper(ulA03Max, _watchPeak.ScaledValue_03_Max, _watchPeak.Current_03_Max);
            _MethodsMeas.BindUpper(ulA04Max, _watchPeak.ScaledValue_04_Max, _watchPeak.Current_04_Max);
            _MethodsMeas.BindUpper(ulA05Max, _watchPeak.ScaledValue_05_Max, _watchPeak.Current_05_Max);
            _MethodsMeas.BindUpper(ulA06Max, _watchPeak.ScaledValue_06_Max, _watchPeak.Current_06_Max);
            _MethodsMeas.BindLower(ulA01Max, _watchPeak.ScaledValue_01_Max_Timestamp, _watchPeak.Current_01_Max_Timestamp);
            _MethodsMeas.BindLower(ulA02Max, _watchPeak.ScaledValue_02_Max_Timestamp, _watchPeak.Current_02_Max_Timestamp);
            _MethodsMeas.BindLower(ulA03Max, _watchPeak.ScaledValue_03_Max_Timestamp, _watchPeak.Current_03_Max_Timestamp);
            _MethodsMeas.BindLower(ulA04Max, _watchPeak.ScaledValue_04_Max_Timestamp, _watchPeak.Current_04_Max_Timestamp);
            _MethodsMeas.BindLower(ulA05Max, _watchPeak.ScaledValue_05_Max_Timestamp, _watchPeak.Current_05_Max_Timestamp);
            _MethodsMeas.BindLower(ulA06Max, _watchPeak.ScaledValue_06_Max_Timestamp, _watchPeak.Current_06_Max_Timestamp);

            _MethodsMeas.BindUpper(ulA01Min, _watchPeak.ScaledValue_01_Min, _watchPeak.Current_01_Min);
            _MethodsMeas.BindUpper(ulA02Min, _watchPeak.ScaledValue_02_Min, _watchPeak.Current_02_Min);
            _MethodsMeas.BindUpper(ulA03Min, _watchPeak.ScaledValue_03_Min, _watchPeak.Current_03_Min);
            _MethodsMeas.BindUpper(ulA04Min, _watchPeak.ScaledValue_04_Min, _watchPeak.Current_04_Min);
            _MethodsMeas.BindUpper(ulA05Min, _watchPeak.ScaledValue_05_Min, _watchPeak.Current_05_Min);
            _MethodsMeas.BindUpper(ulA06Min, _watchPeak.ScaledValue_06_Min, _watchPeak.Current_06_Min);
            _MethodsMeas.BindLower(ulA01Min, _watchPeak.ScaledValue_01_Min_Timestamp, _watchPeak.Current_01_Min_Timestamp);
            _MethodsMeas.BindLower(ulA02Min, _watchPeak.ScaledValue_02_Min_Timestamp, _watchPeak.Current_02_Min_Timestamp);
            _MethodsMeas.BindLower(ulA03Min, _watchPeak.ScaledValue_03_Min_Timestamp, _watchPeak.Current_03_Min_Timestamp);
            _MethodsMeas.BindLower(ulA04Min, _watchPeak.ScaledValue_04_Min_Timestamp, _watchPeak.Current_04_Min_Timestamp);
            _MethodsMeas.BindLower(ulA05Min, _watchPeak.ScaledValue_05_Min_Timestamp, _watchPeak.Current_05_Min_Timestamp);
            _MethodsMeas.BindLower(ulA06Min, _watchPeak.ScaledValue_06_Min_Timestamp, _watchPeak.Current_06_Min_Timestamp);

            _MethodsMeas.BindUpper(ulA07Max, _watchPeak.ScaledValue_07_Max, _watchPeak.Current_07_Max);
            _MethodsMeas.BindUpper(ulA08Max, _watchPeak.ScaledValue_08_Max, _watchPeak.Current_08_Max);
            _MethodsMeas.BindUpper(ulA09Max, _watchPeak.ScaledValue_09_Max, _watchPeak.Current_09_Max);
            _MethodsMeas.BindUpper(ulA10Max, _watchPeak.ScaledValue_10_Max, _watchPeak.Current_10_Max);
            _MethodsMeas.BindUpper(ulA11Max, _watchPeak.ScaledValue_11_Max, _watchPeak.Current_11_Max);
            _MethodsMeas.BindUpper(ulA12Max, _watchPeak.ScaledValue_12_Max, _watchPeak.Current_12_Max);
            _MethodsMeas.BindLower(ulA07Max, _watchPeak.ScaledValue_07_Max_Timestamp, _watchPeak.Current_07_Max_Timestamp);
            _MethodsMeas.BindLower(ulA08Max, _watchPeak.ScaledValue_08_Max_Timestamp, _watchPeak.Current_08_Max_Timestamp);
            _MethodsMeas.BindLower(ulA09Max, _watchPeak.ScaledValue_09_Max_Timestamp, _watchPeak.Current_09_Max_Timestamp);
            _MethodsMeas.BindLower(ulA10Max, _watchPeak.ScaledValue_10_Max_Timestamp, _watchPeak.Current_10_Max_Timestamp);
            _MethodsMeas.BindLower(ulA11Max, _watchPeak.ScaledValue_11_Max_Timestamp, _watchPeak.Current_11_Max_Timestamp);
            _MethodsMeas.BindLower(ulA12Max, _watchPeak.ScaledValue_12_Max_Timestamp, _watchPeak.Current_12_Max_Timestamp);

            _MethodsMeas.BindUpper(ulA07Min, _watchPeak.ScaledValue_07_Min, _watchPeak.Current_07_Min);
            _MethodsMeas.BindUpper(ulA08Min, _watchPeak.ScaledValue_08_Min, _watchPeak.Current_08_Min);
            _MethodsMeas.BindUpper(ulA09Min, _watchPeak.ScaledValue_09_Min, _watchPeak.Current_09_Min);
            _MethodsMeas.BindUpper(ulA10Min, _watchPeak.ScaledValue_10_Min, _watchPeak.Current_10_Min);
            _MethodsMeas.BindUpper(ulA11Min, _watchPeak.ScaledValue_11_Min, _watchPeak.Current_11_Min);
            _MethodsMeas.BindUpper(ulA12Min, _watchPeak.ScaledValue_12_Min, _watchPeak.Current_12_Min);
            _MethodsMeas.BindLower(ulA07Min, _watchPeak.ScaledValue_07_Min_Timestamp, _watchPeak.Current_07_Min_Timestamp);
            _MethodsMeas.BindLower(ulA08Min, _watchPeak.ScaledValue_08_Min_Timestamp, _watchPeak.Current_08_Min_Timestamp);
            _MethodsMeas.BindLower(ulA09Min, _watchPeak.ScaledValue_09_Min_Timestamp, _watchPeak.Current_09_Min_Timestamp);
            _MethodsMeas.BindLower(ulA10Min, _watchPeak.ScaledValue_10_Min_Timestamp, _watchPeak.Current_10_Min_Timestamp);
            _MethodsMeas.BindLower(ulA11Min, _watchPeak.ScaledValue_11_Min_Timestamp, _watchPeak.Current_11_Min_Timestamp);
            _MethodsMeas.BindLower(ulA12Min, _watchPeak.ScaledValue_12_Min_Timestamp, _watchPeak.Current_12_Min_Timestamp);
        }

        #endregion

        #region Workers

        /// <summary>
        /// data must be non-null, since IsConnected is read from it directly. Only the cast result
        /// disp is optional.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            var disp = data as StuffMeasIOAI2Peak;
            ModuleID = disp?.ModuleID ?? ushort.MaxValue;
            IsConnected = data.IsConnected;
            // When the title is null or whitespace, both title bars keep their previous text and
            // color.
            var title = _ConstantsMeas.GetTitle(data, false);
            if (!string.IsNullOrWhiteSpace(title))
            {
                // Both title bars are updated together so the text matches whichever panel
                // DoShrink has made visible.
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMin.Text = title;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    // The suffix and crimson color mark the disconnected state. Reconnecting
                    // restores the plain title and the blue color through the other branch.
                    usTopMax.Text = title + ", Disconnected";
                    usTopMin.Text = title + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // Values reach the labels only through the bindings on _watchPeak; this method never
            // writes row text directly.
            _watchPeak.ApplyChanges(disp);
        }

        #endregion

        #region Workers: Events

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the expanded header collapses the view; other mouse buttons are
        /// ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the collapsed header expands the view again.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        #endregion

        #region Workers: UI

        /// <summary>
        /// In each branch the outgoing panel is hidden before the docking changes, and the incoming
        /// panel is shown only after it has been docked to Fill. The panel being hidden is moved to
        /// Bottom, so the Fill slot always belongs to the visible one. The control's Height comes
        /// from the captured panel height plus its own vertical padding. Margin is 5 in both
        /// branches, which replaces the designer's bottom margin of 10.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Workers: Boilerplate

        /// <summary>
        /// Closing only hides the control and leaves it in its parent's Controls collection;
        /// UbCloseAlter_Click does the same for the collapsed panel's button.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        #endregion
    }
}
