using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public class MeasMcuAcSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasWiring
    {
        #region BIND - PROPERTIES
        private readonly MeasMcuAcWatchPeak _watchPeak = new MeasMcuAcWatchPeak();
        #endregion

        #region BIND - METHODS 
        private void InitializeBindings()
        {
            ///
            /// MAX
            /// 
            /// Vll1
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAB_Max, f => f.Text1, ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAB_Max_TimeStamp, f => f.TextUnder1, ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLBC_Max, f => f.Text2, ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLBC_Max_TimeStamp, f => f.TextUnder2, ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLCA_Max, f => f.Text3, ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLCA_Max_TimeStamp, f => f.TextUnder3, ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAverage_Max, f => f.Text4, ulVLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAverage_Max_TimeStamp, f => f.TextUnder4, ulVLL_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLLAB_Max, f => f.Text1, ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLLAB_Max_TimeStamp, f => f.TextUnder1, ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLLBC_Max, f => f.Text2, ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLLBC_Max_TimeStamp, f => f.TextUnder2, ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLLCA_Max, f => f.Text3, ulVThdLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLLCA_Max_TimeStamp, f => f.TextUnder3, ulVThdLL_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLLPositive_Max, f => f.Text1, ulVSeqRmsLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLLPositive_Max_TimeStamp, f => f.TextUnder1, ulVSeqRmsLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLLNegative_Max, f => f.Text2, ulVSeqRmsLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLLNegative_Max_TimeStamp, f => f.TextUnder2, ulVSeqRmsLL_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLUnbalance_Max, f => f.Text1, ulVLLUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLUnbalance_Max_TimeStamp, f => f.TextUnder1, ulVLLUnbalance_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAB_Max, f => f.Text1, ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAB_Max_TimeStamp, f => f.TextUnder1, ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLBC_Max, f => f.Text2, ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLBC_Max_TimeStamp, f => f.TextUnder2, ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLCA_Max, f => f.Text3, ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLCA_Max_TimeStamp, f => f.TextUnder3, ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAverage_Max, f => f.Text4, ulVFundLL_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAverage_Max_TimeStamp, f => f.TextUnder4, ulVFundLL_Max, null);


            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNA_Max, f => f.Text1, ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNA_Max_TimeStamp, f => f.TextUnder1, ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNB_Max, f => f.Text2, ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNB_Max_TimeStamp, f => f.TextUnder2, ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNC_Max, f => f.Text3, ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNC_Max_TimeStamp, f => f.TextUnder3, ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNAverage_Max, f => f.Text4, ulVLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNAverage_Max_TimeStamp, f => f.TextUnder4, ulVLN_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLNA_Max, f => f.Text1, ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLNB_Max, f => f.Text2, ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLNB_Max_TimeStamp, f => f.TextUnder2, ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLNC_Max, f => f.Text3, ulVFundLNThd_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VThdLNC_Max_TimeStamp, f => f.TextUnder3, ulVFundLNThd_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLNPositive_Max, f => f.Text1, ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLNPositive_Max_TimeStamp, f => f.TextUnder1, ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLNNegative_Max, f => f.Text2, ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLNNegative_Max_TimeStamp, f => f.TextUnder2, ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLNZero_Max, f => f.Text3, ulVSeqRmsLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VSeqRmsLNZero_Max_TimeStamp, f => f.TextUnder3, ulVSeqRmsLN_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNUnbalance_Max, f => f.Text1, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNUnbalance_Max_TimeStamp, f => f.TextUnder1, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNUnbalanceU2_Max, f => f.Text2, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNUnbalanceU2_Max_TimeStamp, f => f.TextUnder2, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNUnbalanceU0_Max, f => f.Text3, ulVLNUnbalance_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNUnbalanceU0_Max_TimeStamp, f => f.TextUnder3, ulVLNUnbalance_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNA_Max, f => f.Text1, ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNA_Max_TimeStamp, f => f.TextUnder1, ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNB_Max, f => f.Text2, ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNB_Max_TimeStamp, f => f.TextUnder2, ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNC_Max, f => f.Text3, ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNC_Max_TimeStamp, f => f.TextUnder3, ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNAverage_Max, f => f.Text4, ulVFundLN_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNAverage_Max_TimeStamp, f => f.TextUnder4, ulVFundLN_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.Frequency_Max, f => f.Text1, ulFreq_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.Frequency_Max_TimeStamp, f => f.TextUnder1, ulFreq_Max, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNResidual_Max, f => f.Text1, ulVLNResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNResidual_Max_TimeStamp, f => f.TextUnder1, ulVLNResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNResidual_Max, f => f.Text2, ulVLNResidual_Max, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNResidual_Max_TimeStamp, f => f.TextUnder2, ulVLNResidual_Max, null);

            /// 
            /// MIN
            /// 
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAB_Min, f => f.Text1, ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAB_Min_TimeStamp, f => f.TextUnder1, ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLBC_Min, f => f.Text2, ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLBC_Min_TimeStamp, f => f.TextUnder2, ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLCA_Min, f => f.Text3, ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLCA_Min_TimeStamp, f => f.TextUnder3, ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAverage_Min, f => f.Text4, ulVLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLLAverage_Min_TimeStamp, f => f.TextUnder4, ulVLL_Min, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAB_Min, f => f.Text1, ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAB_Min_TimeStamp, f => f.TextUnder1, ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLBC_Min, f => f.Text2, ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLBC_Min_TimeStamp, f => f.TextUnder2, ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLCA_Min, f => f.Text3, ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLCA_Min_TimeStamp, f => f.TextUnder3, ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAverage_Min, f => f.Text4, ulVFundLL_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLLAverage_Min_TimeStamp, f => f.TextUnder4, ulVFundLL_Min, null);


            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNA_Min, f => f.Text1, ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNA_Min_TimeStamp, f => f.TextUnder1, ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNB_Min, f => f.Text2, ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNB_Min_TimeStamp, f => f.TextUnder2, ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNC_Min, f => f.Text3, ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNC_Min_TimeStamp, f => f.TextUnder3, ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNAverage_Min, f => f.Text4, ulVLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNAverage_Min_TimeStamp, f => f.TextUnder4, ulVLN_Min, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNA_Min, f => f.Text1, ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNA_Min_TimeStamp, f => f.TextUnder1, ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNB_Min, f => f.Text2, ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNB_Min_TimeStamp, f => f.TextUnder2, ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNC_Min, f => f.Text3, ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNC_Min_TimeStamp, f => f.TextUnder3, ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNAverage_Min, f => f.Text4, ulVFundLN_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNAverage_Min_TimeStamp, f => f.TextUnder4, ulVFundLN_Min, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.Frequency_Min, f => f.Text1, ulFreq_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.Frequency_Min_TimeStamp, f => f.TextUnder1, ulFreq_Min, null);

            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNResidual_Min, f => f.Text1, ulVLNResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VLNResidual_Min_TimeStamp, f => f.TextUnder1, ulVLNResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNResidual_Min, f => f.Text2, ulVLNResidual_Min, null);
            BizBinding.AddBindings<UserLabelQuintupleMulti>(_watchPeak.VFundLNResidual_Min_TimeStamp, f => f.TextUnder2, ulVLNResidual_Min, null);

            AlterBindingSummary(_isLN, _isMax);
            _ConstantsMeas.SetHeaderColor3Phase(ulVLLMaxHeader, ulVLLMinHeader, ulVLLMaxHeader, ulVLLMinHeader);
        }
        #endregion

        #region PROPERTIES 
        public ushort ModuleWiringValue { get; set; } = 0xffff; 
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType => MeasModuleType.MCU;
        public VoltageType ModuleVoltage => VoltageType.AC;
        private bool _shrinking = false;
        public bool IsConnected { get; private set; } = true;
        #endregion

        #region APPLY DATA 
        public void Apply(StuffMeasPeak data)
        {
            var measData = data as StuffMeasMcuAcPeak;
            ModuleID = measData != null ? measData.ModuleID : (ushort)0xffff;
            IsConnected = data.IsConnected;

            var topMenuTitle = _ConstantsMeas.GetTitle(data);
            if (!string.IsNullOrWhiteSpace(topMenuTitle))
            {
                if (data.IsConnected)
                {
                    usTopMax.Text = topMenuTitle;
                    usTopMin.Text = topMenuTitle;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                }
                else
                {
                    usTopMax.Text = topMenuTitle + ", Disconnected";
                    usTopMin.Text = topMenuTitle + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            _watchPeak.SetFormat(measData);
            _watchPeak.ApplyChanges(measData);
        }
        #endregion

        #region EVENTS 
        public event EventHandler ShrinkingChanged;
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }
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

        #region SIZE
        private readonly int _hMain;
        private readonly int _hSummary;

        #endregion

        #region COLLECTION OF CONTROLS
        private IContainer components = null;
        private Panel pMain;
        private UserGroupPanel usTitleVLL_Max;
        private UserLabelQuintupleMulti ulVLL_Max;
        private UserLabelQuintuple ulVLLMaxHeader;
        private UserLabelQuintupleMulti ulVLN_Max;
        private UserLabelQuintupleMulti ulVLNUnbalance_Max;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintupleMulti ulVFundLNThd_Max;
        private UserLabelQuintupleMulti ulFreq_Max;
        private UserLabelQuintupleMulti ulVLLUnbalance_Max;
        private UserLabelQuintuple ulVLLHeader3;
        private UserLabelQuintupleMulti ulVThdLL_Max;
        private UserLabelQuintupleMulti ulVSeqRmsLN_Max;
        private UserLabelQuintupleMulti ulVSeqRmsLL_Max;
        private UserLabelQuintuple ulVLNMaxHeader;
        private UserLabelQuintuple ulVLLHeader2;
        private UserLabelQuintuple ulHeader2;
        private UserGroupPanel usTitleVFreq_Max;
        private UserGroupPanel usTitleVLN_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVLN_Min;
        private UserLabelQuintuple ulVLNMinHeader;
        private UserLabelQuintupleMulti ulVLN_Min;
        private UserGroupPanel usTitleVFreq_Min;
        private UserLabelQuintupleMulti ulFreq_Min;
        private UserGroupPanel usTitleVLL_Min;
        private UserLabelQuintuple ulVLLMinHeader;
        private UserLabelQuintupleMulti ulVLL_Min;
        private UserLabelQuintupleMulti ulVFundLN_Min;
        private UserLabelQuintupleMulti ulVFundLN_Max;
        private UserLabelQuintupleMulti ulVFundLL_Min;
        private UserLabelQuintupleMulti ulVFundLL_Max;
        private UserButtonSide usAlterPhase;
        private UserButtonSide usAlterMaxMin;
        private UserLabelQuintupleMulti ulVLNResidual_Min;
        private UserLabelQuintupleMulti ulVLNResidual_Max;
        private UserLabelQuintuple userLabelQuintuple7;
        private UserLabelQuintuple userLabelQuintuple8;
        private UserShape usSummaryFreq;
        private UserBoardAlter usbFreq;
        private UserShape usSummaryV;
        private UserBoardAlter usbV;
        #endregion

        #region CONSTRUCTOR & DESTRUCTOR 
        public MeasMcuAcSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;
        private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            { Shrinking = true; }
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            { Shrinking = false; }
        }

        private void UbClose_Click(object sender, EventArgs e) => Visible = false;


        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;
        private void UsAlterPhase_Click(object sender, EventArgs e)
        {
            _isLN = !_isLN;
            AlterBindingSummary(_isLN, _isMax);
        }
        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            _isMax = !_isMax;
            AlterBindingSummary(_isLN, _isMax);
        }

        private bool _isLN = true;
        private bool _isMax = true;
        private void AlterBindingSummary(bool isLN, bool isMax)
        {
            var data = new[]
            {
                new {IsMax = true, IsLN = true, TextMaxMin = "Max", TextPhase = "L-N", SrcV = _watchPeak.VLNAverage_Max, SrcFreq = _watchPeak.Frequency_Max, SrcCtrl = usTitleVLN_Max},
                new {IsMax = false,IsLN = true, TextMaxMin = "Min", TextPhase = "L-N", SrcV = _watchPeak.VLNAverage_Min, SrcFreq = _watchPeak.Frequency_Min, SrcCtrl = usTitleVLN_Min},
                new {IsMax = true, IsLN = false, TextMaxMin = "Max", TextPhase = "L-L", SrcV = _watchPeak.VLLAverage_Max, SrcFreq = _watchPeak.Frequency_Max, SrcCtrl = usTitleVLL_Max},
                new {IsMax = false,IsLN = false, TextMaxMin = "Min", TextPhase = "L-L", SrcV = _watchPeak.VLLAverage_Min, SrcFreq = _watchPeak.Frequency_Min, SrcCtrl = usTitleVLL_Min}
            };

            var found = data.FirstOrDefault(f => f.IsMax == isMax && f.IsLN == isLN);
            if (found == null) return;

            usAlterMaxMin.Text = found.TextMaxMin;
            usAlterPhase.Text = found.TextPhase;


            BizBinding.AddBindings<UserBoardAlter>(found.SrcV, f => f.Text, usbV, _ConstantsMeas.ConvVValue);
            BizBinding.AddBindings<UserBoardAlter>(found.SrcV, f => f.Text3rd, usbV, _ConstantsMeas.ConvVUnit);
            BizBinding.AddBindings<UserBoardAlter>(found.SrcFreq, f => f.Text, usbFreq, null);
            usSummaryV.BackColor = found.SrcCtrl.BandColor;
            usSummaryV.ForeColor = found.SrcCtrl.ForeColorTitle;
            usSummaryFreq.BackColor = found.SrcCtrl.BandColor;
            usSummaryFreq.ForeColor = found.SrcCtrl.ForeColorTitle;
        }

        #region COMPONENT DESIGNER
        private void InitializeComponent()
        {
            pMain = new Panel();
            usTitleVLN_Min = new UserGroupPanel();
            ulVLNResidual_Min = new UserLabelQuintupleMulti();
            ulVFundLN_Min = new UserLabelQuintupleMulti();
            ulVLNMinHeader = new UserLabelQuintuple();
            ulVLN_Min = new UserLabelQuintupleMulti();
            userLabelQuintuple7 = new UserLabelQuintuple();
            usTitleVFreq_Min = new UserGroupPanel();
            ulFreq_Min = new UserLabelQuintupleMulti();
            usTitleVLL_Min = new UserGroupPanel();
            ulVFundLL_Min = new UserLabelQuintupleMulti();
            ulVLLMinHeader = new UserLabelQuintuple();
            ulVLL_Min = new UserLabelQuintupleMulti();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleVLN_Max = new UserGroupPanel();
            userLabelQuintuple8 = new UserLabelQuintuple();
            ulVLNResidual_Max = new UserLabelQuintupleMulti();
            ulVLNMaxHeader = new UserLabelQuintuple();
            ulVSeqRmsLN_Max = new UserLabelQuintupleMulti();
            ulVFundLNThd_Max = new UserLabelQuintupleMulti();
            ulVLNUnbalance_Max = new UserLabelQuintupleMulti();
            ulVFundLN_Max = new UserLabelQuintupleMulti();
            ulVLN_Max = new UserLabelQuintupleMulti();
            ulHeader3 = new UserLabelQuintuple();
            ulHeader2 = new UserLabelQuintuple();
            usTitleVFreq_Max = new UserGroupPanel();
            ulFreq_Max = new UserLabelQuintupleMulti();
            usTitleVLL_Max = new UserGroupPanel();
            ulVFundLL_Max = new UserLabelQuintupleMulti();
            ulVLLMaxHeader = new UserLabelQuintuple();
            ulVLL_Max = new UserLabelQuintupleMulti();
            ulVSeqRmsLL_Max = new UserLabelQuintupleMulti();
            ulVThdLL_Max = new UserLabelQuintupleMulti();
            ulVLLUnbalance_Max = new UserLabelQuintupleMulti();
            ulVLLHeader2 = new UserLabelQuintuple();
            ulVLLHeader3 = new UserLabelQuintuple();
            pSummary = new Panel();
            usAlterMaxMin = new UserButtonSide();
            usAlterPhase = new UserButtonSide();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            usTopMin = new UserMenuTitle();
            usSummaryFreq = new UserShape();
            usbFreq = new UserBoardAlter();
            usSummaryV = new UserShape();
            usbV = new UserBoardAlter();
            pMain.SuspendLayout();
            usTitleVLN_Min.SuspendLayout();
            usTitleVFreq_Min.SuspendLayout();
            usTitleVLL_Min.SuspendLayout();
            usTitleVLN_Max.SuspendLayout();
            usTitleVFreq_Max.SuspendLayout();
            usTitleVLL_Max.SuspendLayout();
            pSummary.SuspendLayout();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = Color.White;
            pMain.Controls.Add(usTitleVLN_Min);
            pMain.Controls.Add(usTitleVFreq_Min);
            pMain.Controls.Add(usTitleVLL_Min);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleVLN_Max);
            pMain.Controls.Add(usTitleVFreq_Max);
            pMain.Controls.Add(usTitleVLL_Max);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(922, 492);
            pMain.TabIndex = 1;
            // 
            // usTitleVLN_Min
            // 
            usTitleVLN_Min.Alignment = StringAlignment.Near;
            usTitleVLN_Min.BandColor = Color.FromArgb(162, 183, 213);
            usTitleVLN_Min.Controls.Add(ulVLNResidual_Min);
            usTitleVLN_Min.Controls.Add(ulVFundLN_Min);
            usTitleVLN_Min.Controls.Add(ulVLNMinHeader);
            usTitleVLN_Min.Controls.Add(ulVLN_Min);
            usTitleVLN_Min.Controls.Add(userLabelQuintuple7);
            usTitleVLN_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleVLN_Min.ForeColorTitle = Color.White;
            usTitleVLN_Min.LineAlignment = StringAlignment.Near;
            usTitleVLN_Min.Location = new Point(10, 324);
            usTitleVLN_Min.Margin = new Padding(5);
            usTitleVLN_Min.Name = "usTitleVLN_Min";
            usTitleVLN_Min.Padding = new Padding(9, 7, 5, 0);
            usTitleVLN_Min.Size = new Size(446, 158);
            usTitleVLN_Min.TabIndex = 6;
            usTitleVLN_Min.Title = "Voltage Phase Min";
            // 
            // ulVLNResidual_Min
            // 
            ulVLNResidual_Min.Alignment = StringAlignment.Far;
            ulVLNResidual_Min.AllowNarrowSetWidth = true;
            ulVLNResidual_Min.BackColor = Color.White;
            ulVLNResidual_Min.BackColor1 = Color.Empty;
            ulVLNResidual_Min.BackColor2 = Color.Empty;
            ulVLNResidual_Min.BackColor3 = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Min.ColCount = 4;
            ulVLNResidual_Min.ColHeaderWidth = 111;
            ulVLNResidual_Min.Font = new Font("Segoe UI", 9F);
            ulVLNResidual_Min.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLNResidual_Min.ForeColor1 = Color.Empty;
            ulVLNResidual_Min.ForeColor2 = Color.Empty;
            ulVLNResidual_Min.ForeColor3 = Color.Empty;
            ulVLNResidual_Min.ForeColor4 = Color.Empty;
            ulVLNResidual_Min.ForeColor5 = Color.Empty;
            ulVLNResidual_Min.Location = new Point(9, 122);
            ulVLNResidual_Min.Margin = new Padding(0, 7, 0, 0);
            ulVLNResidual_Min.MaxRatio = 0.9F;
            ulVLNResidual_Min.Name = "ulVLNResidual_Min";
            ulVLNResidual_Min.PortionDistance = 0F;
            ulVLNResidual_Min.Size = new Size(428, 27);
            ulVLNResidual_Min.TabIndex = 4;
            ulVLNResidual_Min.Text = "Residual Voltage [V]";
            ulVLNResidual_Min.Text1 = "";
            ulVLNResidual_Min.Text2 = "";
            ulVLNResidual_Min.Text3 = "";
            ulVLNResidual_Min.Text4 = "";
            ulVLNResidual_Min.Text5 = null;
            ulVLNResidual_Min.TextUnder1 = null;
            ulVLNResidual_Min.TextUnder2 = null;
            ulVLNResidual_Min.TextUnder3 = null;
            ulVLNResidual_Min.TextUnder4 = null;
            ulVLNResidual_Min.TextUnder5 = null;
            // 
            // ulVFundLN_Min
            // 
            ulVFundLN_Min.Alignment = StringAlignment.Far;
            ulVFundLN_Min.AllowNarrowSetWidth = true;
            ulVFundLN_Min.BackColor = Color.White;
            ulVFundLN_Min.BackColor1 = Color.Empty;
            ulVFundLN_Min.BackColor2 = Color.Empty;
            ulVFundLN_Min.BackColor3 = Color.Empty;
            ulVFundLN_Min.BackColor4 = Color.Empty;
            ulVFundLN_Min.BackColor5 = Color.Empty;
            ulVFundLN_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVFundLN_Min.ColCount = 4;
            ulVFundLN_Min.ColHeaderWidth = 111;
            ulVFundLN_Min.Font = new Font("Segoe UI", 9F);
            ulVFundLN_Min.FontSubUnder = new Font("Segoe UI", 8F);
            ulVFundLN_Min.ForeColor1 = Color.Empty;
            ulVFundLN_Min.ForeColor2 = Color.Empty;
            ulVFundLN_Min.ForeColor3 = Color.Empty;
            ulVFundLN_Min.ForeColor4 = Color.Empty;
            ulVFundLN_Min.ForeColor5 = Color.Empty;
            ulVFundLN_Min.Location = new Point(9, 74);
            ulVFundLN_Min.Margin = new Padding(0);
            ulVFundLN_Min.MaxRatio = 0.9F;
            ulVFundLN_Min.Name = "ulVFundLN_Min";
            ulVFundLN_Min.Padding = new Padding(0, 0, 0, 3);
            ulVFundLN_Min.PortionDistance = 0F;
            ulVFundLN_Min.Size = new Size(428, 30);
            ulVFundLN_Min.TabIndex = 2;
            ulVFundLN_Min.Text = "Fund. Voltage [V]";
            ulVFundLN_Min.Text1 = "";
            ulVFundLN_Min.Text2 = "";
            ulVFundLN_Min.Text3 = "";
            ulVFundLN_Min.Text4 = "";
            ulVFundLN_Min.Text5 = null;
            ulVFundLN_Min.TextUnder1 = null;
            ulVFundLN_Min.TextUnder2 = null;
            ulVFundLN_Min.TextUnder3 = null;
            ulVFundLN_Min.TextUnder4 = null;
            ulVFundLN_Min.TextUnder5 = null;
            // 
            // ulVLNMinHeader
            // 
            ulVLNMinHeader.AllowNarrowSetWidth = true;
            ulVLNMinHeader.BackColor = Color.FromArgb(216, 225, 238);
            ulVLNMinHeader.BackColor1 = Color.Empty;
            ulVLNMinHeader.BackColor2 = Color.Empty;
            ulVLNMinHeader.BackColor3 = Color.Empty;
            ulVLNMinHeader.BackColor4 = Color.Empty;
            ulVLNMinHeader.BackColor5 = Color.Gray;
            ulVLNMinHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLNMinHeader.ColCount = 4;
            ulVLNMinHeader.ColHeaderWidth = 111;
            ulVLNMinHeader.Font = new Font("Segoe UI", 8F);
            ulVLNMinHeader.ForeColor1 = Color.Empty;
            ulVLNMinHeader.ForeColor2 = Color.Empty;
            ulVLNMinHeader.ForeColor3 = Color.Empty;
            ulVLNMinHeader.ForeColor4 = Color.Empty;
            ulVLNMinHeader.ForeColor5 = Color.White;
            ulVLNMinHeader.Location = new Point(9, 33);
            ulVLNMinHeader.Margin = new Padding(10, 4, 0, 1);
            ulVLNMinHeader.Name = "ulVLNMinHeader";
            ulVLNMinHeader.PaddingText = new Padding(0, 0, 0, 2);
            ulVLNMinHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulVLNMinHeader.Size = new Size(428, 11);
            ulVLNMinHeader.TabIndex = 0;
            ulVLNMinHeader.Text1 = "A";
            ulVLNMinHeader.Text2 = "B";
            ulVLNMinHeader.Text3 = "C";
            ulVLNMinHeader.Text4 = "Average";
            ulVLNMinHeader.Text5 = "Residual";
            // 
            // ulVLN_Min
            // 
            ulVLN_Min.Alignment = StringAlignment.Far;
            ulVLN_Min.AllowNarrowSetWidth = true;
            ulVLN_Min.BackColor = Color.White;
            ulVLN_Min.BackColor1 = Color.Empty;
            ulVLN_Min.BackColor2 = Color.Empty;
            ulVLN_Min.BackColor3 = Color.Empty;
            ulVLN_Min.BackColor4 = Color.Empty;
            ulVLN_Min.BackColor5 = Color.Empty;
            ulVLN_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLN_Min.ColCount = 4;
            ulVLN_Min.ColHeaderWidth = 111;
            ulVLN_Min.Font = new Font("Segoe UI", 9F);
            ulVLN_Min.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLN_Min.ForeColor1 = Color.Empty;
            ulVLN_Min.ForeColor2 = Color.Empty;
            ulVLN_Min.ForeColor3 = Color.Empty;
            ulVLN_Min.ForeColor4 = Color.Empty;
            ulVLN_Min.ForeColor5 = Color.Empty;
            ulVLN_Min.Location = new Point(9, 44);
            ulVLN_Min.Margin = new Padding(0);
            ulVLN_Min.MaxRatio = 0.9F;
            ulVLN_Min.Name = "ulVLN_Min";
            ulVLN_Min.Padding = new Padding(0, 0, 0, 3);
            ulVLN_Min.PortionDistance = 0F;
            ulVLN_Min.Size = new Size(428, 30);
            ulVLN_Min.TabIndex = 1;
            ulVLN_Min.Text = "Voltage [V]";
            ulVLN_Min.Text1 = "";
            ulVLN_Min.Text2 = "";
            ulVLN_Min.Text3 = "";
            ulVLN_Min.Text4 = "";
            ulVLN_Min.Text5 = null;
            ulVLN_Min.TextUnder1 = null;
            ulVLN_Min.TextUnder2 = null;
            ulVLN_Min.TextUnder3 = null;
            ulVLN_Min.TextUnder4 = null;
            ulVLN_Min.TextUnder5 = null;
            // 
            // userLabelQuintuple7
            // 
            userLabelQuintuple7.AllowNarrowSetWidth = true;
            userLabelQuintuple7.BackColor = Color.FromArgb(235, 240, 247);
            userLabelQuintuple7.BackColor1 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple7.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple7.BackColor3 = Color.Empty;
            userLabelQuintuple7.BackColor4 = Color.Empty;
            userLabelQuintuple7.BackColor5 = Color.Empty;
            userLabelQuintuple7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple7.ColCount = 4;
            userLabelQuintuple7.ColHeaderWidth = 111;
            userLabelQuintuple7.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple7.ForeColor1 = Color.Empty;
            userLabelQuintuple7.ForeColor2 = Color.Empty;
            userLabelQuintuple7.ForeColor3 = Color.Empty;
            userLabelQuintuple7.ForeColor4 = Color.Empty;
            userLabelQuintuple7.ForeColor5 = Color.Empty;
            userLabelQuintuple7.Location = new Point(9, 111);
            userLabelQuintuple7.Margin = new Padding(0, 7, 0, 1);
            userLabelQuintuple7.Name = "userLabelQuintuple7";
            userLabelQuintuple7.PaddingText = new Padding(0, 0, 0, 2);
            userLabelQuintuple7.PaddingTextAlter = new Padding(0, 0, 0, 2);
            userLabelQuintuple7.Size = new Size(428, 11);
            userLabelQuintuple7.TabIndex = 3;
            userLabelQuintuple7.Text1 = "RMS";
            userLabelQuintuple7.Text2 = "Fund.";
            userLabelQuintuple7.Text3 = "";
            userLabelQuintuple7.Text4 = "";
            userLabelQuintuple7.Text5 = null;
            // 
            // usTitleVFreq_Min
            // 
            usTitleVFreq_Min.Alignment = StringAlignment.Near;
            usTitleVFreq_Min.BandColor = Color.FromArgb(162, 183, 213);
            usTitleVFreq_Min.Controls.Add(ulFreq_Min);
            usTitleVFreq_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleVFreq_Min.ForeColorTitle = Color.White;
            usTitleVFreq_Min.LineAlignment = StringAlignment.Near;
            usTitleVFreq_Min.Location = new Point(694, 30);
            usTitleVFreq_Min.Margin = new Padding(5);
            usTitleVFreq_Min.Name = "usTitleVFreq_Min";
            usTitleVFreq_Min.Padding = new Padding(9, 7, 5, 0);
            usTitleVFreq_Min.Size = new Size(218, 69);
            usTitleVFreq_Min.TabIndex = 8;
            usTitleVFreq_Min.Title = "Frequency Min";
            // 
            // ulFreq_Min
            // 
            ulFreq_Min.Alignment = StringAlignment.Far;
            ulFreq_Min.AllowNarrowSetWidth = true;
            ulFreq_Min.BackColor = Color.White;
            ulFreq_Min.BackColor1 = Color.Empty;
            ulFreq_Min.BackColor2 = Color.FromArgb(235, 240, 247);
            ulFreq_Min.BackColor3 = Color.FromArgb(235, 240, 247);
            ulFreq_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            ulFreq_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            ulFreq_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulFreq_Min.ColCount = 1;
            ulFreq_Min.ColHeaderWidth = 123;
            ulFreq_Min.Font = new Font("Segoe UI", 9F);
            ulFreq_Min.FontSubUnder = new Font("Segoe UI", 8F);
            ulFreq_Min.ForeColor1 = Color.Empty;
            ulFreq_Min.ForeColor2 = Color.Empty;
            ulFreq_Min.ForeColor3 = Color.Empty;
            ulFreq_Min.ForeColor4 = Color.Empty;
            ulFreq_Min.ForeColor5 = Color.Empty;
            ulFreq_Min.Location = new Point(9, 33);
            ulFreq_Min.Margin = new Padding(0, 7, 0, 0);
            ulFreq_Min.MaxRatio = 0.9F;
            ulFreq_Min.Name = "ulFreq_Min";
            ulFreq_Min.PortionDistance = 0F;
            ulFreq_Min.Size = new Size(200, 27);
            ulFreq_Min.TabIndex = 0;
            ulFreq_Min.Text = "Frequency [Hz]";
            ulFreq_Min.Text1 = "";
            ulFreq_Min.Text2 = "";
            ulFreq_Min.Text3 = "";
            ulFreq_Min.Text4 = "";
            ulFreq_Min.Text5 = null;
            ulFreq_Min.TextUnder1 = null;
            ulFreq_Min.TextUnder2 = null;
            ulFreq_Min.TextUnder3 = null;
            ulFreq_Min.TextUnder4 = null;
            ulFreq_Min.TextUnder5 = null;
            // 
            // usTitleVLL_Min
            // 
            usTitleVLL_Min.Alignment = StringAlignment.Near;
            usTitleVLL_Min.BandColor = Color.FromArgb(162, 183, 213);
            usTitleVLL_Min.Controls.Add(ulVFundLL_Min);
            usTitleVLL_Min.Controls.Add(ulVLLMinHeader);
            usTitleVLL_Min.Controls.Add(ulVLL_Min);
            usTitleVLL_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleVLL_Min.ForeColorTitle = Color.White;
            usTitleVLL_Min.LineAlignment = StringAlignment.Near;
            usTitleVLL_Min.Location = new Point(466, 355);
            usTitleVLL_Min.Margin = new Padding(5);
            usTitleVLL_Min.Name = "usTitleVLL_Min";
            usTitleVLL_Min.Padding = new Padding(9, 7, 5, 0);
            usTitleVLL_Min.Size = new Size(446, 110);
            usTitleVLL_Min.TabIndex = 7;
            usTitleVLL_Min.Title = "Voltage Line-to-Line Min";
            // 
            // ulVFundLL_Min
            // 
            ulVFundLL_Min.Alignment = StringAlignment.Far;
            ulVFundLL_Min.AllowNarrowSetWidth = true;
            ulVFundLL_Min.BackColor = Color.White;
            ulVFundLL_Min.BackColor1 = Color.Empty;
            ulVFundLL_Min.BackColor2 = Color.Empty;
            ulVFundLL_Min.BackColor3 = Color.Empty;
            ulVFundLL_Min.BackColor4 = Color.Empty;
            ulVFundLL_Min.BackColor5 = Color.Empty;
            ulVFundLL_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVFundLL_Min.ColCount = 4;
            ulVFundLL_Min.ColHeaderWidth = 111;
            ulVFundLL_Min.Font = new Font("Segoe UI", 9F);
            ulVFundLL_Min.FontSubUnder = new Font("Segoe UI", 8F);
            ulVFundLL_Min.ForeColor1 = Color.Empty;
            ulVFundLL_Min.ForeColor2 = Color.Empty;
            ulVFundLL_Min.ForeColor3 = Color.Empty;
            ulVFundLL_Min.ForeColor4 = Color.Empty;
            ulVFundLL_Min.ForeColor5 = Color.Empty;
            ulVFundLL_Min.Location = new Point(9, 74);
            ulVFundLL_Min.Margin = new Padding(0);
            ulVFundLL_Min.MaxRatio = 0.9F;
            ulVFundLL_Min.Name = "ulVFundLL_Min";
            ulVFundLL_Min.PortionDistance = 0F;
            ulVFundLL_Min.Size = new Size(428, 27);
            ulVFundLL_Min.TabIndex = 2;
            ulVFundLL_Min.Text = "Fund. Voltage [V]";
            ulVFundLL_Min.Text1 = "";
            ulVFundLL_Min.Text2 = "";
            ulVFundLL_Min.Text3 = "";
            ulVFundLL_Min.Text4 = "";
            ulVFundLL_Min.Text5 = null;
            ulVFundLL_Min.TextUnder1 = null;
            ulVFundLL_Min.TextUnder2 = null;
            ulVFundLL_Min.TextUnder3 = null;
            ulVFundLL_Min.TextUnder4 = null;
            ulVFundLL_Min.TextUnder5 = null;
            // 
            // ulVLLMinHeader
            // 
            ulVLLMinHeader.AllowNarrowSetWidth = true;
            ulVLLMinHeader.BackColor = Color.FromArgb(216, 225, 238);
            ulVLLMinHeader.BackColor1 = Color.Empty;
            ulVLLMinHeader.BackColor2 = Color.Empty;
            ulVLLMinHeader.BackColor3 = Color.Empty;
            ulVLLMinHeader.BackColor4 = Color.Empty;
            ulVLLMinHeader.BackColor5 = Color.Empty;
            ulVLLMinHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLLMinHeader.ColCount = 4;
            ulVLLMinHeader.ColHeaderWidth = 111;
            ulVLLMinHeader.Font = new Font("Segoe UI", 8F);
            ulVLLMinHeader.ForeColor1 = Color.Empty;
            ulVLLMinHeader.ForeColor2 = Color.Empty;
            ulVLLMinHeader.ForeColor3 = Color.Empty;
            ulVLLMinHeader.ForeColor4 = Color.Empty;
            ulVLLMinHeader.ForeColor5 = Color.Empty;
            ulVLLMinHeader.Location = new Point(9, 33);
            ulVLLMinHeader.Margin = new Padding(0, 4, 0, 1);
            ulVLLMinHeader.Name = "ulVLLMinHeader";
            ulVLLMinHeader.PaddingText = new Padding(0, 0, 0, 2);
            ulVLLMinHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulVLLMinHeader.Size = new Size(428, 11);
            ulVLLMinHeader.TabIndex = 0;
            ulVLLMinHeader.Text1 = "AB";
            ulVLLMinHeader.Text2 = "BC";
            ulVLLMinHeader.Text3 = "CA";
            ulVLLMinHeader.Text4 = "Average";
            ulVLLMinHeader.Text5 = "";
            // 
            // ulVLL_Min
            // 
            ulVLL_Min.Alignment = StringAlignment.Far;
            ulVLL_Min.AllowNarrowSetWidth = true;
            ulVLL_Min.BackColor = Color.White;
            ulVLL_Min.BackColor1 = Color.Empty;
            ulVLL_Min.BackColor2 = Color.Empty;
            ulVLL_Min.BackColor3 = Color.Empty;
            ulVLL_Min.BackColor4 = Color.Empty;
            ulVLL_Min.BackColor5 = Color.FromArgb(245, 248, 252);
            ulVLL_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLL_Min.ColCount = 4;
            ulVLL_Min.ColHeaderWidth = 111;
            ulVLL_Min.Font = new Font("Segoe UI", 9F);
            ulVLL_Min.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLL_Min.ForeColor1 = Color.Empty;
            ulVLL_Min.ForeColor2 = Color.Empty;
            ulVLL_Min.ForeColor3 = Color.Empty;
            ulVLL_Min.ForeColor4 = Color.Empty;
            ulVLL_Min.ForeColor5 = Color.Empty;
            ulVLL_Min.Location = new Point(9, 44);
            ulVLL_Min.Margin = new Padding(0);
            ulVLL_Min.MaxRatio = 0.9F;
            ulVLL_Min.Name = "ulVLL_Min";
            ulVLL_Min.Padding = new Padding(0, 0, 0, 3);
            ulVLL_Min.PortionDistance = 0F;
            ulVLL_Min.Size = new Size(428, 30);
            ulVLL_Min.TabIndex = 1;
            ulVLL_Min.Text = "Voltage [V]";
            ulVLL_Min.Text1 = "";
            ulVLL_Min.Text2 = "";
            ulVLL_Min.Text3 = "";
            ulVLL_Min.Text4 = "";
            ulVLL_Min.Text5 = null;
            ulVLL_Min.TextUnder1 = null;
            ulVLL_Min.TextUnder2 = null;
            ulVLL_Min.TextUnder3 = null;
            ulVLL_Min.TextUnder4 = null;
            ulVLL_Min.TextUnder5 = null;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(900, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 2;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            // 
            // ubMinimize
            // 
            ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMinimize.BorderCorner = 0;
            ubMinimize.BorderWidth = 0;
            ubMinimize.Font = new Font("Marlett", 9F);
            ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMinimize.Location = new Point(883, 6);
            ubMinimize.Name = "ubMinimize";
            ubMinimize.Offset = new Point(1, 0);
            ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new Size(16, 16);
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += UbMinimize_Click;
            // 
            // usTopMax
            // 
            usTopMax.Alignment = StringAlignment.Near;
            usTopMax.BackColor = Color.White;
            usTopMax.BorderColor = Color.White;
            usTopMax.BorderColorAlternative = Color.White;
            usTopMax.Dock = DockStyle.Top;
            usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMax.Location = new Point(5, 5);
            usTopMax.Margin = new Padding(0, 0, 0, 3);
            usTopMax.Name = "usTopMax";
            usTopMax.Offset = new Point(13, 0);
            usTopMax.Size = new Size(912, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "Daldadex 2500 Main";
            usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
            // 
            // usTitleVLN_Max
            // 
            usTitleVLN_Max.Alignment = StringAlignment.Near;
            usTitleVLN_Max.Controls.Add(userLabelQuintuple8);
            usTitleVLN_Max.Controls.Add(ulVLNResidual_Max);
            usTitleVLN_Max.Controls.Add(ulVLNMaxHeader);
            usTitleVLN_Max.Controls.Add(ulVSeqRmsLN_Max);
            usTitleVLN_Max.Controls.Add(ulVFundLNThd_Max);
            usTitleVLN_Max.Controls.Add(ulVLNUnbalance_Max);
            usTitleVLN_Max.Controls.Add(ulVFundLN_Max);
            usTitleVLN_Max.Controls.Add(ulVLN_Max);
            usTitleVLN_Max.Controls.Add(ulHeader3);
            usTitleVLN_Max.Controls.Add(ulHeader2);
            usTitleVLN_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleVLN_Max.LineAlignment = StringAlignment.Near;
            usTitleVLN_Max.Location = new Point(10, 30);
            usTitleVLN_Max.Margin = new Padding(5);
            usTitleVLN_Max.Name = "usTitleVLN_Max";
            usTitleVLN_Max.Padding = new Padding(9, 7, 5, 0);
            usTitleVLN_Max.Size = new Size(446, 284);
            usTitleVLN_Max.TabIndex = 3;
            usTitleVLN_Max.Title = "Voltage Phase Max";
            // 
            // userLabelQuintuple8
            // 
            userLabelQuintuple8.AllowNarrowSetWidth = true;
            userLabelQuintuple8.BackColor = Color.FromArgb(235, 240, 247);
            userLabelQuintuple8.BackColor1 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple8.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple8.BackColor3 = Color.Empty;
            userLabelQuintuple8.BackColor4 = Color.Empty;
            userLabelQuintuple8.BackColor5 = Color.Empty;
            userLabelQuintuple8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple8.ColCount = 4;
            userLabelQuintuple8.ColHeaderWidth = 111;
            userLabelQuintuple8.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple8.ForeColor1 = Color.Empty;
            userLabelQuintuple8.ForeColor2 = Color.Empty;
            userLabelQuintuple8.ForeColor3 = Color.Empty;
            userLabelQuintuple8.ForeColor4 = Color.Empty;
            userLabelQuintuple8.ForeColor5 = Color.Empty;
            userLabelQuintuple8.Location = new Point(9, 237);
            userLabelQuintuple8.Margin = new Padding(0, 7, 0, 1);
            userLabelQuintuple8.Name = "userLabelQuintuple8";
            userLabelQuintuple8.PaddingText = new Padding(0, 0, 0, 2);
            userLabelQuintuple8.PaddingTextAlter = new Padding(0, 0, 0, 2);
            userLabelQuintuple8.Size = new Size(428, 11);
            userLabelQuintuple8.TabIndex = 9;
            userLabelQuintuple8.Text1 = "RMS";
            userLabelQuintuple8.Text2 = "Fund.";
            userLabelQuintuple8.Text3 = "";
            userLabelQuintuple8.Text4 = "";
            userLabelQuintuple8.Text5 = null;
            // 
            // ulVLNResidual_Max
            // 
            ulVLNResidual_Max.Alignment = StringAlignment.Far;
            ulVLNResidual_Max.AllowNarrowSetWidth = true;
            ulVLNResidual_Max.BackColor = Color.White;
            ulVLNResidual_Max.BackColor1 = Color.Empty;
            ulVLNResidual_Max.BackColor2 = Color.Empty;
            ulVLNResidual_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLNResidual_Max.ColCount = 4;
            ulVLNResidual_Max.ColHeaderWidth = 111;
            ulVLNResidual_Max.Font = new Font("Segoe UI", 9F);
            ulVLNResidual_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLNResidual_Max.ForeColor1 = Color.Empty;
            ulVLNResidual_Max.ForeColor2 = Color.Empty;
            ulVLNResidual_Max.ForeColor3 = Color.Empty;
            ulVLNResidual_Max.ForeColor4 = Color.Empty;
            ulVLNResidual_Max.ForeColor5 = Color.Empty;
            ulVLNResidual_Max.Location = new Point(9, 248);
            ulVLNResidual_Max.Margin = new Padding(0, 7, 0, 0);
            ulVLNResidual_Max.MaxRatio = 0.9F;
            ulVLNResidual_Max.Name = "ulVLNResidual_Max";
            ulVLNResidual_Max.PortionDistance = 0F;
            ulVLNResidual_Max.Size = new Size(428, 27);
            ulVLNResidual_Max.TabIndex = 8;
            ulVLNResidual_Max.Text = "Residual Voltage [V]";
            ulVLNResidual_Max.Text1 = "";
            ulVLNResidual_Max.Text2 = "";
            ulVLNResidual_Max.Text3 = "";
            ulVLNResidual_Max.Text4 = "";
            ulVLNResidual_Max.Text5 = null;
            ulVLNResidual_Max.TextUnder1 = null;
            ulVLNResidual_Max.TextUnder2 = null;
            ulVLNResidual_Max.TextUnder3 = null;
            ulVLNResidual_Max.TextUnder4 = null;
            ulVLNResidual_Max.TextUnder5 = null;
            // 
            // ulVLNMaxHeader
            // 
            ulVLNMaxHeader.AllowNarrowSetWidth = true;
            ulVLNMaxHeader.BackColor = Color.FromArgb(216, 225, 238);
            ulVLNMaxHeader.BackColor1 = Color.Empty;
            ulVLNMaxHeader.BackColor2 = Color.Empty;
            ulVLNMaxHeader.BackColor3 = Color.Empty;
            ulVLNMaxHeader.BackColor4 = Color.Empty;
            ulVLNMaxHeader.BackColor5 = Color.Gray;
            ulVLNMaxHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLNMaxHeader.ColCount = 4;
            ulVLNMaxHeader.ColHeaderWidth = 111;
            ulVLNMaxHeader.Font = new Font("Segoe UI", 8F);
            ulVLNMaxHeader.ForeColor1 = Color.Empty;
            ulVLNMaxHeader.ForeColor2 = Color.Empty;
            ulVLNMaxHeader.ForeColor3 = Color.Empty;
            ulVLNMaxHeader.ForeColor4 = Color.Empty;
            ulVLNMaxHeader.ForeColor5 = Color.White;
            ulVLNMaxHeader.Location = new Point(9, 33);
            ulVLNMaxHeader.Margin = new Padding(10, 4, 0, 1);
            ulVLNMaxHeader.Name = "ulVLNMaxHeader";
            ulVLNMaxHeader.PaddingText = new Padding(0, 0, 0, 2);
            ulVLNMaxHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulVLNMaxHeader.Size = new Size(428, 11);
            ulVLNMaxHeader.TabIndex = 0;
            ulVLNMaxHeader.Text1 = "A";
            ulVLNMaxHeader.Text2 = "B";
            ulVLNMaxHeader.Text3 = "C";
            ulVLNMaxHeader.Text4 = "Average";
            ulVLNMaxHeader.Text5 = "Residual";
            // 
            // ulVSeqRmsLN_Max
            // 
            ulVSeqRmsLN_Max.Alignment = StringAlignment.Far;
            ulVSeqRmsLN_Max.AllowNarrowSetWidth = true;
            ulVSeqRmsLN_Max.BackColor = Color.White;
            ulVSeqRmsLN_Max.BackColor1 = Color.Empty;
            ulVSeqRmsLN_Max.BackColor2 = Color.Empty;
            ulVSeqRmsLN_Max.BackColor3 = Color.Empty;
            ulVSeqRmsLN_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVSeqRmsLN_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVSeqRmsLN_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVSeqRmsLN_Max.ColCount = 4;
            ulVSeqRmsLN_Max.ColHeaderWidth = 111;
            ulVSeqRmsLN_Max.Font = new Font("Segoe UI", 9F);
            ulVSeqRmsLN_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVSeqRmsLN_Max.ForeColor1 = Color.Empty;
            ulVSeqRmsLN_Max.ForeColor2 = Color.Empty;
            ulVSeqRmsLN_Max.ForeColor3 = Color.Empty;
            ulVSeqRmsLN_Max.ForeColor4 = Color.Empty;
            ulVSeqRmsLN_Max.ForeColor5 = Color.Empty;
            ulVSeqRmsLN_Max.IsSplit = true;
            ulVSeqRmsLN_Max.Location = new Point(9, 152);
            ulVSeqRmsLN_Max.Margin = new Padding(0);
            ulVSeqRmsLN_Max.MaxRatio = 0.9F;
            ulVSeqRmsLN_Max.Name = "ulVSeqRmsLN_Max";
            ulVSeqRmsLN_Max.Padding = new Padding(0, 0, 0, 3);
            ulVSeqRmsLN_Max.PaddingText = new Padding(0, 1, 0, 1);
            ulVSeqRmsLN_Max.PortionDistance = 0F;
            ulVSeqRmsLN_Max.Size = new Size(428, 30);
            ulVSeqRmsLN_Max.TabIndex = 5;
            ulVSeqRmsLN_Max.Text = "Volt._Symmetrical Components_[V]";
            ulVSeqRmsLN_Max.Text1 = "";
            ulVSeqRmsLN_Max.Text2 = "";
            ulVSeqRmsLN_Max.Text3 = "";
            ulVSeqRmsLN_Max.Text4 = "";
            ulVSeqRmsLN_Max.Text5 = null;
            ulVSeqRmsLN_Max.TextUnder1 = null;
            ulVSeqRmsLN_Max.TextUnder2 = null;
            ulVSeqRmsLN_Max.TextUnder3 = null;
            ulVSeqRmsLN_Max.TextUnder4 = null;
            ulVSeqRmsLN_Max.TextUnder5 = null;
            // 
            // ulVFundLNThd_Max
            // 
            ulVFundLNThd_Max.Alignment = StringAlignment.Far;
            ulVFundLNThd_Max.AllowNarrowSetWidth = true;
            ulVFundLNThd_Max.BackColor = Color.White;
            ulVFundLNThd_Max.BackColor1 = Color.Empty;
            ulVFundLNThd_Max.BackColor2 = Color.Empty;
            ulVFundLNThd_Max.BackColor3 = Color.Empty;
            ulVFundLNThd_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVFundLNThd_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVFundLNThd_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVFundLNThd_Max.ColCount = 4;
            ulVFundLNThd_Max.ColHeaderWidth = 111;
            ulVFundLNThd_Max.Font = new Font("Segoe UI", 9F);
            ulVFundLNThd_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVFundLNThd_Max.ForeColor1 = Color.Empty;
            ulVFundLNThd_Max.ForeColor2 = Color.Empty;
            ulVFundLNThd_Max.ForeColor3 = Color.Empty;
            ulVFundLNThd_Max.ForeColor4 = Color.Empty;
            ulVFundLNThd_Max.ForeColor5 = Color.Empty;
            ulVFundLNThd_Max.Location = new Point(9, 104);
            ulVFundLNThd_Max.Margin = new Padding(0);
            ulVFundLNThd_Max.MaxRatio = 0.9F;
            ulVFundLNThd_Max.Name = "ulVFundLNThd_Max";
            ulVFundLNThd_Max.Padding = new Padding(0, 0, 0, 3);
            ulVFundLNThd_Max.PortionDistance = 0F;
            ulVFundLNThd_Max.Size = new Size(428, 30);
            ulVFundLNThd_Max.TabIndex = 3;
            ulVFundLNThd_Max.Text = "Voltage THD [%]";
            ulVFundLNThd_Max.Text1 = "";
            ulVFundLNThd_Max.Text2 = "";
            ulVFundLNThd_Max.Text3 = "";
            ulVFundLNThd_Max.Text4 = "";
            ulVFundLNThd_Max.Text5 = null;
            ulVFundLNThd_Max.TextUnder1 = null;
            ulVFundLNThd_Max.TextUnder2 = null;
            ulVFundLNThd_Max.TextUnder3 = null;
            ulVFundLNThd_Max.TextUnder4 = null;
            ulVFundLNThd_Max.TextUnder5 = null;
            // 
            // ulVLNUnbalance_Max
            // 
            ulVLNUnbalance_Max.Alignment = StringAlignment.Far;
            ulVLNUnbalance_Max.AllowNarrowSetWidth = true;
            ulVLNUnbalance_Max.BackColor = Color.White;
            ulVLNUnbalance_Max.BackColor1 = Color.Empty;
            ulVLNUnbalance_Max.BackColor2 = Color.Empty;
            ulVLNUnbalance_Max.BackColor3 = Color.Empty;
            ulVLNUnbalance_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVLNUnbalance_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVLNUnbalance_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLNUnbalance_Max.ColCount = 4;
            ulVLNUnbalance_Max.ColHeaderWidth = 111;
            ulVLNUnbalance_Max.Font = new Font("Segoe UI", 9F);
            ulVLNUnbalance_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLNUnbalance_Max.ForeColor1 = Color.Empty;
            ulVLNUnbalance_Max.ForeColor2 = Color.Empty;
            ulVLNUnbalance_Max.ForeColor3 = Color.Empty;
            ulVLNUnbalance_Max.ForeColor4 = Color.Empty;
            ulVLNUnbalance_Max.ForeColor5 = Color.Empty;
            ulVLNUnbalance_Max.IsSplit = true;
            ulVLNUnbalance_Max.Location = new Point(9, 200);
            ulVLNUnbalance_Max.Margin = new Padding(0);
            ulVLNUnbalance_Max.MaxRatio = 0.9F;
            ulVLNUnbalance_Max.Name = "ulVLNUnbalance_Max";
            ulVLNUnbalance_Max.Padding = new Padding(0, 0, 0, 3);
            ulVLNUnbalance_Max.PaddingText = new Padding(0, 1, 0, 1);
            ulVLNUnbalance_Max.PortionDistance = 0F;
            ulVLNUnbalance_Max.Size = new Size(428, 30);
            ulVLNUnbalance_Max.TabIndex = 7;
            ulVLNUnbalance_Max.Text = "Voltage Unbalance_[%]";
            ulVLNUnbalance_Max.Text1 = "";
            ulVLNUnbalance_Max.Text2 = "";
            ulVLNUnbalance_Max.Text3 = "";
            ulVLNUnbalance_Max.Text4 = "";
            ulVLNUnbalance_Max.Text5 = null;
            ulVLNUnbalance_Max.TextUnder1 = null;
            ulVLNUnbalance_Max.TextUnder2 = null;
            ulVLNUnbalance_Max.TextUnder3 = null;
            ulVLNUnbalance_Max.TextUnder4 = null;
            ulVLNUnbalance_Max.TextUnder5 = null;
            // 
            // ulVFundLN_Max
            // 
            ulVFundLN_Max.Alignment = StringAlignment.Far;
            ulVFundLN_Max.AllowNarrowSetWidth = true;
            ulVFundLN_Max.BackColor = Color.White;
            ulVFundLN_Max.BackColor1 = Color.Empty;
            ulVFundLN_Max.BackColor2 = Color.Empty;
            ulVFundLN_Max.BackColor3 = Color.Empty;
            ulVFundLN_Max.BackColor4 = Color.Empty;
            ulVFundLN_Max.BackColor5 = Color.Empty;
            ulVFundLN_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVFundLN_Max.ColCount = 4;
            ulVFundLN_Max.ColHeaderWidth = 111;
            ulVFundLN_Max.Font = new Font("Segoe UI", 9F);
            ulVFundLN_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVFundLN_Max.ForeColor1 = Color.Empty;
            ulVFundLN_Max.ForeColor2 = Color.Empty;
            ulVFundLN_Max.ForeColor3 = Color.Empty;
            ulVFundLN_Max.ForeColor4 = Color.Empty;
            ulVFundLN_Max.ForeColor5 = Color.Empty;
            ulVFundLN_Max.Location = new Point(9, 74);
            ulVFundLN_Max.Margin = new Padding(0);
            ulVFundLN_Max.MaxRatio = 0.9F;
            ulVFundLN_Max.Name = "ulVFundLN_Max";
            ulVFundLN_Max.Padding = new Padding(0, 0, 0, 3);
            ulVFundLN_Max.PortionDistance = 0F;
            ulVFundLN_Max.Size = new Size(428, 30);
            ulVFundLN_Max.TabIndex = 2;
            ulVFundLN_Max.Text = "Fund. Voltage [V]";
            ulVFundLN_Max.Text1 = "";
            ulVFundLN_Max.Text2 = "";
            ulVFundLN_Max.Text3 = "";
            ulVFundLN_Max.Text4 = "";
            ulVFundLN_Max.Text5 = null;
            ulVFundLN_Max.TextUnder1 = null;
            ulVFundLN_Max.TextUnder2 = null;
            ulVFundLN_Max.TextUnder3 = null;
            ulVFundLN_Max.TextUnder4 = null;
            ulVFundLN_Max.TextUnder5 = null;
            // 
            // ulVLN_Max
            // 
            ulVLN_Max.Alignment = StringAlignment.Far;
            ulVLN_Max.AllowNarrowSetWidth = true;
            ulVLN_Max.BackColor = Color.White;
            ulVLN_Max.BackColor1 = Color.Empty;
            ulVLN_Max.BackColor2 = Color.Empty;
            ulVLN_Max.BackColor3 = Color.Empty;
            ulVLN_Max.BackColor4 = Color.Empty;
            ulVLN_Max.BackColor5 = Color.Empty;
            ulVLN_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLN_Max.ColCount = 4;
            ulVLN_Max.ColHeaderWidth = 111;
            ulVLN_Max.Font = new Font("Segoe UI", 9F);
            ulVLN_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLN_Max.ForeColor1 = Color.Empty;
            ulVLN_Max.ForeColor2 = Color.Empty;
            ulVLN_Max.ForeColor3 = Color.Empty;
            ulVLN_Max.ForeColor4 = Color.Empty;
            ulVLN_Max.ForeColor5 = Color.Empty;
            ulVLN_Max.Location = new Point(9, 44);
            ulVLN_Max.Margin = new Padding(0);
            ulVLN_Max.MaxRatio = 0.9F;
            ulVLN_Max.Name = "ulVLN_Max";
            ulVLN_Max.Padding = new Padding(0, 0, 0, 3);
            ulVLN_Max.PortionDistance = 0F;
            ulVLN_Max.Size = new Size(428, 30);
            ulVLN_Max.TabIndex = 1;
            ulVLN_Max.Text = "Voltage [V]";
            ulVLN_Max.Text1 = "";
            ulVLN_Max.Text2 = "";
            ulVLN_Max.Text3 = "";
            ulVLN_Max.Text4 = "";
            ulVLN_Max.Text5 = null;
            ulVLN_Max.TextUnder1 = null;
            ulVLN_Max.TextUnder2 = null;
            ulVLN_Max.TextUnder3 = null;
            ulVLN_Max.TextUnder4 = null;
            ulVLN_Max.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            ulHeader3.AllowNarrowSetWidth = true;
            ulHeader3.BackColor = Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor1 = Color.Empty;
            ulHeader3.BackColor2 = Color.Empty;
            ulHeader3.BackColor3 = Color.Empty;
            ulHeader3.BackColor4 = Color.FromArgb(235, 240, 247);
            ulHeader3.BackColor5 = Color.FromArgb(235, 240, 247);
            ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader3.ColCount = 4;
            ulHeader3.ColHeaderWidth = 111;
            ulHeader3.Font = new Font("Segoe UI", 8F);
            ulHeader3.ForeColor1 = Color.Empty;
            ulHeader3.ForeColor2 = Color.Empty;
            ulHeader3.ForeColor3 = Color.Empty;
            ulHeader3.ForeColor4 = Color.Empty;
            ulHeader3.ForeColor5 = Color.Empty;
            ulHeader3.Location = new Point(9, 189);
            ulHeader3.Margin = new Padding(0, 7, 0, 1);
            ulHeader3.Name = "ulHeader3";
            ulHeader3.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader3.Size = new Size(428, 11);
            ulHeader3.TabIndex = 6;
            ulHeader3.Text1 = "L-N";
            ulHeader3.Text2 = "U2";
            ulHeader3.Text3 = "U0";
            ulHeader3.Text4 = "";
            ulHeader3.Text5 = null;
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor1 = Color.Empty;
            ulHeader2.BackColor2 = Color.Empty;
            ulHeader2.BackColor3 = Color.Empty;
            ulHeader2.BackColor4 = Color.FromArgb(235, 240, 247);
            ulHeader2.BackColor5 = Color.FromArgb(235, 240, 247);
            ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 4;
            ulHeader2.ColHeaderWidth = 111;
            ulHeader2.Font = new Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = Color.Empty;
            ulHeader2.ForeColor2 = Color.Empty;
            ulHeader2.ForeColor3 = Color.Empty;
            ulHeader2.ForeColor4 = Color.Empty;
            ulHeader2.ForeColor5 = Color.Empty;
            ulHeader2.Location = new Point(9, 141);
            ulHeader2.Margin = new Padding(0, 7, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader2.Size = new Size(428, 11);
            ulHeader2.TabIndex = 4;
            ulHeader2.Text1 = "Positive";
            ulHeader2.Text2 = "Negative";
            ulHeader2.Text3 = "Zero";
            ulHeader2.Text4 = "";
            ulHeader2.Text5 = null;
            // 
            // usTitleVFreq_Max
            // 
            usTitleVFreq_Max.Alignment = StringAlignment.Near;
            usTitleVFreq_Max.Controls.Add(ulFreq_Max);
            usTitleVFreq_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleVFreq_Max.LineAlignment = StringAlignment.Near;
            usTitleVFreq_Max.Location = new Point(466, 30);
            usTitleVFreq_Max.Margin = new Padding(5);
            usTitleVFreq_Max.Name = "usTitleVFreq_Max";
            usTitleVFreq_Max.Padding = new Padding(9, 7, 5, 0);
            usTitleVFreq_Max.Size = new Size(218, 69);
            usTitleVFreq_Max.TabIndex = 5;
            usTitleVFreq_Max.Title = "Frequency Max";
            // 
            // ulFreq_Max
            // 
            ulFreq_Max.Alignment = StringAlignment.Far;
            ulFreq_Max.AllowNarrowSetWidth = true;
            ulFreq_Max.BackColor = Color.White;
            ulFreq_Max.BackColor1 = Color.Empty;
            ulFreq_Max.BackColor2 = Color.FromArgb(235, 240, 247);
            ulFreq_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            ulFreq_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulFreq_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulFreq_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulFreq_Max.ColCount = 1;
            ulFreq_Max.ColHeaderWidth = 123;
            ulFreq_Max.Font = new Font("Segoe UI", 9F);
            ulFreq_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulFreq_Max.ForeColor1 = Color.Empty;
            ulFreq_Max.ForeColor2 = Color.Empty;
            ulFreq_Max.ForeColor3 = Color.Empty;
            ulFreq_Max.ForeColor4 = Color.Empty;
            ulFreq_Max.ForeColor5 = Color.Empty;
            ulFreq_Max.Location = new Point(9, 33);
            ulFreq_Max.Margin = new Padding(0, 7, 0, 0);
            ulFreq_Max.MaxRatio = 0.9F;
            ulFreq_Max.Name = "ulFreq_Max";
            ulFreq_Max.PortionDistance = 0F;
            ulFreq_Max.Size = new Size(200, 27);
            ulFreq_Max.TabIndex = 0;
            ulFreq_Max.Text = "Frequency [Hz]";
            ulFreq_Max.Text1 = "";
            ulFreq_Max.Text2 = "";
            ulFreq_Max.Text3 = "";
            ulFreq_Max.Text4 = "";
            ulFreq_Max.Text5 = null;
            ulFreq_Max.TextUnder1 = null;
            ulFreq_Max.TextUnder2 = null;
            ulFreq_Max.TextUnder3 = null;
            ulFreq_Max.TextUnder4 = null;
            ulFreq_Max.TextUnder5 = null;
            // 
            // usTitleVLL_Max
            // 
            usTitleVLL_Max.Alignment = StringAlignment.Near;
            usTitleVLL_Max.Controls.Add(ulVFundLL_Max);
            usTitleVLL_Max.Controls.Add(ulVLLMaxHeader);
            usTitleVLL_Max.Controls.Add(ulVLL_Max);
            usTitleVLL_Max.Controls.Add(ulVSeqRmsLL_Max);
            usTitleVLL_Max.Controls.Add(ulVThdLL_Max);
            usTitleVLL_Max.Controls.Add(ulVLLUnbalance_Max);
            usTitleVLL_Max.Controls.Add(ulVLLHeader2);
            usTitleVLL_Max.Controls.Add(ulVLLHeader3);
            usTitleVLL_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleVLL_Max.LineAlignment = StringAlignment.Near;
            usTitleVLL_Max.Location = new Point(466, 109);
            usTitleVLL_Max.Margin = new Padding(5);
            usTitleVLL_Max.Name = "usTitleVLL_Max";
            usTitleVLL_Max.Padding = new Padding(9, 7, 5, 0);
            usTitleVLL_Max.Size = new Size(446, 236);
            usTitleVLL_Max.TabIndex = 4;
            usTitleVLL_Max.Title = "Voltage Line-to-Line Max";
            // 
            // ulVFundLL_Max
            // 
            ulVFundLL_Max.Alignment = StringAlignment.Far;
            ulVFundLL_Max.AllowNarrowSetWidth = true;
            ulVFundLL_Max.BackColor = Color.White;
            ulVFundLL_Max.BackColor1 = Color.Empty;
            ulVFundLL_Max.BackColor2 = Color.Empty;
            ulVFundLL_Max.BackColor3 = Color.Empty;
            ulVFundLL_Max.BackColor4 = Color.Empty;
            ulVFundLL_Max.BackColor5 = Color.Empty;
            ulVFundLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVFundLL_Max.ColCount = 4;
            ulVFundLL_Max.ColHeaderWidth = 111;
            ulVFundLL_Max.Font = new Font("Segoe UI", 9F);
            ulVFundLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVFundLL_Max.ForeColor1 = Color.Empty;
            ulVFundLL_Max.ForeColor2 = Color.Empty;
            ulVFundLL_Max.ForeColor3 = Color.Empty;
            ulVFundLL_Max.ForeColor4 = Color.Empty;
            ulVFundLL_Max.ForeColor5 = Color.Empty;
            ulVFundLL_Max.Location = new Point(9, 74);
            ulVFundLL_Max.Margin = new Padding(0);
            ulVFundLL_Max.MaxRatio = 0.9F;
            ulVFundLL_Max.Name = "ulVFundLL_Max";
            ulVFundLL_Max.Padding = new Padding(0, 0, 0, 3);
            ulVFundLL_Max.PortionDistance = 0F;
            ulVFundLL_Max.Size = new Size(428, 30);
            ulVFundLL_Max.TabIndex = 2;
            ulVFundLL_Max.Text = "Fund. Voltage [V]";
            ulVFundLL_Max.Text1 = "";
            ulVFundLL_Max.Text2 = "";
            ulVFundLL_Max.Text3 = "";
            ulVFundLL_Max.Text4 = "";
            ulVFundLL_Max.Text5 = null;
            ulVFundLL_Max.TextUnder1 = null;
            ulVFundLL_Max.TextUnder2 = null;
            ulVFundLL_Max.TextUnder3 = null;
            ulVFundLL_Max.TextUnder4 = null;
            ulVFundLL_Max.TextUnder5 = null;
            // 
            // ulVLLMaxHeader
            // 
            ulVLLMaxHeader.AllowNarrowSetWidth = true;
            ulVLLMaxHeader.BackColor = Color.FromArgb(216, 225, 238);
            ulVLLMaxHeader.BackColor1 = Color.Empty;
            ulVLLMaxHeader.BackColor2 = Color.Empty;
            ulVLLMaxHeader.BackColor3 = Color.Empty;
            ulVLLMaxHeader.BackColor4 = Color.Empty;
            ulVLLMaxHeader.BackColor5 = Color.Empty;
            ulVLLMaxHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLLMaxHeader.ColCount = 4;
            ulVLLMaxHeader.ColHeaderWidth = 111;
            ulVLLMaxHeader.Font = new Font("Segoe UI", 8F);
            ulVLLMaxHeader.ForeColor1 = Color.Empty;
            ulVLLMaxHeader.ForeColor2 = Color.Empty;
            ulVLLMaxHeader.ForeColor3 = Color.Empty;
            ulVLLMaxHeader.ForeColor4 = Color.Empty;
            ulVLLMaxHeader.ForeColor5 = Color.Empty;
            ulVLLMaxHeader.Location = new Point(9, 33);
            ulVLLMaxHeader.Margin = new Padding(0, 4, 0, 1);
            ulVLLMaxHeader.Name = "ulVLLMaxHeader";
            ulVLLMaxHeader.PaddingText = new Padding(0, 0, 0, 2);
            ulVLLMaxHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulVLLMaxHeader.Size = new Size(428, 11);
            ulVLLMaxHeader.TabIndex = 0;
            ulVLLMaxHeader.Text1 = "AB";
            ulVLLMaxHeader.Text2 = "BC";
            ulVLLMaxHeader.Text3 = "CA";
            ulVLLMaxHeader.Text4 = "Average";
            ulVLLMaxHeader.Text5 = "";
            // 
            // ulVLL_Max
            // 
            ulVLL_Max.Alignment = StringAlignment.Far;
            ulVLL_Max.AllowNarrowSetWidth = true;
            ulVLL_Max.BackColor = Color.White;
            ulVLL_Max.BackColor1 = Color.Empty;
            ulVLL_Max.BackColor2 = Color.Empty;
            ulVLL_Max.BackColor3 = Color.Empty;
            ulVLL_Max.BackColor4 = Color.Empty;
            ulVLL_Max.BackColor5 = Color.FromArgb(245, 248, 252);
            ulVLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLL_Max.ColCount = 4;
            ulVLL_Max.ColHeaderWidth = 111;
            ulVLL_Max.Font = new Font("Segoe UI", 9F);
            ulVLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLL_Max.ForeColor1 = Color.Empty;
            ulVLL_Max.ForeColor2 = Color.Empty;
            ulVLL_Max.ForeColor3 = Color.Empty;
            ulVLL_Max.ForeColor4 = Color.Empty;
            ulVLL_Max.ForeColor5 = Color.Empty;
            ulVLL_Max.Location = new Point(9, 44);
            ulVLL_Max.Margin = new Padding(0);
            ulVLL_Max.MaxRatio = 0.9F;
            ulVLL_Max.Name = "ulVLL_Max";
            ulVLL_Max.Padding = new Padding(0, 0, 0, 3);
            ulVLL_Max.PortionDistance = 0F;
            ulVLL_Max.Size = new Size(428, 30);
            ulVLL_Max.TabIndex = 1;
            ulVLL_Max.Text = "Voltage [V]";
            ulVLL_Max.Text1 = "";
            ulVLL_Max.Text2 = "";
            ulVLL_Max.Text3 = "";
            ulVLL_Max.Text4 = "";
            ulVLL_Max.Text5 = null;
            ulVLL_Max.TextUnder1 = null;
            ulVLL_Max.TextUnder2 = null;
            ulVLL_Max.TextUnder3 = null;
            ulVLL_Max.TextUnder4 = null;
            ulVLL_Max.TextUnder5 = null;
            // 
            // ulVSeqRmsLL_Max
            // 
            ulVSeqRmsLL_Max.Alignment = StringAlignment.Far;
            ulVSeqRmsLL_Max.AllowNarrowSetWidth = true;
            ulVSeqRmsLL_Max.BackColor = Color.White;
            ulVSeqRmsLL_Max.BackColor1 = Color.Empty;
            ulVSeqRmsLL_Max.BackColor2 = Color.Empty;
            ulVSeqRmsLL_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            ulVSeqRmsLL_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVSeqRmsLL_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVSeqRmsLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVSeqRmsLL_Max.ColCount = 4;
            ulVSeqRmsLL_Max.ColHeaderWidth = 111;
            ulVSeqRmsLL_Max.Font = new Font("Segoe UI", 9F);
            ulVSeqRmsLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVSeqRmsLL_Max.ForeColor1 = Color.Empty;
            ulVSeqRmsLL_Max.ForeColor2 = Color.Empty;
            ulVSeqRmsLL_Max.ForeColor3 = Color.Empty;
            ulVSeqRmsLL_Max.ForeColor4 = Color.Empty;
            ulVSeqRmsLL_Max.ForeColor5 = Color.Empty;
            ulVSeqRmsLL_Max.IsSplit = true;
            ulVSeqRmsLL_Max.Location = new Point(9, 152);
            ulVSeqRmsLL_Max.Margin = new Padding(0);
            ulVSeqRmsLL_Max.MaxRatio = 0.9F;
            ulVSeqRmsLL_Max.Name = "ulVSeqRmsLL_Max";
            ulVSeqRmsLL_Max.Padding = new Padding(0, 0, 0, 3);
            ulVSeqRmsLL_Max.PaddingText = new Padding(0, 1, 0, 1);
            ulVSeqRmsLL_Max.PortionDistance = 0F;
            ulVSeqRmsLL_Max.Size = new Size(428, 30);
            ulVSeqRmsLL_Max.TabIndex = 5;
            ulVSeqRmsLL_Max.Text = "Volt._Symmetrical Components_[V]";
            ulVSeqRmsLL_Max.Text1 = "";
            ulVSeqRmsLL_Max.Text2 = "";
            ulVSeqRmsLL_Max.Text3 = "";
            ulVSeqRmsLL_Max.Text4 = "";
            ulVSeqRmsLL_Max.Text5 = null;
            ulVSeqRmsLL_Max.TextUnder1 = null;
            ulVSeqRmsLL_Max.TextUnder2 = null;
            ulVSeqRmsLL_Max.TextUnder3 = null;
            ulVSeqRmsLL_Max.TextUnder4 = null;
            ulVSeqRmsLL_Max.TextUnder5 = null;
            // 
            // ulVThdLL_Max
            // 
            ulVThdLL_Max.Alignment = StringAlignment.Far;
            ulVThdLL_Max.AllowNarrowSetWidth = true;
            ulVThdLL_Max.BackColor = Color.White;
            ulVThdLL_Max.BackColor1 = Color.Empty;
            ulVThdLL_Max.BackColor2 = Color.Empty;
            ulVThdLL_Max.BackColor3 = Color.Empty;
            ulVThdLL_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVThdLL_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVThdLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVThdLL_Max.ColCount = 4;
            ulVThdLL_Max.ColHeaderWidth = 111;
            ulVThdLL_Max.Font = new Font("Segoe UI", 9F);
            ulVThdLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVThdLL_Max.ForeColor1 = Color.Empty;
            ulVThdLL_Max.ForeColor2 = Color.Empty;
            ulVThdLL_Max.ForeColor3 = Color.Empty;
            ulVThdLL_Max.ForeColor4 = Color.Empty;
            ulVThdLL_Max.ForeColor5 = Color.Empty;
            ulVThdLL_Max.Location = new Point(9, 104);
            ulVThdLL_Max.Margin = new Padding(0);
            ulVThdLL_Max.MaxRatio = 0.9F;
            ulVThdLL_Max.Name = "ulVThdLL_Max";
            ulVThdLL_Max.Padding = new Padding(0, 0, 0, 3);
            ulVThdLL_Max.PortionDistance = 0F;
            ulVThdLL_Max.Size = new Size(428, 30);
            ulVThdLL_Max.TabIndex = 3;
            ulVThdLL_Max.Text = "Voltage THD [%]";
            ulVThdLL_Max.Text1 = "";
            ulVThdLL_Max.Text2 = "";
            ulVThdLL_Max.Text3 = "";
            ulVThdLL_Max.Text4 = "";
            ulVThdLL_Max.Text5 = null;
            ulVThdLL_Max.TextUnder1 = null;
            ulVThdLL_Max.TextUnder2 = null;
            ulVThdLL_Max.TextUnder3 = null;
            ulVThdLL_Max.TextUnder4 = null;
            ulVThdLL_Max.TextUnder5 = null;
            // 
            // ulVLLUnbalance_Max
            // 
            ulVLLUnbalance_Max.Alignment = StringAlignment.Far;
            ulVLLUnbalance_Max.AllowNarrowSetWidth = true;
            ulVLLUnbalance_Max.BackColor = Color.White;
            ulVLLUnbalance_Max.BackColor1 = Color.Empty;
            ulVLLUnbalance_Max.BackColor2 = Color.FromArgb(235, 240, 247);
            ulVLLUnbalance_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            ulVLLUnbalance_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            ulVLLUnbalance_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            ulVLLUnbalance_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLLUnbalance_Max.ColCount = 4;
            ulVLLUnbalance_Max.ColHeaderWidth = 111;
            ulVLLUnbalance_Max.Font = new Font("Segoe UI", 9F);
            ulVLLUnbalance_Max.FontSubUnder = new Font("Segoe UI", 8F);
            ulVLLUnbalance_Max.ForeColor1 = Color.Empty;
            ulVLLUnbalance_Max.ForeColor2 = Color.Empty;
            ulVLLUnbalance_Max.ForeColor3 = Color.Empty;
            ulVLLUnbalance_Max.ForeColor4 = Color.Empty;
            ulVLLUnbalance_Max.ForeColor5 = Color.Empty;
            ulVLLUnbalance_Max.IsSplit = true;
            ulVLLUnbalance_Max.Location = new Point(9, 200);
            ulVLLUnbalance_Max.Margin = new Padding(0);
            ulVLLUnbalance_Max.MaxRatio = 0.9F;
            ulVLLUnbalance_Max.Name = "ulVLLUnbalance_Max";
            ulVLLUnbalance_Max.PaddingText = new Padding(0, 1, 0, 1);
            ulVLLUnbalance_Max.PortionDistance = 0F;
            ulVLLUnbalance_Max.Size = new Size(428, 27);
            ulVLLUnbalance_Max.TabIndex = 7;
            ulVLLUnbalance_Max.Text = "Voltage Unbalance_[%]";
            ulVLLUnbalance_Max.Text1 = "";
            ulVLLUnbalance_Max.Text2 = "";
            ulVLLUnbalance_Max.Text3 = "";
            ulVLLUnbalance_Max.Text4 = "";
            ulVLLUnbalance_Max.Text5 = null;
            ulVLLUnbalance_Max.TextUnder1 = null;
            ulVLLUnbalance_Max.TextUnder2 = null;
            ulVLLUnbalance_Max.TextUnder3 = null;
            ulVLLUnbalance_Max.TextUnder4 = null;
            ulVLLUnbalance_Max.TextUnder5 = null;
            // 
            // ulVLLHeader2
            // 
            ulVLLHeader2.AllowNarrowSetWidth = true;
            ulVLLHeader2.BackColor = Color.FromArgb(235, 240, 247);
            ulVLLHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            ulVLLHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            ulVLLHeader2.BackColor3 = Color.Empty;
            ulVLLHeader2.BackColor4 = Color.Empty;
            ulVLLHeader2.BackColor5 = Color.Empty;
            ulVLLHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLLHeader2.ColCount = 4;
            ulVLLHeader2.ColHeaderWidth = 111;
            ulVLLHeader2.Font = new Font("Segoe UI", 8F);
            ulVLLHeader2.ForeColor1 = Color.Empty;
            ulVLLHeader2.ForeColor2 = Color.Empty;
            ulVLLHeader2.ForeColor3 = Color.Empty;
            ulVLLHeader2.ForeColor4 = Color.Empty;
            ulVLLHeader2.ForeColor5 = Color.Empty;
            ulVLLHeader2.Location = new Point(9, 141);
            ulVLLHeader2.Margin = new Padding(0, 7, 0, 1);
            ulVLLHeader2.Name = "ulVLLHeader2";
            ulVLLHeader2.PaddingText = new Padding(0, 0, 0, 2);
            ulVLLHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulVLLHeader2.Size = new Size(428, 11);
            ulVLLHeader2.TabIndex = 4;
            ulVLLHeader2.Text1 = "Positive";
            ulVLLHeader2.Text2 = "Negative";
            ulVLLHeader2.Text3 = "";
            ulVLLHeader2.Text4 = "";
            ulVLLHeader2.Text5 = null;
            // 
            // ulVLLHeader3
            // 
            ulVLLHeader3.AllowNarrowSetWidth = true;
            ulVLLHeader3.BackColor = Color.FromArgb(235, 240, 247);
            ulVLLHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            ulVLLHeader3.BackColor2 = Color.Empty;
            ulVLLHeader3.BackColor3 = Color.Empty;
            ulVLLHeader3.BackColor4 = Color.Empty;
            ulVLLHeader3.BackColor5 = Color.Empty;
            ulVLLHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulVLLHeader3.ColCount = 4;
            ulVLLHeader3.ColHeaderWidth = 111;
            ulVLLHeader3.Font = new Font("Segoe UI", 8F);
            ulVLLHeader3.ForeColor1 = Color.Empty;
            ulVLLHeader3.ForeColor2 = Color.Empty;
            ulVLLHeader3.ForeColor3 = Color.Empty;
            ulVLLHeader3.ForeColor4 = Color.Empty;
            ulVLLHeader3.ForeColor5 = Color.Empty;
            ulVLLHeader3.Location = new Point(9, 189);
            ulVLLHeader3.Margin = new Padding(0, 7, 0, 1);
            ulVLLHeader3.Name = "ulVLLHeader3";
            ulVLLHeader3.PaddingText = new Padding(0, 0, 0, 2);
            ulVLLHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulVLLHeader3.Size = new Size(428, 11);
            ulVLLHeader3.TabIndex = 6;
            ulVLLHeader3.Text1 = "L-L";
            ulVLLHeader3.Text2 = "";
            ulVLLHeader3.Text3 = "";
            ulVLLHeader3.Text4 = "";
            ulVLLHeader3.Text5 = null;
            // 
            // pSummary
            // 
            pSummary.BackColor = Color.White;
            pSummary.Controls.Add(usAlterMaxMin);
            pSummary.Controls.Add(usAlterPhase);
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(usTopMin);
            pSummary.Controls.Add(usSummaryFreq);
            pSummary.Controls.Add(usbFreq);
            pSummary.Controls.Add(usSummaryV);
            pSummary.Controls.Add(usbV);
            pSummary.Dock = DockStyle.Top;
            pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            pSummary.Location = new Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new Padding(5);
            pSummary.Size = new Size(922, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
            // 
            // usAlterMaxMin
            // 
            usAlterMaxMin.AllowNarrowSetWidth = true;
            usAlterMaxMin.BackColor = Color.FromArgb(126, 155, 197);
            usAlterMaxMin.BorderCorner = 0;
            usAlterMaxMin.BorderWidth = 0;
            usAlterMaxMin.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usAlterMaxMin.ForeColor = Color.White;
            usAlterMaxMin.Location = new Point(427, 0);
            usAlterMaxMin.Name = "usAlterMaxMin";
            usAlterMaxMin.Offset = new Point(0, 1);
            usAlterMaxMin.Shape = UserButtonSide.ShapeType.ButtonExtra;
            usAlterMaxMin.Size = new Size(29, 16);
            usAlterMaxMin.TabIndex = 3;
            usAlterMaxMin.TabStop = false;
            usAlterMaxMin.Text = "Max";
            usAlterMaxMin.UseGraphicPath = true;
            usAlterMaxMin.Click += UsAlterMaxMin_Click;
            // 
            // usAlterPhase
            // 
            usAlterPhase.AllowNarrowSetWidth = true;
            usAlterPhase.BackColor = Color.FromArgb(126, 155, 197);
            usAlterPhase.BorderCorner = 0;
            usAlterPhase.BorderWidth = 0;
            usAlterPhase.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usAlterPhase.ForeColor = Color.White;
            usAlterPhase.Location = new Point(395, 0);
            usAlterPhase.Name = "usAlterPhase";
            usAlterPhase.Offset = new Point(1, 1);
            usAlterPhase.Shape = UserButtonSide.ShapeType.ButtonExtra;
            usAlterPhase.Size = new Size(31, 16);
            usAlterPhase.TabIndex = 2;
            usAlterPhase.TabStop = false;
            usAlterPhase.Text = "L-N";
            usAlterPhase.UseGraphicPath = true;
            usAlterPhase.Click += UsAlterPhase_Click;
            // 
            // ubCloseAlter
            // 
            ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubCloseAlter.BorderCorner = 0;
            ubCloseAlter.BorderWidth = 0;
            ubCloseAlter.Font = new Font("Marlett", 9F);
            ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            ubCloseAlter.Location = new Point(900, 6);
            ubCloseAlter.Name = "ubCloseAlter";
            ubCloseAlter.Offset = new Point(1, 0);
            ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new Size(16, 16);
            ubCloseAlter.TabIndex = 9;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += UbCloseAlter_Click;
            // 
            // ubMaximize
            // 
            ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMaximize.BorderCorner = 0;
            ubMaximize.BorderWidth = 0;
            ubMaximize.Font = new Font("Marlett", 9F);
            ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMaximize.Location = new Point(883, 6);
            ubMaximize.Name = "ubMaximize";
            ubMaximize.Offset = new Point(1, 0);
            ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new Size(16, 16);
            ubMaximize.TabIndex = 8;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += UbMaximize_Click;
            // 
            // usTopMin
            // 
            usTopMin.Alignment = StringAlignment.Near;
            usTopMin.BackColor = Color.White;
            usTopMin.BorderColor = Color.White;
            usTopMin.BorderColorAlternative = Color.White;
            usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMin.Location = new Point(5, 5);
            usTopMin.Margin = new Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new Point(13, 0);
            usTopMin.Size = new Size(303, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "Daldadex 2500 Main";
            usTopMin.MouseDoubleClick += UsTopMin_MouseDoubleClick;
            // 
            // usSummaryFreq
            // 
            usSummaryFreq.Alignment = StringAlignment.Near;
            usSummaryFreq.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryFreq.BorderCorner = 0;
            usSummaryFreq.CustomObject = null;
            usSummaryFreq.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryFreq.Location = new Point(466, 0);
            usSummaryFreq.Margin = new Padding(5);
            usSummaryFreq.Name = "usSummaryFreq";
            usSummaryFreq.Padding = new Padding(6, 0, 0, 0);
            usSummaryFreq.Shape = UserShape.ShapeType.Label;
            usSummaryFreq.Size = new Size(100, 16);
            usSummaryFreq.TabIndex = 37;
            usSummaryFreq.Text = "Frequency";
            usSummaryFreq.UseGraphicPath = true;
            // 
            // usbFreq
            // 
            usbFreq.Alignment = StringAlignment.Far;
            usbFreq.Alignment1st = StringAlignment.Near;
            usbFreq.Alignment2nd = StringAlignment.Near;
            usbFreq.Alignment3rd = StringAlignment.Near;
            usbFreq.Area = new Rectangle(2, 2, 76, 22);
            usbFreq.Area3rd = new Rectangle(78, 2, 24, 24);
            usbFreq.BackColor = Color.FromArgb(235, 240, 247);
            usbFreq.BorderColor = Color.FromArgb(197, 210, 229);
            usbFreq.BorderPadding = new Padding(0);
            usbFreq.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbFreq.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbFreq.Font2nd = new Font("Segoe UI", 9F);
            usbFreq.Font3rd = new Font("Segoe UI", 9F);
            usbFreq.ForeColor = Color.FromArgb(34, 41, 59);
            usbFreq.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbFreq.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbFreq.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbFreq.Location = new Point(466, 16);
            usbFreq.Margin = new Padding(0);
            usbFreq.Name = "usbFreq";
            usbFreq.Size = new Size(100, 24);
            usbFreq.TabIndex = 38;
            usbFreq.TabStop = false;
            usbFreq.Text = "0.000";
            usbFreq.Text1st = null;
            usbFreq.Text2nd = null;
            usbFreq.Text3rd = "Hz";
            usbFreq.UseGraphicPath = true;
            usbFreq.UseGraphicPath1st = true;
            // 
            // usSummaryV
            // 
            usSummaryV.Alignment = StringAlignment.Near;
            usSummaryV.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryV.BorderCorner = 0;
            usSummaryV.CustomObject = null;
            usSummaryV.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryV.Location = new Point(326, 0);
            usSummaryV.Margin = new Padding(5);
            usSummaryV.Name = "usSummaryV";
            usSummaryV.Padding = new Padding(6, 0, 0, 0);
            usSummaryV.Shape = UserShape.ShapeType.Label;
            usSummaryV.Size = new Size(130, 16);
            usSummaryV.TabIndex = 35;
            usSummaryV.Text = "Voltage";
            usSummaryV.UseGraphicPath = true;
            // 
            // usbV
            // 
            usbV.Alignment = StringAlignment.Far;
            usbV.Alignment1st = StringAlignment.Near;
            usbV.Alignment2nd = StringAlignment.Near;
            usbV.Alignment3rd = StringAlignment.Near;
            usbV.Area = new Rectangle(2, 2, 106, 22);
            usbV.Area2nd = new Rectangle(4, 2, 60, 10);
            usbV.Area3rd = new Rectangle(108, 2, 24, 24);
            usbV.BackColor = Color.FromArgb(235, 240, 247);
            usbV.BorderColor = Color.FromArgb(197, 210, 229);
            usbV.BorderPadding = new Padding(0);
            usbV.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbV.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbV.Font2nd = new Font("Segoe UI", 9F);
            usbV.Font3rd = new Font("Segoe UI", 9F);
            usbV.ForeColor = Color.FromArgb(34, 41, 59);
            usbV.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbV.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbV.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbV.Location = new Point(326, 16);
            usbV.Margin = new Padding(0);
            usbV.Name = "usbV";
            usbV.Size = new Size(130, 24);
            usbV.TabIndex = 36;
            usbV.TabStop = false;
            usbV.Text = "0.000";
            usbV.Text1st = null;
            usbV.Text2nd = "Average";
            usbV.Text3rd = "V";
            usbV.UseGraphicPath = true;
            usbV.UseGraphicPath1st = true;
            // 
            // MeasMcuAcSubviewPeak
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "MeasMcuAcSubviewPeak";
            Padding = new Padding(1);
            Size = new Size(924, 534);
            pMain.ResumeLayout(false);
            usTitleVLN_Min.ResumeLayout(false);
            usTitleVFreq_Min.ResumeLayout(false);
            usTitleVLL_Min.ResumeLayout(false);
            usTitleVLN_Max.ResumeLayout(false);
            usTitleVFreq_Max.ResumeLayout(false);
            usTitleVLL_Max.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
