using LanvoNix.Presentation;
using LanvoNix.View;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2500;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLCNew : UserControl,
        IView<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup, UnitMotorCtrlWatch>,
        IView<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>,
        IViewAlterable<LanvoNix.Modbus.A2700.Unit.StuffUnitMotorControlSetup>
    {
        private void InitializeBinding()
        {
            _starterFunc = new System.Collections.Generic.Dictionary<StarterType, string>();

            _ExtensionsView.InitializeNarrow(cboStarterFunc, 0.9f, null);
            cboStarterFunc.DisplayMember = "Key";
            cboStarterFunc.ValueMember = "Value";


            // Setup

            _ExtensionsView.InitializeEnums<LanvoNix.Modbus.EnableState>(cboEmergencyStartFunction, f => f.ToDisplayString());

            _ExtensionsView.InitializeEnums<TransferMode>(cboControlTransferMode, f => f.ToDisplayString());

            _ExtensionsView.InitializeEnums<CtPosition>(cboCtPosition, f => f.ToString());

            _ExtensionsView.InitializeEnums<OnOffType>(cboControlDirectTransition, f => f.ToString());

            _ExtensionsView.InitializeEnums<LanvoNix.Modbus.EnableState>(cboMotorControlBlocking, f => f.ToDisplayString());

            // Limits

            _ExtensionsView.InitializeEnums<LanvoNix.Modbus.EnableState>(cboLimitStartFunc, f => f.ToDisplayString());

            // Check

            _ExtensionsView.InitializeEnums<DiagnosticType>(cboStartCommandCheck, f => f.ToDisplayString());
            _ExtensionsView.InitializeEnums<DiagnosticType>(cboRunCommandCheck, f => f.ToDisplayString());
            _ExtensionsView.InitializeEnums<DiagnosticType>(cboStopCommandCheck, f => f.ToDisplayString());
            _ExtensionsView.InitializeEnums<DiagnosticType>(cboStopCheckBack, f => f.ToDisplayString());
            

            // Auto Restart

            _ExtensionsView.InitializeEnums<LanvoNix.Modbus.EnableState>(cboAutoRestartCntlFuncEnable, f => f.ToDisplayString());

            // Fault

            _ExtensionsView.InitializeEnums<LanvoNix.Modbus.EnableState>(cboRemoteResetEnable, f => f.ToDisplayString());

            // Inverter

            _ExtensionsView.InitializeEnums<LanvoNix.Modbus.EnableState>(cboInverterSupport, f => f.ToDisplayString());
            _ExtensionsView.InitializeEnums<InverterSelector>(cboInverterSelectButton, f => f.ToString());
            _ExtensionsView.InitializeEnums<LanvoNix.Modbus.EnableState>(cboInverterAutoBypass, f => f.ToDisplayString());
            _ExtensionsView.InitializeEnums<InverterFaultType>(cboInverterFaultEnable, f => f.ToDisplayString());
            _ExtensionsView.InitializeEnums<InverterAlarmType>(cboInverterAlarmEnable, f => f.ToString());


            // Title Name
            BizBinding.AddBindingsAlter(
                usTop,
                ViewSource.SubunitID,
                c => c.Text,
                i => i.Parameter,
                SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750_NEW, _Constants.TEXT_ALL)),
                false,
                _Constants.TEXT_UNIT_ID);


            BizBinding.AddBindings(
                cboEmergencyStartFunction,
                ViewSource.EmergencyStartFunction,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboStarterFunc,
                ViewSource.StarterFunc,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboControlTransferMode,
                ViewSource.ControlTransferMode,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                utbTransitionTimeout,
                ViewSource.TransitionTimeout,
                _Constants.ExprUtb,
                new ProviderUshortExponent(0, 999, 1));

            BizBinding.AddBindings(
                utbStep1Timeout,
                ViewSource.Step1Timeout,
                _Constants.ExprUtb,
                new ProviderUshortExponent(1, 9999, 1));

            BizBinding.AddBindings(
                utbStep1EndLevel,
                ViewSource.Step1EndThreshold,
                _Constants.ExprUtb,
                new ProviderUshort(30, 300));

            BizBinding.AddBindings(
                cboCtPosition,
                ViewSource.CTSensingPosition,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboControlDirectTransition,
                ViewSource.ControlDirectTransition,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboMotorControlBlocking,
                ViewSource.MotorControlBlocking,
                _Constants.ExprCbo);


            var bParse = new ProviderViaMethod(ParseUserButtonToggle, FormatUserButtonToggle);

            BizBinding.AddBindings(
                cboLoRe_StartDI,
                ViewSource.LoRe_StartDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColDI,
                    usDIStart));

            BizBinding.AddBindings(
                cboLoRe_StopDI,
                ViewSource.LoRe_StopDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColDI,
                    usDIStop));

            BizBinding.AddBindings(
                cboLoRe_StartHMI1,
                ViewSource.LoRe_StartHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColHMI1,
                    usHMI1Start));

            BizBinding.AddBindings(
                cboLoRe_StopHMI1,
                ViewSource.LoRe_StopHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColHMI1,
                    usHMI1Stop));

            BizBinding.AddBindings(
                cboLoRe_StartHMI2,
                ViewSource.LoRe_StartHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColHMI2,
                    usHMI2Start));

            BizBinding.AddBindings(
                cboLoRe_StopHMI2,
                ViewSource.LoRe_StopHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColHMI2,
                    usHMI2Stop));

            BizBinding.AddBindings(
                cboLoRe_StartLC,
                ViewSource.LoRe_StartLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColLC,
                    usLCStart));

            BizBinding.AddBindings(
                cboLoRe_StopLC,
                ViewSource.LoRe_StopLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColLC,
                    usLCStop));

            BizBinding.AddBindings(
                cboLoRe_StartNET,
                ViewSource.LoRe_StartNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColNET,
                    usNETStart));

            BizBinding.AddBindings(
                cboLoRe_StopNET,
                ViewSource.LoRe_StopNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc2Local,
                    usLop,
                    usLop2Remote,
                    usColNET,
                    usNETStop));


            BizBinding.AddBindings(
                cboReRe_StartDI,
                ViewSource.ReRe_StartDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColDI,
                    usDIStart));

            BizBinding.AddBindings(
                cboReRe_StopDI,
                ViewSource.ReRe_StopDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColDI,
                    usDIStop));

            BizBinding.AddBindings(
                cboReRe_StartHMI1,
                ViewSource.ReRe_StartHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColHMI1,
                    usHMI1Start));

            BizBinding.AddBindings(
                cboReRe_StopHMI1,
                ViewSource.ReRe_StopHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColHMI1,
                    usHMI1Stop));

            BizBinding.AddBindings(
                cboReRe_StartHMI2,
                ViewSource.ReRe_StartHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColHMI2,
                    usHMI2Start));

            BizBinding.AddBindings(
                cboReRe_StopHMI2,
                ViewSource.ReRe_StopHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColHMI2,
                    usHMI2Stop));

            BizBinding.AddBindings(
                cboReRe_StartLC,
                ViewSource.ReRe_StartLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColLC,
                    usLCStart));

            BizBinding.AddBindings(
                cboReRe_StopLC,
                ViewSource.ReRe_StopLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColLC,
                    usLCStop));

            BizBinding.AddBindings(
                cboReRe_StartNET,
                ViewSource.ReRe_StartNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColNET,
                    usNETStart));

            BizBinding.AddBindings(
                cboReRe_StopNET,
                ViewSource.ReRe_StopNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc4Remote,
                    usLop,
                    usLop4Remote,
                    usColNET,
                    usNETStop));


            BizBinding.AddBindings(
                cboLoLo_StartDI,
                ViewSource.LoLo_StartDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColDI,
                    usDIStart));

            BizBinding.AddBindings(
                cboLoLo_StopDI,
                ViewSource.LoLo_StopDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColDI,
                    usDIStop));

            BizBinding.AddBindings(
                cboLoLo_StartHMI1,
                ViewSource.LoLo_StartHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColHMI1,
                    usHMI1Start));

            BizBinding.AddBindings(
                cboLoLo_StopHMI1,
                ViewSource.LoLo_StopHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColHMI1,
                    usHMI1Stop));

            BizBinding.AddBindings(
                cboLoLo_StartHMI2,
                ViewSource.LoLo_StartHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColHMI2,
                    usHMI2Start));

            BizBinding.AddBindings(
                cboLoLo_StopHMI2,
                ViewSource.LoLo_StopHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColHMI2,
                    usHMI2Stop));

            BizBinding.AddBindings(
                cboLoLo_StartLC,
                ViewSource.LoLo_StartLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColLC,
                    usLCStart));

            BizBinding.AddBindings(
                cboLoLo_StopLC,
                ViewSource.LoLo_StopLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColLC,
                    usLCStop));

            BizBinding.AddBindings(
                cboLoLo_StartNET,
                ViewSource.LoLo_StartNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColNET,
                    usNETStart));

            BizBinding.AddBindings(
                cboLoLo_StopNET,
                ViewSource.LoLo_StopNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc1Local,
                    usLop,
                    usLop1Local,
                    usColNET,
                    usNETStop));


            BizBinding.AddBindings(
                cboReLo_StartDI,
                ViewSource.ReLo_StartDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColDI,
                    usDIStart));

            BizBinding.AddBindings(
                cboReLo_StopDI,
                ViewSource.ReLo_StopDI,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColDI,
                    usDIStop));

            BizBinding.AddBindings(
                cboReLo_StartHMI1,
                ViewSource.ReLo_StartHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColHMI1,
                    usHMI1Start));

            BizBinding.AddBindings(
                cboReLo_StopHMI1,
                ViewSource.ReLo_StopHMI1,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColHMI1,
                    usHMI1Stop));

            BizBinding.AddBindings(
                cboReLo_StartHMI2,
                ViewSource.ReLo_StartHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColHMI2,
                    usHMI2Start));

            BizBinding.AddBindings(
                cboReLo_StopHMI2,
                ViewSource.ReLo_StopHMI2,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColHMI2,
                    usHMI2Stop));

            BizBinding.AddBindings(
                cboReLo_StartLC,
                ViewSource.ReLo_StartLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColLC,
                    usLCStart));

            BizBinding.AddBindings(
                cboReLo_StopLC,
                ViewSource.ReLo_StopLC,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColLC,
                    usLCStop));

            BizBinding.AddBindings(
                cboReLo_StartNET,
                ViewSource.ReLo_StartNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColNET,
                    usNETStart));

            BizBinding.AddBindings(
                cboReLo_StopNET,
                ViewSource.ReLo_StopNET,
                _Constants.ExprToggle,
                bParse,
                GetString(
                    usTitlePermission,
                    usMcc,
                    usMcc3Remote,
                    usLop,
                    usLop3Local,
                    usColNET,
                    usNETStop));


            BizBinding.AddBindings(
                cboLimitStartFunc,
                ViewSource.StartLimitFunction,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                utbLimitStartNum,
                ViewSource.StartLimitAllowedStartNumber,
                _Constants.ExprUtb,
                new ProviderUshort(1, 32));

            BizBinding.AddBindings(
                utbLimitStartTimeWindow,
                ViewSource.StartLimitTimeWindow,
                _Constants.ExprUtb,
                new ProviderUshort(1, 1440));

            BizBinding.AddBindings(
                cboStartCommandCheck,
                ViewSource.StartCommandCheck,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboRunCommandCheck,
                ViewSource.RunCheckBack,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboStopCommandCheck,
                ViewSource.StopCommandCheck,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboStopCheckBack,
                ViewSource.StopCheckBack,
                _Constants.ExprCbo);
            BizBinding.AddBindings(
                cboAutoRestartCntlFuncEnable,
                ViewSource.AutoRestartFunction,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                utbAutoRestartCntlEnableTime,
                ViewSource.AutoRestartEnableTime,
                _Constants.ExprUtb,
                new ProviderUshortExponent(1, 20, 1));

            BizBinding.AddBindings(
                utbAutoRestartCntlDisableTime,
                ViewSource.AutoRestartDisableTime,
                _Constants.ExprUtb,
                new ProviderUshortExponent(1, 100, 1));

            BizBinding.AddBindings(
                utbAutoRestartDelayTime,
                ViewSource.AutoRestartTimeDelay,
                _Constants.ExprUtb,
                new ProviderUshort(1, 600));

            BizBinding.AddBindings(
                cboRemoteResetEnable,
                ViewSource.FaultRemoteResetEnable,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboInverterSupport,
                ViewSource.InverterSupport,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboInverterSelectButton,
                ViewSource.InverterSelectButton,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboInverterAutoBypass,
                ViewSource.InverterAutoBypass,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboInverterFaultEnable,
                ViewSource.InverterFaultEnable,
                _Constants.ExprCbo);

            BizBinding.AddBindings(
                cboInverterAlarmEnable,
                ViewSource.InverterAlarmEnable,
                _Constants.ExprCbo);


            // labels

            // seup
            BizBinding.AddBindings(
                usEmergencyStartFunction,
                ViewSource.EmergencyStartFunction,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usStarterFunc,
                ViewSource.StarterFunc,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usControlTransferMode,
                ViewSource.ControlTransferMode,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usTransitionTimeout,
                ViewSource.TransitionTimeout,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usStep1Timeout,
                ViewSource.Step1Timeout,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usStep1EndLevel,
                ViewSource.Step1EndThreshold,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usCtPosition,
                ViewSource.CTSensingPosition,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usControlDirectTransition,
                ViewSource.ControlDirectTransition,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            BizBinding.AddBindings(
                usMotorControlBlocking,
                ViewSource.MotorControlBlocking,
                _Constants.ExprLabel,
                null, true, usTitleStarter.Text);

            // limits
            BizBinding.AddBindings(
                usLimitStartFunc,
                ViewSource.StartLimitFunction,
                _Constants.ExprLabel,
                null, true, usTitleLimits.Text);

            BizBinding.AddBindings(
                usLimitStartNum,
                ViewSource.StartLimitAllowedStartNumber,
                _Constants.ExprLabel,
                null, true, usTitleLimits.Text);

            BizBinding.AddBindings(
                usLimitStartTimeWindow,
                ViewSource.StartLimitTimeWindow,
                _Constants.ExprLabel,
                null, true, usTitleLimits.Text);

            // check
            BizBinding.AddBindings(
                usStartCommandCheck,
                ViewSource.StartCommandCheck,
                _Constants.ExprLabel,
                null, true, usTitleCheck.Text);

            BizBinding.AddBindings(
                usRunCommandCheck,
                ViewSource.RunCheckBack,
                _Constants.ExprLabel,
                null, true, usTitleCheck.Text);

            BizBinding.AddBindings(
                usStopCommandCheck,
                ViewSource.StopCommandCheck,
                _Constants.ExprLabel,
                null, true, usTitleCheck.Text);

            BizBinding.AddBindings(
                usStopCheckBack,
                ViewSource.StopCheckBack,
                _Constants.ExprLabel,
                null, true, usTitleCheck.Text);
            
            // auto restart
            BizBinding.AddBindings(
                usAutoRestartCntlFuncEnable,
                ViewSource.AutoRestartFunction,
                _Constants.ExprLabel,
                null, true, usTitleAuto.Text);

            BizBinding.AddBindings(
                usAutoRestartCntlEnableTime,
                ViewSource.AutoRestartEnableTime,
                _Constants.ExprLabel,
                null, true, usTitleAuto.Text);

            BizBinding.AddBindings(
                usAutoRestartCntlDisableTime,
                ViewSource.AutoRestartDisableTime,
                _Constants.ExprLabel,
                null, true, usTitleAuto.Text);

            BizBinding.AddBindings(
                usAutoRestartDelayTime,
                ViewSource.AutoRestartTimeDelay,
                _Constants.ExprLabel,
                null, true, usTitleAuto.Text);


            // fault
            BizBinding.AddBindings(
                usRemoteResetEnable,
                ViewSource.FaultRemoteResetEnable,
                _Constants.ExprLabel,
                null, true, usTitleFault.Text);

            // inverter
            BizBinding.AddBindings(
                usInverterSupport,
                ViewSource.InverterSupport,
                _Constants.ExprLabel,
                null, true, usTitleInverter.Text);

            BizBinding.AddBindings(
                usInverterSelectButton,
                ViewSource.InverterSelectButton,
                _Constants.ExprLabel,
                null, true, usTitleInverter.Text);

            BizBinding.AddBindings(
                usInverterAutoBypass,
                ViewSource.InverterAutoBypass,
                _Constants.ExprLabel,
                null, true, usTitleInverter.Text);

            BizBinding.AddBindings(
                usInverterFaultEnable,
                ViewSource.InverterFaultEnable,
                _Constants.ExprLabel,
                null, true, usTitleInverter.Text);

            BizBinding.AddBindings(
                usInverterAlarmEnable,
                ViewSource.InverterAlarmEnable,
                _Constants.ExprLabel,
                null, true, usTitleInverter.Text);

        }

    }
}
