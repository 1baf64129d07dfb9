/*
 * A WinForms user control, kept out of the designer toolbox, that holds a UnitMotorCtrlWatch
 * together with a large set of toggles, combo boxes, text boxes and labels, and hands edits back
 * as a list of StuffUnitMotorControlSetup. The constructor builds the controls through
 * ViewAutoLayout, binds them in three passes and only then lays them out. ViewSource is the watch
 * object whose changes flow into LastConfig. LastConfig holds a caller-supplied list, and reading
 * it first writes ViewSource's changes into that list, so the getter has a side effect and hands
 * back the same list reference it was given.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;


namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitMotorCtrlSubviewLCNew : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IViewAlterable<StuffUnitMotorControlSetup>
    {
        public UnitMotorCtrlSubviewLCNew()
        {
            InitializeComponent();
            // The three binding passes come after InitializeComponent, which runs
            // ViewAutoLayout.Build, so the controls they refer to are built before any binding
            // touches them.
            InitializeBinding();
            InitializeBinding_MotorControlMode();
            InitializeBinding_UserStarterVariables();
            ViewAutoLayout.Arrange(this);
        }

        /// <summary>
        /// This field stores the caller's list by reference for LastConfig. It starts as null and
        /// stays null until the LastConfig setter is called.
        /// </summary>
        List<StuffUnitMotorControlSetup> _lastConfigItem = null;

        public List<StuffUnitMotorControlSetup> LastConfig
        {
            get
            {
                // Every read pushes ViewSource's values into the stored list before returning it.
                // Two reads therefore return the same list object, and whatever WriteChangesTo
                // does to it is visible through every reference a caller already holds.
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }
            set
            {
                // Only the reference is kept, with no copy made. Nothing is written into the list
                // until the getter runs.
                _lastConfigItem = value;
            }
        }

        /// <summary>
        /// This is an auto-property with no checks, so any ushort is accepted, including 0.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// ViewSource starts as a fresh UnitMotorCtrlWatch, so it is not null before anyone assigns
        /// it. Setting it replaces the object that the LastConfig getter reads changes from.
        /// </summary>
        public UnitMotorCtrlWatch ViewSource { get; set; } = new UnitMotorCtrlWatch();

        Dictionary<StarterType, string> _starterFunc = null;

        private IContainer components = null;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitlePermission;
        /// <summary>
        /// Four sets of ten UserButtonToggle fields follow, prefixed cboLoLo_, cboReLo_, cboLoRe_
        /// and cboReRe_. Each set has a Start and a Stop toggle for each of DI, HMI1, HMI2, NET and
        /// LC, the same five names carried by the usCol labels.
        /// </summary>
        private UserButtonToggle cboLoLo_StopNET;
        private UserButtonToggle cboLoLo_StartLC;
        private UserButtonToggle cboLoLo_StopLC;
        private UserButtonToggle cboLoLo_StartHMI2;
        private UserButtonToggle cboLoLo_StartNET;
        private UserButtonToggle cboLoLo_StopHMI1;
        private UserButtonToggle cboLoLo_StopHMI2;
        private UserButtonToggle cboLoLo_StartHMI1;
        private UserButtonToggle cboLoLo_StopDI;
        private UserButtonToggle cboLoLo_StartDI;
        private UserLabel usColDI;
        private UserLabel usColHMI1;
        private UserLabel usColHMI2;
        private UserLabel usColNET;
        private UserLabel usColLC;
        private UserLabel usDIStart;
        private UserLabel usDIStop;
        private UserButtonToggle cboReLo_StopNET;
        private UserButtonToggle cboReLo_StartLC;
        private UserButtonToggle cboReLo_StopLC;
        private UserButtonToggle cboReLo_StartHMI2;
        private UserButtonToggle cboReLo_StartNET;
        private UserButtonToggle cboReLo_StopHMI1;
        private UserButtonToggle cboReLo_StopHMI2;
        private UserButtonToggle cboReLo_StartHMI1;
        private UserButtonToggle cboReLo_StopDI;
        private UserButtonToggle cboReLo_StartDI;
        private UserGroupLabel usTitleFault;
        private UserGroupLabel usTitleLimits;
        private UserGroupLabel usTitleCheck;
        private UserGroupLabel usTitleAuto;
        private UserGroupLabel usTitleInverter;
        private UserGroupLabel usTitleStarter;
        private UserLabel usStep1Timeout;
        private UserLabel usTransitionTimeout;
        private UserLabel usStep1EndLevel;
        private UserLabel usStarterFunc;
        private UserLabel usControlTransferMode;
        private UserLabel usControlDirectTransition;
        private UserLabel usLimitStartTimeWindow;
        private UserLabel usStopCheckBack;
        private UserLabel usStopCommandCheck;
        private UserLabel usRunCommandCheck;
        private UserLabel usStartCommandCheck;
        private UserLabel usLimitStartNum;
        private UserLabel usCtPosition;
        private UserLabel usAutoRestartDelayTime;
        private UserLabel usAutoRestartCntlDisableTime;
        private UserLabel usAutoRestartCntlEnableTime;
        private UserLabel usAutoRestartCntlFuncEnable;
        private UserLabel usInverterSupport;
        private UserLabel usLimitStartFunc;
        private UserLabel usEmergencyStartFunction;
        /// <summary>
        /// Most of the setting fields below are ComboBox or UserTextBox fields paired with a
        /// UserLabel of the same suffix, for example cboStarterFunc with usStarterFunc and
        /// utbStep1Timeout with usStep1Timeout.
        /// </summary>
        private ComboBox cboControlDirectTransition;
        private ComboBox cboControlTransferMode;
        private UserTextBox utbStep1EndLevel;
        private UserTextBox utbStep1Timeout;
        private UserTextBox utbTransitionTimeout;
        private UserTextBox utbLimitStartNum;
        private UserTextBox utbLimitStartTimeWindow;
        private UserTextBox utbAutoRestartCntlEnableTime;
        private UserTextBox utbAutoRestartCntlDisableTime;
        private ComboBox cboStopCheckBack;
        private UserTextBox utbAutoRestartDelayTime;
        private ComboBox cboStopCommandCheck;
        private ComboBox cboRunCommandCheck;
        private ComboBox cboAutoRestartCntlFuncEnable;
        private ComboBox cboInverterSupport;
        private ComboBox cboInverterSelectButton;
        private ComboBox cboInverterAutoBypass;
        private ComboBox cboInverterFaultEnable;
        private ComboBox cboInverterAlarmEnable;
        private ComboBox cboStartCommandCheck;
        private ComboBox cboLimitStartFunc;
        private ComboBox cboStarterFunc;
        private ComboBox cboEmergencyStartFunction;
        private UserLabel usRemoteResetEnable;
        private ComboBox cboCtPosition;
        private UserLabel usInverterSelectButton;
        private UserLabel usInverterAutoBypass;
        private UserLabel usInverterFaultEnable;
        private UserLabel usInverterAlarmEnable;
        private UserButtonToggle cboLoRe_StopNET;
        private UserButtonToggle cboLoRe_StartLC;
        private UserButtonToggle cboLoRe_StopLC;
        private UserButtonToggle cboLoRe_StartHMI2;
        private UserButtonToggle cboLoRe_StartNET;
        private UserButtonToggle cboLoRe_StopHMI1;
        private UserButtonToggle cboLoRe_StopHMI2;
        private UserButtonToggle cboLoRe_StartHMI1;
        private UserButtonToggle cboLoRe_StopDI;
        private UserButtonToggle cboLoRe_StartDI;
        private UserButtonToggle cboReRe_StartDI;
        private UserButtonToggle cboReRe_StopDI;
        private UserButtonToggle cboReRe_StartHMI1;
        private UserButtonToggle cboReRe_StopHMI2;
        private UserButtonToggle cboReRe_StopHMI1;
        private UserButtonToggle cboReRe_StartNET;
        private UserButtonToggle cboReRe_StartHMI2;
        private UserButtonToggle cboReRe_StopNET;
        private UserButtonToggle cboReRe_StartLC;
        private UserButtonToggle cboReRe_StopLC;
        private ComboBox cboRemoteResetEnable;
        private UserLabel usHMI1Start;
        private UserLabel usHMI1Stop;
        private UserLabel usHMI2Start;
        private UserLabel usHMI2Stop;
        private UserLabel usLCStart;
        private UserLabel usLCStop;
        private UserLabel usNETStart;
        private UserLabel usNETStop;
        private UserLabel usMcc1Local;
        private UserLabel usLop1Local;
        private UserLabel usLop;
        private UserLabel usMcc;
        private Panel panel1;
        private UserLabel usLop4Remote;
        private UserLabel usLop3Local;
        private UserLabel usLop2Remote;
        private UserLabel usMcc4Remote;
        private UserLabel usMcc3Remote;
        private UserLabel usMcc2Local;
        /// <summary>
        /// The ten UserTextBox fields utbVariable0 to utbVariable9 are declared out of numeric
        /// order. Each has a UserShapeMulti field usVariable0 to usVariable9 with the same digit.
        /// </summary>
        private UserTextBox utbVariable0;
        private UserTextBox utbVariable9;
        private UserTextBox utbVariable8;
        private UserTextBox utbVariable7;
        private UserTextBox utbVariable6;
        private UserTextBox utbVariable5;
        private UserTextBox utbVariable4;
        private UserTextBox utbVariable3;
        private UserTextBox utbVariable2;
        private UserTextBox utbVariable1;
        private UserGroupLabel usTitleVariable;
        private UserShapeMulti usVariable0;
        private UserShapeMulti usVariable9;
        private UserShapeMulti usVariable8;
        private UserShapeMulti usVariable7;
        private UserShapeMulti usVariable6;
        private UserShapeMulti usVariable5;
        private UserShapeMulti usVariable4;
        private UserShapeMulti usVariable3;
        private UserShapeMulti usVariable2;
        private UserShapeMulti usVariable1;
        private ComboBox cboMotorControlBlocking;
        private UserLabel usMotorControlBlocking;

        /// <summary>
        /// The panel's controls; ViewAutoLayout.Arrange places them once they are bound.
        /// </summary>
        private void InitializeComponent() => ViewAutoLayout.Build(this);
    }
}
