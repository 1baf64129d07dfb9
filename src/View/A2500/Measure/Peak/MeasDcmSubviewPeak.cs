/*
 * Shows the peak (max and min) voltage, current and power readings of one DCM module, either as a
 * full view of six group panels or as a one-line summary strip. Apply takes a module record,
 * updates both title bars from its connection state, and hands the record to a watch object whose
 * values are bound to the labels in InitializeBindings. Setting Shrinking swaps the two panels
 * through DoShrink, which resizes the control and raises ShrinkingChanged. The summary strip shows
 * one of four cases (DC or RMS/Real, Max or Min), chosen by _isDC and _isMax; its two toggle
 * buttons flip these and re-bind the summary boards through AlterBindingSummary.
 */
using LanvoNix.Presentation;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasDcmSubviewPeak : UserControl, IMeasSubviewPeak
    {
        /// <summary>
        /// Designer heights of the two panels, used by DoShrink to size the control around
        /// whichever panel is shown. Example: pMain is 248 high with 1 pixel of padding on each
        /// side, so the expanded height is 250; pSummary is 40, so the shrunk height is 42.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        #region Properties

        /// <summary>
        /// Set by Apply; it holds ushort.MaxValue when the record is not a DCM peak record.
        /// </summary>
        public ushort ModuleID { get; set; }

        public Modbus.A2500.Measure.MeasModuleType ModuleType => Modbus.A2500.Measure.MeasModuleType.DCM;

        public Modbus.A2500.VoltageType ModuleVoltage { get; set; }

        /// <summary>Connected(Default:True)</summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>실제 동작상태</summary>
        private bool _shrinking;

        /// <summary>
        /// The setter reapplies the layout and raises ShrinkingChanged on every assignment, even
        /// when the value does not change.
        /// </summary>
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }

            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// Source of every bound value: each max and min field feeds a label in the full view, and
        /// the currently selected three feed the summary boards.
        /// </summary>
        private readonly MeasDcmWatchPeak _watchPeak = new MeasDcmWatchPeak();
        /// <summary>
        /// _isDC chooses DC or RMS/Real and _isMax chooses Max or Min for the summary strip; both
        /// start true, so the strip first shows DC Max.
        /// </summary>
        private bool _isDC = true;
        private bool _isMax = true;

        #endregion

        #region Event - Void

        public event EventHandler ShrinkingChanged;

        #endregion

        /// <summary>
        /// Order matters: the bindings need the controls created by InitializeComponent, and the
        /// heights must be read before Shrinking = false resizes the control and re-docks the
        /// panels.
        /// </summary>
        public MeasDcmSubviewPeak()
        {
            InitializeComponent();
            
            InitializeBindings();
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;

            //Init
            Presentation._Extensions.SetStyleRoundedBorder(this, _ConstantsMeas.Boarder);
        }

        #region Data Binding

        /// <summary>
        /// For both max and min, each quantity binds its value to Text1 and its timestamp to
        /// TextUnder1 of the matching label. The summary is then bound for the starting selection.
        /// </summary>
        private void InitializeBindings()
        {

            //V DC
            _watchPeak.VDC_Max.AddBindings(f => f.Text1, ulVDC_Max);
            _watchPeak.VDC_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVDC_Max);

            //V RMS
            _watchPeak.VRms_Max.AddBindings(f => f.Text1, ulVRms_Max);
            _watchPeak.VRms_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulVRms_Max);

            //A DC
            _watchPeak.IDC_Max.AddBindings(f => f.Text1, ulIDC_Max);
            _watchPeak.IDC_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulIDC_Max);


            //A RMS
            _watchPeak.IRms_Max.AddBindings(f => f.Text1, ulIRms_Max);
            _watchPeak.IRms_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulIRms_Max);

            //P DC
            _watchPeak.PDC_Max.AddBindings(f => f.Text1, ulPDC_Max);
            _watchPeak.PDC_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulPDC_Max);

            //P RMS
            _watchPeak.PReal_Max.AddBindings(f => f.Text1, ulPReal_Max);
            _watchPeak.PReal_Max_TimeStamp.AddBindings(f => f.TextUnder1, ulPReal_Max);

            //
            //Min
            //

            //V DC
            _watchPeak.VDC_Min.AddBindings(f => f.Text1, ulVDC_Min);
            _watchPeak.VDC_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVDC_Min);

            //V RMS
            _watchPeak.VRms_Min.AddBindings(f => f.Text1, ulVRms_Min);
            _watchPeak.VRms_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulVRms_Min);

            //A DC
            _watchPeak.IDC_Min.AddBindings(f => f.Text1, ulIDC_Min);
            _watchPeak.IDC_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulIDC_Min);


            //A RMS
            _watchPeak.IRms_Min.AddBindings(f => f.Text1, ulIRms_Min);
            _watchPeak.IRms_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulIRms_Min);

            //P DC
            _watchPeak.PDC_Min.AddBindings(f => f.Text1, ulPDC_Min);
            _watchPeak.PDC_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulPDC_Min);

            //P RMS
            _watchPeak.PReal_Min.AddBindings(f => f.Text1, ulPReal_Min);
            _watchPeak.PReal_Min_TimeStamp.AddBindings(f => f.TextUnder1, ulPReal_Min);

            AlterBindingSummary(_isDC, _isMax);
        }

        /// <summary>
        /// A record that is not a DCM peak record leaves d null, which stores the MaxValue
        /// sentinels and passes null on to the watch object. data itself is read directly and must
        /// not be null.
        /// </summary>
        public void Apply(Modbus.A2500.Measure.Peak.StuffMeasPeak data)
        {
            var d = data as Modbus.A2500.Measure.Peak.StuffMeasDcmPeak;

            this.ModuleID = d == null ? ushort.MaxValue : d.ModuleID;
            this.ModuleVoltage = d == null ? (Modbus.A2500.VoltageType)ushort.MaxValue : d.ModuleVoltage;
            IsConnected = data.IsConnected;

            var title = _ConstantsMeas.GetTitle(data, false);

            // When the title is blank, both title bars keep their previous text and color.
            if (!string.IsNullOrWhiteSpace(title))
            {
                // Both title bars are updated together so the text is the same in either mode:
                // blue when connected, crimson with ", Disconnected" appended when not.
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMin.Text = title;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    usTopMax.Text = title + ", Disconnected";
                    usTopMin.Text = title + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            _watchPeak.SetFormat(d);

            _watchPeak.ApplyChanges(d);
        }

        /// <summary>
        /// The hidden panel is docked to Bottom so that it gives up the Fill area to the visible
        /// one. Height is the panel's height plus Padding.Vertical, and both branches set a bottom
        /// margin of 5 in place of the designer's 10.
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

        /// <summary>
        /// Table of the four flag combinations. Each row holds the button and board texts, the
        /// voltage, current and power sources, and the group panel whose colors the summary labels
        /// take. Every pair of booleans matches one row, so the null check below is reached only if
        /// a row is removed.
        /// </summary>
        private void AlterBindingSummary(bool isDC, bool isMax)
        {
            var l = new[]{
                new { IsDC = true, IsMax = true, TextDCType = "DC", TextDCType2 = "DC", TextMaxMin = "Max", SrcV = _watchPeak.VDC_Max, SrcI = _watchPeak.IDC_Max, SrcP = _watchPeak.PDC_Max, SrcCtrl = usTitleVoltage_Max },
                new { IsDC = false, IsMax = true, TextDCType = "RMS", TextDCType2 = "Real", TextMaxMin = "Max", SrcV = _watchPeak.VRms_Max, SrcI = _watchPeak.IRms_Max, SrcP = _watchPeak.PReal_Max, SrcCtrl = usTitleVoltage_Max },
                new { IsDC = true, IsMax = false, TextDCType = "DC", TextDCType2 = "DC", TextMaxMin = "Min", SrcV = _watchPeak.VDC_Min, SrcI = _watchPeak.IDC_Min, SrcP = _watchPeak.PDC_Min, SrcCtrl = usTitleVoltage_Min },
                new { IsDC = false, IsMax = false, TextDCType = "RMS", TextDCType2 = "Real", TextMaxMin = "Min", SrcV = _watchPeak.VRms_Min, SrcI = _watchPeak.IRms_Min, SrcP = _watchPeak.PReal_Min, SrcCtrl = usTitleVoltage_Min }
            };

            var s = l.FirstOrDefault(f => f.IsDC == isDC && f.IsMax == isMax);

            if (s == null)
                return;

            usAlterMaxMin.Text = s.TextMaxMin;
            usAlterDCType.Text = s.TextDCType;

            // Voltage and current boards show "RMS" in the non-DC case, while the power board
            // shows "Real".
            usbV.Text2nd = s.TextDCType;
            usbI.Text2nd = s.TextDCType;
            usbP.Text2nd = s.TextDCType2;

            // Each board takes its number and its unit from the same source through a separate
            // converter, so the two always come from the same reading.
            BizBinding.AddBindings(s.SrcV, f => f.Text, usbV, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings(s.SrcV, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);

            BizBinding.AddBindings(s.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(s.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

            BizBinding.AddBindings(s.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(s.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            // Example: with Min selected, usTitleVoltage_Min supplies band 162,183,213 and a white
            // title, so all three summary labels take those colors. For Max, the colors come from
            // usTitleVoltage_Max, which sets neither property.
            usSummaryV.BackColor = s.SrcCtrl.BandColor;
            usSummaryV.ForeColor = s.SrcCtrl.ForeColorTitle;

            usSummaryI.BackColor = s.SrcCtrl.BandColor;
            usSummaryI.ForeColor = s.SrcCtrl.ForeColorTitle;

            usSummaryP.BackColor = s.SrcCtrl.BandColor;
            usSummaryP.ForeColor = s.SrcCtrl.ForeColorTitle;
        }

        #endregion

        #region Event
        /// <summary>
        /// The buttons and a left double-click on either title bar switch between the full and
        /// summary views.
        /// </summary>
        private void UbMaximize_Click(object sender, System.EventArgs e) => Shrinking = false;

        private void UbMinimize_Click(object sender, System.EventArgs e) => Shrinking = true;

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
        /// Both close buttons only hide the control; it stays in its parent.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

        /// <summary>
        /// Each toggle flips one flag and keeps the other, so DC Max becomes RMS Max and DC Min
        /// becomes RMS Min.
        /// </summary>
        private void UsAlterDCType_Click(object sender, EventArgs e)
        {
            _isDC = !_isDC;
            AlterBindingSummary(_isDC, _isMax);
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            _isMax = !_isMax;
            AlterBindingSummary(_isDC, _isMax);
        }
        #endregion
    }
}
