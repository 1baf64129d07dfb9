/*
 * Provides a Windows Forms control, kept out of the designer toolbox, that implements
 * IMeasSubviewPeak for a fixed main module and holds a large set of label, group, shape and button
 * controls split across two panels, pMain and pSummary. The constructor builds the controls, sets
 * up bindings, records the starting heights of both panels, sets the Shrinking property once and
 * then applies a rounded border. Shrinking is the one switch that changes state here: each
 * assignment stores the flag and then calls DoShrink, while the recorded heights stay read-only
 * for the life of the control.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure.Peak {
    [ToolboxItem(false)]
    public partial class MeasMainSubviewPeak3 : UserControl, IMeasSubviewPeak {
        /// <summary>
        /// Defaults to A3700N, but it has a public setter, so a host can change it after
        /// construction.
        /// </summary>
        public AccuraType Alias { get; set; } = AccuraType.A3700N;
		
        /// <summary>
        /// Has no setter and is recomputed on each read from _MyConstants.MAIN, so every instance
        /// reports the same module ID.
        /// </summary>
        public ushort ModuleID => _MyConstants.MAIN;
        /// <summary>
        /// Fixed to Main to match ModuleID, and cannot be changed for a single instance.
        /// </summary>
        public ModuleType ModuleType => ModuleType.Main;
        
        public bool Shrinking {
            get { return _shrinking; }
            // The setter does not compare the new value with the old one, so assigning the same
            // value again still calls DoShrink. The flag is stored first, so DoShrink already sees
            // the new value when it reads _shrinking or Shrinking.
            set {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Assigned only in the constructor, after the designer setup, and readonly after that.
        /// They keep the starting heights of pMain and pSummary even if those panels are resized
        /// later.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;
        /// <summary>
        /// Created along with the control and never replaced, because the field is readonly.
        /// </summary>
        private readonly MeasMainWatchPeak _watch = new MeasMainWatchPeak();

        private bool _shrinking;
        private string _ipAddress = null;
        /// <summary>
        /// Both flags start as true, and nothing in the constructor changes them.
        /// </summary>
        private bool _isLN = true;
        private bool _isMax = true;

        private IContainer components = null;

        private Panel pMain;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVLN_Min;
        private UserLabelQuintupleMulti ulVLNResidual_Min;
        private UserLabelQuintupleMulti ulVFundLN_Min;
        private UserLabelQuintupleMulti ulVLN_Min;
        private UserLabelQuintuple userLabelQuintuple7;
        private UserLabelQuintupleMulti ulVFundLL_Max;
        private UserLabelQuintuple ulHeaderVLLMax;
        private UserLabelQuintupleMulti ulVLL_Max;
        private UserLabelQuintupleMulti ulVSeqRmsLL_Max;
        private UserLabelQuintupleMulti ulVThdLL_Max;
        private UserLabelQuintupleMulti ulVLLUnbalance_Max;
        private UserLabelQuintuple ulVLLHeader2;
        private UserLabelQuintuple ulVLLHeader3;
        private UserLabelQuintupleMulti ulVFundLL_Min;
        private UserLabelQuintupleMulti ulVLL_Min;
        private UserLabelQuintupleMulti ulFreq_Peak;
        private UserGroupPanel usTitleCurrent_Max;
        private UserLabelQuintupleMulti ulIFund_Max;
        private UserLabelQuintupleMulti ulI_Max;
        private UserLabelQuintupleMulti ulIThd_Max;
        private UserLabelQuintupleMulti ulCrest_Max;
        private UserLabelQuintupleMulti ulITdd_Max;
        private UserLabelQuintupleMulti ulK_Max;
        private UserLabelQuintupleMulti ulISeqRms_Max;
        private UserLabelQuintupleMulti ulIUnbalance_Max;
        private UserLabelQuintuple userLabelQuintuple5;
        private UserGroupPanel usTitleCurrent_Min;
        private UserLabelQuintupleMulti ulIFund_Min;
        private UserLabelQuintuple ulHeaderIMin;
        private UserLabelQuintupleMulti ulI_Min;
        private UserGroupPanel usTitlePower_Max;
        private UserLabelQuintuple ulHeaderPMax;
        private UserLabelQuintupleMulti ulQ_Max;
        private UserLabelQuintupleMulti ulPf_Max;
        private UserLabelQuintupleMulti ulS_Max;
        private UserLabelQuintupleMulti ulP_Max;
        private UserGroupPanel usTitlePower_Min;
        private UserLabelQuintupleMulti ulPf_Min;
        private UserLabelQuintuple ulHeaderPMin;
        private UserLabelQuintupleMulti ulQ_Min;
        private UserLabelQuintupleMulti ulS_Min;
        private UserLabelQuintupleMulti ulP_Min;
        private UserButtonSide usAlterMaxMin;
        private UserButtonSide usAlterPhase;
        private UserLabelQuintupleMulti ulTemp_Peak;
        private UserGroupPanel usTitleVLN_Max;
        private UserLabelQuintuple userLabelQuintuple8;
        private UserLabelQuintupleMulti ulVLNResidual_Max;
        private UserLabelQuintuple ulHeaderVLNMax;
        private UserLabelQuintupleMulti ulVSeqRmsLN_Max;
        private UserLabelQuintupleMulti ulVFundLNThd_Max;
        private UserLabelQuintupleMulti ulVLNUnbalance_Max;
        private UserLabelQuintupleMulti ulVFundLN_Max;
        private UserLabelQuintupleMulti ulVLN_Max;
        private UserLabelQuintuple ulVLNHeader3;
        private UserLabelQuintuple ulVLNHeader2;
        private UserLabelQuintuple ulHeaderIMax;
        private UserLabelQuintuple ulHeaderVLLMin;
        private UserLabelQuintuple ulHeaderVLNMin;
        private UserLabelQuintuple userLabelQuintuple15;
        private UserLabelQuintupleMulti ulIResidual_Min;
        private UserLabelQuintuple userLabelQuintuple16;
        private UserLabelQuintuple userLabelQuintuple14;
        private UserLabelQuintupleMulti ulIResidual_Max;
        private UserLabelQuintupleMulti ulPfStatus_Max;
        private UserLabelQuintupleMulti ulPfStatus_Min;
        private UserShape userShape2;
        private UserShape userShape1;
        private UserShape userShape3;
        private UserShape userShape4;
        private UserGroupPanel userGroupPanel2;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserGroupPanel usTitleDemand_Max;
        private UserLabelQuintuple ulDmdHeader1;
        private UserLabelQuintupleMulti ulPDemand_Max;
        private UserLabelQuintupleMulti ulIDemand_Max;
        private UserLabelQuintuple ulDmdHeader2;
        private UserShape usSummaryP;
        private UserBoardAlter usbP;
        private UserShape usSummaryI;
        private UserBoardAlter usbI;
        private UserShape usSummaryFreq;
        private UserBoardAlter usbFreq;
        private UserShape usSummaryV;
        private UserBoardAlter usbV;
//--------------------------------------------------------------------//
        public MeasMainSubviewPeak3() {
            InitializeComponent();
            InitializeBindings();
            
            // Read only after InitializeComponent and InitializeBindings have run. pMain and
            // pSummary have no initializer in this class, so reading them before those calls would
            // find null.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Assigns through the setter rather than _shrinking, so DoShrink runs once during
            // construction with the value false. It comes after the heights are captured, so
            // _hMain and _hSummary already hold their values when DoShrink runs.
            Shrinking = false;
            // Called last, after the shrink step, and uses the border value
            // _ConstantsMeas.Boarder.
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);

        }
    }
}
