/*
 * Declares part of a Windows Forms user control that shows A3700N main-module measurements through
 * many quintuple labels, group panels, shapes, alter boards and side buttons. It reports its
 * module identity through IMeasSubview and exposes a Shrinking switch whose setter calls DoShrink
 * on every assignment. The constructor builds the designer controls and runs InitializeBindings.
 * It then records the designer heights of the main and summary panels before applying the unshrunk
 * state and a rounded border, so both heights are stored before DoShrink first runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure
{

    [ToolboxItem(false)]
    public partial class MeasMainSubview : UserControl, IMeasSubview, IMeasStuff
    {
        #region IMeasSubview members

        /// <summary>
        /// Not set by the constructor, so it stays 0 until the owner assigns it.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Defaults to A3700N but stays writable, unlike ModuleType below.
        /// </summary>
        public Modbus.AccuraType Alias { get; set; } = Modbus.AccuraType.A3700N;
        /// <summary>
        /// Fixed value: every instance reports the main module type, whatever ModuleID or Alias
        /// hold.
        /// </summary>
        public Modbus.A3700N.ModuleType ModuleType { get { return Modbus.A3700N.ModuleType.Main; } }
        #endregion

        #region Shringking...
        /// <summary>
        /// Assigning this property calls DoShrink even when the value is unchanged, so setting the
        /// current value again still reapplies the layout.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                // The field is updated before DoShrink is called, so anything DoShrink reads from
                // it already holds the new value.
                _shrinking = value;
                DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;
        /// <summary>
        /// Summary panel height from the designer layout; being readonly, it can only be captured
        /// in the constructor.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Main panel height, first taken from the designer layout in the constructor; unlike
        /// _hSummary, it may be reassigned later.
        /// </summary>
        private int _hMain;
        private bool _shrinking;
        #endregion

        #region Fields and Properties
        /// <summary>
        /// Created by a field initialiser, so it already exists when the constructor body and
        /// InitializeComponent run.
        /// </summary>
        private readonly MeasMainWatch _watch = new MeasMainWatch();
        /// <summary>
        /// Null until an address is assigned.
        /// </summary>
        private string _ipAddress = null;
        private bool _isVoltageLN = true;
        private bool _needToRefresh = true;
        /// <summary>
        /// Nullable, so an unset state stays distinct from an explicit true or false.
        /// </summary>
        private bool? _showVSlidingRef = null;
        /// <summary>
        /// Initial temperature unit, kept until this field is reassigned.
        /// </summary>
        private Modbus.A3700N.TempUnit _tempUnit = Modbus.A3700N.TempUnit.Celsius;
        /// <summary>
        /// Initial energy unit, kept until this field is reassigned.
        /// </summary>
        private Modbus.A3700N.EnergyUnit _energyUnit = Modbus.A3700N.EnergyUnit.Wh;
        /// <summary>
        /// Initial wiring mode, kept until this field is reassigned.
        /// </summary>
        private Modbus.A3700N.Main.WiringMode _wiringMode = Modbus.A3700N.Main.WiringMode.Wiring1P2W;
        #endregion

        public MeasMainSubview()
        {
            // Must run first, because the panels whose heights are read below are created here.
            InitializeComponent();
            // Runs after InitializeComponent, so any designer control it refers to already exists.
            InitializeBindings();
            // Set default value
            _hMain = this.pMain.Height;
            // Both heights are read before Shrinking is set, so DoShrink first runs after the
            // designer sizes are stored.
            _hSummary = this.pSummary.Height;
            // Goes through the property setter, so DoShrink runs once during construction with the
            // unshrunk state.
            this.Shrinking = false;
            // Applied last, after the size fields and shrink state are set.
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary> 
        /// 	Required designer variable. 
        /// </summary> 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main panel; the constructor copies its designer height into _hMain.
        /// </summary>
        private System.Windows.Forms.Panel pMain;
        private Presentation.UserLabelQuintuple ulVLL;
        private Presentation.UserLabelQuintuple ulHeaderVLL;
        private Presentation.UserLabelQuintuple ulVFundLLAngle;
        private Presentation.UserLabelQuintuple ulVFundLL;
        private Presentation.UserLabelQuintuple ulVLN;
        private Presentation.UserLabelQuintuple ulVFundLNAngle;
        private Presentation.UserLabelQuintuple ulVFundLN;
        private Presentation.UserLabelQuintuple ulVLNUnbalance;
        private Presentation.UserLabelQuintuple ulVLNHeader3;
        private Presentation.UserLabelQuintuple ulVThdLN;
        private Presentation.UserLabelQuintuple ulVThdLL;
        private Presentation.UserLabelQuintuple ulVSeqRmsLN;
        private Presentation.UserLabelQuintuple ulVSeqRmsLL;
        private Presentation.UserLabelQuintuple ulHeaderVLN;
        private Presentation.UserLabelQuintuple ulVLLHeader2;
        private Presentation.UserLabelQuintuple ulVLNHeader2;
        private Presentation.UserGroupPanel usTitleVoltage;
        private Presentation.UserMenuTitle usTopMax;
        /// <summary>
        /// Summary panel; the constructor copies its designer height into _hSummary.
        /// </summary>
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        /// <summary>
        /// Side buttons created by the designer; this part attaches no handlers to them.
        /// </summary>
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        /// <summary>
        /// The alter boards and summary shapes are designer fields that sit next to the summary
        /// panel declaration.
        /// </summary>
        private Presentation.UserBoardAlter usbV;
        private Presentation.UserShape usSummaryV;
        private Presentation.UserLabelQuintuple userLabelQuintuple7;
        private Presentation.UserLabelQuintuple ulVResidual;
        private Presentation.UserGroupPanel usTitleCurrent;
        private Presentation.UserLabelQuintuple ulHeaderI;
        private Presentation.UserLabelQuintuple ulI;
        private Presentation.UserLabelQuintuple ulIFund;
        private Presentation.UserLabelQuintuple ulIFundAngle;
        private Presentation.UserLabelQuintuple ulISeqRms;
        private Presentation.UserLabelQuintuple ulIThd;
        private Presentation.UserLabelQuintuple ulCrest;
        private Presentation.UserLabelQuintuple ulITdd;
        private Presentation.UserLabelQuintuple ulK;
        private Presentation.UserLabelQuintuple ulIUnbalance;
        private Presentation.UserLabelQuintuple ulVLLHeader3;
        private Presentation.UserLabelQuintuple userLabelQuintuple2;
        private Presentation.UserGroupPanel usTitlePower;
        private Presentation.UserLabelQuintuple ulHeaderP;
        private Presentation.UserLabelQuintuple ulQ;
        private Presentation.UserLabelQuintuple ulPf;
        private Presentation.UserLabelQuintuple ulPfState;
        private Presentation.UserLabelQuintuple ulS;
        private Presentation.UserLabelQuintuple ulP;
        private Presentation.UserLabelQuintuple ulHeaderIDmd;
        private Presentation.UserLabelQuintuple ulPDemand;
        private Presentation.UserLabelQuintuple ulIDemand;
        private Presentation.UserLabelQuintuple ulHeaderPDmd;
        private Presentation.UserButtonSide usAlterV;
        private Presentation.UserLabelQuintuple ulVLLUnbalance;
        private Presentation.UserLabelQuintuple userLabelQuintuple4;
        private Presentation.UserLabelQuintuple ulSDemand;
        private Presentation.UserLabelQuintuple ulQDemand;
        private Presentation.UserGroupPanel userGroupPanel1;
        private Presentation.UserLabelQuintuple ulSDemandPred;
        private Presentation.UserLabelQuintuple ulQDemandPred;
        private Presentation.UserLabelQuintuple ulPDemandPred;
        private Presentation.UserLabelQuintuple ulIDemandPred;
        private Presentation.UserGroupPanel usTitleEnergy;
        private Presentation.UserLabelQuintuple ulFreq;
        private Presentation.UserLabelQuintuple ulTemp;
        private Presentation.UserLabelQuintuple userLabelQuintuple6;
        private Presentation.UserLabelQuintuple ulIResidual;
        private Presentation.UserLabelQuintuple ulSE;
        private Presentation.UserShape ulHeaderSE;
        private Presentation.UserLabelQuintuple ulQEQ4;
        private Presentation.UserLabelQuintuple ulQEQ3;
        private Presentation.UserLabelQuintuple ulQEQ2;
        private Presentation.UserLabelQuintuple ulQEQ1;
        private Presentation.UserShape ulHeaderQE;
        private Presentation.UserShape ulHeaderPE;
        private Presentation.UserLabelQuintuple ulPESum;
        private Presentation.UserLabelQuintuple ulPENet;
        private Presentation.UserLabelQuintuple ulPEDel;
        private Presentation.UserLabelQuintuple ulPERec;
        /// <summary>
        /// Phasor X and Y labels for line-to-neutral voltage, line-to-line voltage and current are
        /// declared as separate fields.
        /// </summary>
        private Presentation.UserLabelQuintuple ulVLNPhasorY;
        private Presentation.UserLabelQuintuple ulVLNPhasorX;
        private Presentation.UserLabelQuintuple ulVLLPhasorY;
        private Presentation.UserLabelQuintuple ulVLLPhasorX;
        private Presentation.UserLabelQuintuple ulIPhasorY;
        private Presentation.UserLabelQuintuple ulIPhasorX;
        private Presentation.UserLabelQuintuple ulHeaderIAngle;
        private Presentation.UserShape userShape2;
        private Presentation.UserShape userShape1;
        private Presentation.UserGroupPanel usTitleTemperature;
        private Presentation.UserGroupPanel usTitleFrequency;
        private Presentation.UserShape usSummaryFreq;
        private Presentation.UserBoardAlter usbFreq;
        private Presentation.UserShape usSummaryP;
        private Presentation.UserBoardAlter usbP;
        private Presentation.UserShape usSummaryPF;
        private Presentation.UserShape usSummaryI;
        private Presentation.UserBoardAlter usbPF;
        private Presentation.UserBoardAlter usbI;
        private Presentation.UserShape usSummaryPE;
        private Presentation.UserBoardAlter usbPENet;
        /// <summary>
        /// Label for the sliding reference voltage; _showVSlidingRef is the nullable flag declared
        /// beside the other settings.
        /// </summary>
        private Presentation.UserLabelQuintuple ulSlidingRefVoltage;
        /// <summary>
        /// Separate panel declared alongside the sliding reference voltage labels.
        /// </summary>
        private System.Windows.Forms.Panel pVSlidingRef;
        private Presentation.UserLabelQuintuple ulHeaderSlidingRefVoltage;
        private Presentation.UserShape userShape3;
    }
}
