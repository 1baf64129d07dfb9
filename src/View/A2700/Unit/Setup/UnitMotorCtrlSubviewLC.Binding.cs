using System.Windows.Forms;
using LanvoNix.View.A2500;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public partial class UnitMotorCtrlSubviewLC : System.Windows.Forms.UserControl, IView<Modbus.A2700.Unit.StuffUnitMotorControlSetup, UnitMotorCtrlWatch>, IView<Modbus.A2700.Unit.StuffUnitMotorControlSetup>, IViewAlterable<Modbus.A2700.Unit.StuffUnitMotorControlSetup>
    {
        private void InitializeBinding()
        {
            _starterFunc = new System.Collections.Generic.Dictionary<Modbus.A2700.Unit.StarterType, string>();

            _ExtensionsView.InitializeNarrow(cboStarterFunc, 0.9f);

            cboStarterFunc.DisplayMember = "Name";
            cboStarterFunc.ValueMember = "Value";

            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboEmergencyStartFunction, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.TransferMode>(cboControlTransferMode, f => Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.CtPosition>(cboCtPosition, f => f.ToString());
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.OnOffType>(cboControlDirectTransition, f => f.ToString());
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboMotorControlBlocking, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboLimitStartFunc, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.DiagnosticType>(cboStartCommandCheck, f => Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.DiagnosticType>(cboRunCommandCheck, f => Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.DiagnosticType>(cboStopCommandCheck, f => Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.DiagnosticType>(cboStopCheckBack, f => Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboAutoRestartCntlFuncEnable, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboRemoteResetEnable, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboInverterSupport, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.InverterSelector>(cboInverterSelectButton, f => f.ToString());
            _ExtensionsView.InitializeEnums<Modbus.EnableState>(cboInverterAutoBypass, f => Modbus._EnumModbus.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.InverterFaultType>(cboInverterFaultEnable, f => Modbus.A2700.Unit.StuffUnitMotorControlSetupEx.ToDisplayString(f));
            _ExtensionsView.InitializeEnums<Modbus.A2700.Unit.InverterAlarmType>(cboInverterAlarmEnable, f => f.ToString());

            BizBinding.AddBindingsAlter<Presentation.UserMenuTitle>(usTop, ViewSource.SubunitID, c => c.Text, i => i.Parameter, Parsers.SkipCompare.From(new Parsers.ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            // バインドを追加
            BizBinding.AddBindings<ComboBox>(cboEmergencyStartFunction, ViewSource.EmergencyStartFunction, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboStarterFunc, ViewSource.StarterFunc, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboControlTransferMode, ViewSource.ControlTransferMode, _Constants.ExprCbo);
            BizBinding.AddBindings<Presentation.UserTextBox>(utbTransitionTimeout, ViewSource.TransitionTimeout, _Constants.ExprUtb, new Parsers.ProviderUshortExponent(0, 999, 1));
            BizBinding.AddBindings<Presentation.UserTextBox>(utbStep1Timeout, ViewSource.Step1Timeout, _Constants.ExprUtb, new Parsers.ProviderUshortExponent(1, 9999, 1));
            BizBinding.AddBindings<Presentation.UserTextBox>(utbStep1EndLevel, ViewSource.Step1EndThreshold, _Constants.ExprUtb, new Parsers.ProviderUshort(30, 300));
            BizBinding.AddBindings<ComboBox>(cboCtPosition, ViewSource.CTSensingPosition, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboControlDirectTransition, ViewSource.ControlDirectTransition, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboMotorControlBlocking, ViewSource.MotorControlBlocking, _Constants.ExprCbo);

            {
                var parseProvider = new Parsers.ProviderViaMethod(ParseUserButtonToggle, FormatUserButtonToggle);

                {
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StartDI, ViewSource.LoRe_StartDI, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColDI, usDIStart));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StopDI, ViewSource.LoRe_StopDI, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColDI, usDIStop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StartHMI1, ViewSource.LoRe_StartHMI1, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColHMI1, usHMI1Start));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StopHMI1, ViewSource.LoRe_StopHMI1, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColHMI1, usHMI1Stop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StartHMI2, ViewSource.LoRe_StartHMI2, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColHMI2, usHMI2Start));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StopHMI2, ViewSource.LoRe_StopHMI2, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColHMI2, usHMI2Stop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StartLC, ViewSource.LoRe_StartLC, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColLC, usLCStart));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StopLC, ViewSource.LoRe_StopLC, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColLC, usLCStop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StartNET, ViewSource.LoRe_StartNET, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColNET, usNETStart));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboLoRe_StopNET, ViewSource.LoRe_StopNET, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc2Local, usColNET, usNETStop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StartDI, ViewSource.ReRe_StartDI, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColDI, usDIStart));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StopDI, ViewSource.ReRe_StopDI, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColDI, usDIStop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StartHMI1, ViewSource.ReRe_StartHMI1, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColHMI1, usHMI1Start));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StopHMI1, ViewSource.ReRe_StopHMI1, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColHMI1, usHMI1Stop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StartHMI2, ViewSource.ReRe_StartHMI2, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColHMI2, usHMI2Start));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StopHMI2, ViewSource.ReRe_StopHMI2, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColHMI2, usHMI2Stop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StartLC, ViewSource.ReRe_StartLC, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColLC, usLCStart));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StopLC, ViewSource.ReRe_StopLC, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColLC, usLCStop));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StartNET, ViewSource.ReRe_StartNET, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColNET, usNETStart));
                    BizBinding.AddBindings<Presentation.A2700.UserButtonToggle>(cboReRe_StopNET, ViewSource.ReRe_StopNET, _Constants.ExprToggle, parseProvider, GetString(usTitlePermission, usMcc, usMcc4Remote, usColNET, usNETStop));
                }
            }
            BizBinding.AddBindings<ComboBox>(cboLimitStartFunc, ViewSource.StartLimitFunction, _Constants.ExprCbo);
            BizBinding.AddBindings<Presentation.UserTextBox>(utbLimitStartNum, ViewSource.StartLimitAllowedStartNumber, _Constants.ExprUtb, new Parsers.ProviderUshort(1, 32));
            BizBinding.AddBindings<Presentation.UserTextBox>(utbLimitStartTimeWindow, ViewSource.StartLimitTimeWindow, _Constants.ExprUtb, new Parsers.ProviderUshort(1, 1440));
            BizBinding.AddBindings<ComboBox>(cboStartCommandCheck, ViewSource.StartCommandCheck, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboRunCommandCheck, ViewSource.RunCheckBack, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboStopCommandCheck, ViewSource.StopCommandCheck, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboStopCheckBack, ViewSource.StopCheckBack, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboAutoRestartCntlFuncEnable, ViewSource.AutoRestartFunction, _Constants.ExprCbo);
            BizBinding.AddBindings<Presentation.UserTextBox>(utbAutoRestartCntlEnableTime, ViewSource.AutoRestartEnableTime, _Constants.ExprUtb, new Parsers.ProviderUshortExponent(1, 20, 1));
            BizBinding.AddBindings<Presentation.UserTextBox>(utbAutoRestartCntlDisableTime, ViewSource.AutoRestartDisableTime, _Constants.ExprUtb, new Parsers.ProviderUshortExponent(1, 100, 1));
            BizBinding.AddBindings<Presentation.UserTextBox>(utbAutoRestartDelayTime, ViewSource.AutoRestartTimeDelay, _Constants.ExprUtb, new Parsers.ProviderUshort(1, 600));
            BizBinding.AddBindings<ComboBox>(cboRemoteResetEnable, ViewSource.FaultRemoteResetEnable, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboInverterSupport, ViewSource.InverterSupport, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboInverterSelectButton, ViewSource.InverterSelectButton, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboInverterAutoBypass, ViewSource.InverterAutoBypass, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboInverterFaultEnable, ViewSource.InverterFaultEnable, _Constants.ExprCbo);
            BizBinding.AddBindings<ComboBox>(cboInverterAlarmEnable, ViewSource.InverterAlarmEnable, _Constants.ExprCbo);
            BizBinding.AddBindings<Presentation.UserLabel>(usEmergencyStartFunction, ViewSource.EmergencyStartFunction, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usStarterFunc, ViewSource.StarterFunc, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usControlTransferMode, ViewSource.ControlTransferMode, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usTransitionTimeout, ViewSource.TransitionTimeout, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usStep1Timeout, ViewSource.Step1Timeout, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usStep1EndLevel, ViewSource.Step1EndThreshold, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usCtPosition, ViewSource.CTSensingPosition, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usControlDirectTransition, ViewSource.ControlDirectTransition, _Constants.ExprLabel, null, true, usTitleStarter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usMotorControlBlocking, ViewSource.MotorControlBlocking, _Constants.ExprLabel, null, true, usTitleStarter.Text);

            BizBinding.AddBindings<Presentation.UserLabel>(usLimitStartFunc, ViewSource.StartLimitFunction, _Constants.ExprLabel, null, true, usTitleLimits.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usLimitStartNum, ViewSource.StartLimitAllowedStartNumber, _Constants.ExprLabel, null, true, usTitleLimits.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usLimitStartTimeWindow, ViewSource.StartLimitTimeWindow, _Constants.ExprLabel, null, true, usTitleLimits.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usStartCommandCheck, ViewSource.StartCommandCheck, _Constants.ExprLabel, null, true, usTitleCheck.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usRunCommandCheck, ViewSource.RunCheckBack, _Constants.ExprLabel, null, true, usTitleCheck.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usStopCommandCheck, ViewSource.StopCommandCheck, _Constants.ExprLabel, null, true, usTitleCheck.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usStopCheckBack, ViewSource.StopCheckBack, _Constants.ExprLabel, null, true, usTitleCheck.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usAutoRestartCntlFuncEnable, ViewSource.AutoRestartFunction, _Constants.ExprLabel, null, true, usTitleAuto.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usAutoRestartCntlEnableTime, ViewSource.AutoRestartEnableTime, _Constants.ExprLabel, null, true, usTitleAuto.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usAutoRestartCntlDisableTime, ViewSource.AutoRestartDisableTime, _Constants.ExprLabel, null, true, usTitleAuto.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usAutoRestartDelayTime, ViewSource.AutoRestartTimeDelay, _Constants.ExprLabel, null, true, usTitleAuto.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usRemoteResetEnable, ViewSource.FaultRemoteResetEnable, _Constants.ExprLabel, null, true, usTitleFault.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usInverterSupport, ViewSource.InverterSupport, _Constants.ExprLabel, null, true, usTitleInverter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usInverterSelectButton, ViewSource.InverterSelectButton, _Constants.ExprLabel, null, true, usTitleInverter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usInverterAutoBypass, ViewSource.InverterAutoBypass, _Constants.ExprLabel, null, true, usTitleInverter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usInverterFaultEnable, ViewSource.InverterFaultEnable, _Constants.ExprLabel, null, true, usTitleInverter.Text);
            BizBinding.AddBindings<Presentation.UserLabel>(usInverterAlarmEnable, ViewSource.InverterAlarmEnable, _Constants.ExprLabel, null, true, usTitleInverter.Text);
        }
    }
}
