/*
 * A WinForms panel that edits motor control setup items through a UnitMotorCtrlWatch held in
 * ViewSource. The constructor builds the controls with ViewAutoLayout, runs three binding steps,
 * arranges the layout, and then marks twenty LoLo_ and ReLo_ start/stop items as display-only with
 * comparison turned off. Edits flow back out through LastConfig, whose getter writes the watch's
 * changes into the stored list before handing it out. The remaining fields are the labels, text
 * boxes, combo boxes and toggles that make up the panel, plus the list and a dictionary keyed by
 * StarterType.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitMotorCtrlSubviewLC : UserControl, IView<StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IViewAlterable<StuffUnitMotorControlSetup>
    {
        /// <summary>
        /// Backing list for LastConfig. It holds whatever list was last assigned, and each read of
        /// LastConfig passes it to ViewSource.WriteChangesTo before returning that same instance.
        /// </summary>
        private List<StuffUnitMotorControlSetup> _lastConfigItem;
        private Dictionary<StarterType, String> _starterFunc;

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserGroupLabel usTitlePermission;
        private UserLabel usColDI;
        private UserLabel usColHMI1;
        private UserLabel usColHMI2;
        private UserLabel usColNET;
        private UserLabel usColLC;
        private UserLabel usDIStart;
        private UserLabel usDIStop;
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
        /// <summary>
        /// Twenty toggles, ten with the LoRe_ prefix and ten with ReRe_, one for each start and
        /// each stop action in the DI, HMI1, HMI2, NET and LC columns labelled by usColDI through
        /// usColLC.
        /// </summary>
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
        private UserLabel usMcc;
        private Panel panel1;
        private UserLabel usMcc4Remote;
        private UserLabel usMcc2Local;
        private UserLabel usLop;
        private UserLabel usLop4Remote;
        private UserLabel usLop2Remote;
        /// <summary>
        /// Ten text boxes and, below them, ten UserShapeMulti shapes, each set numbered 0 to 9,
        /// declared alongside the usTitleVariable heading.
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
        /// The getter and the setter both work on one list reference and no copy is made, so a
        /// caller that keeps the returned list sees later reads write into it again.
        /// </summary>
        public List<StuffUnitMotorControlSetup> LastConfig
        {
            get
            {
                // This runs on every get, so the caller receives the list updated with the current
                // state of ViewSource. Reading the property twice applies the changes twice to the
                // same instance.
                this.ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }

            set
            {
                // This only stores the reference; nothing is written from the view until the next
                // get.
                _lastConfigItem = value;
            }
        }

        public UnitMotorCtrlSubviewLC()
        {
            // The controls are built before any binding step, and ViewAutoLayout.Arrange runs only
            // after all three binding calls.
            InitializeComponent();
            InitializeBinding();
            InitializeBinding_MotorControlMode();
            InitializeBinding_UserStarterVariables();
            ViewAutoLayout.Arrange(this);
            // ViewSource is already a fresh UnitMotorCtrlWatch here, because the auto-property
            // initializer runs before the constructor body. The array lists the ten LoLo_ and ten
            // ReLo_ items, covering start and stop for DI, HMI1, HMI2, NET and LC.
            XObject[] binObjects = new XObject[] {
                ViewSource.LoLo_StartDI,
                ViewSource.LoLo_StopDI,
                ViewSource.LoLo_StartHMI1,
                ViewSource.LoLo_StopHMI1,
                ViewSource.LoLo_StartHMI2,
                ViewSource.LoLo_StopHMI2,
                ViewSource.LoLo_StartNET,
                ViewSource.LoLo_StopNET,
                ViewSource.LoLo_StartLC,
                ViewSource.LoLo_StopLC,
                ViewSource.ReLo_StartDI,
                ViewSource.ReLo_StopDI,
                ViewSource.ReLo_StartHMI1,
                ViewSource.ReLo_StopHMI1,
                ViewSource.ReLo_StartHMI2,
                ViewSource.ReLo_StopHMI2,
                ViewSource.ReLo_StartNET,
                ViewSource.ReLo_StopNET,
                ViewSource.ReLo_StartLC,
                ViewSource.ReLo_StopLC,
            };
            // The flags are set after Arrange, on the watch items themselves rather than on
            // controls, so each of the twenty is left with ShowComparison false and DisplayOnly
            // true.
            foreach (var bin in binObjects)
            {
                bin.ShowComparison = false;
                bin.DisplayOnly = true;
            }
        }

        public ushort SubunitID
        {
            get;
            set;
        }
        /// <summary>
        /// The initializer creates one watch per panel, and the constructor and LastConfig read it.
        /// The setter lets the watch be replaced, in which case the twenty display-only flags set
        /// in the constructor stay on the old instance.
        /// </summary>
        public UnitMotorCtrlWatch ViewSource
        {
            get;
            set;
        } = new UnitMotorCtrlWatch();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The panel's controls; ViewAutoLayout.Arrange places them once they are bound.
        /// </summary>
        private void InitializeComponent() => ViewAutoLayout.Build(this);
    }
}
