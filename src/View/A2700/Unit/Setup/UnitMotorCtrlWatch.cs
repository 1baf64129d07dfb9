/*
 * Declares a watch model for a unit's motor-control setup: a Watchable bound to
 * StuffUnitMotorControlSetup that exposes one XObject property per setting. All state lives in
 * these auto-properties. The constructor changes display flags on a small subset and leaves every
 * other XObject as it comes. Nothing here reads or writes values; it only marks which entries stay
 * read-only and which skip comparison.
 */
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Unit;




namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The generic argument ties this watch to StuffUnitMotorControlSetup, so the setup type and
    /// this property list describe the same settings.
    /// </summary>
    public class UnitMotorCtrlWatch : Watchable<StuffUnitMotorControlSetup>
    {
        #region XObjects

        /// <summary>
        /// None of these auto-properties has an initializer, and the derived constructor body runs
        /// only after the base constructor. The dereferences in the constructor therefore need
        /// every property they touch to be assigned by then, or they throw a
        /// NullReferenceException.
        /// </summary>
        public XObject SubunitID { get; set; }
        public XObject ModuleTypeD { get; set; }
        public XObject ModuleTypeDCH { get; set; }
        public XObject ModuleTypeLC { get; set; }
        public XObject MotorControlMode { get; set; }
        public XObject LCCheckFunc { get; set; }
        public XObject EmergencyStartFunction { get; set; }
        public XObject StarterFunc { get; set; }
        public XObject ControlTransferMode { get; set; }
        public XObject TransitionTimeout { get; set; }
        public XObject Step1Timeout { get; set; }
        public XObject Step1EndThreshold { get; set; }
        public XObject CTSensingPosition { get; set; }
        public XObject ControlDirectTransition { get; set; }


        /// <summary>
        /// Each prefix group (LoRe, ReRe, LoLo, ReLo) has the same ten entries: a Start and a Stop
        /// for each of DI, HMI1, HMI2, NET and LC. Keep that shape when adding a source, so that
        /// every group gains both members.
        /// </summary>
        public XObject LoRe_StartDI { get; set; }
        public XObject LoRe_StopDI { get; set; }
        public XObject LoRe_StartHMI1 { get; set; }
        public XObject LoRe_StopHMI1 { get; set; }
        public XObject LoRe_StartHMI2 { get; set; }
        public XObject LoRe_StopHMI2 { get; set; }
        public XObject LoRe_StartNET { get; set; }
        public XObject LoRe_StopNET { get; set; }
        public XObject LoRe_StartLC { get; set; }
        public XObject LoRe_StopLC { get; set; }


        /// <summary>
        /// Same ten-member Start/Stop layout as the LoRe group above.
        /// </summary>
        public XObject ReRe_StartDI { get; set; }
        public XObject ReRe_StopDI { get; set; }
        public XObject ReRe_StartHMI1 { get; set; }
        public XObject ReRe_StopHMI1 { get; set; }
        public XObject ReRe_StartHMI2 { get; set; }
        public XObject ReRe_StopHMI2 { get; set; }
        public XObject ReRe_StartNET { get; set; }
        public XObject ReRe_StopNET { get; set; }
        public XObject ReRe_StartLC { get; set; }
        public XObject ReRe_StopLC { get; set; }

        /// <summary>
        /// Same ten-member Start/Stop layout as the LoRe group above.
        /// </summary>
        public XObject LoLo_StartDI { get; set; }
        public XObject LoLo_StopDI { get; set; }
        public XObject LoLo_StartHMI1 { get; set; }
        public XObject LoLo_StopHMI1 { get; set; }
        public XObject LoLo_StartHMI2 { get; set; }
        public XObject LoLo_StopHMI2 { get; set; }
        public XObject LoLo_StartNET { get; set; }
        public XObject LoLo_StopNET { get; set; }
        public XObject LoLo_StartLC { get; set; }
        public XObject LoLo_StopLC { get; set; }

        /// <summary>
        /// Same ten-member Start/Stop layout as the LoRe group above.
        /// </summary>
        public XObject ReLo_StartDI { get; set; }
        public XObject ReLo_StopDI { get; set; }
        public XObject ReLo_StartHMI1 { get; set; }
        public XObject ReLo_StopHMI1 { get; set; }
        public XObject ReLo_StartHMI2 { get; set; }
        public XObject ReLo_StopHMI2 { get; set; }
        public XObject ReLo_StartNET { get; set; }
        public XObject ReLo_StopNET { get; set; }
        public XObject ReLo_StartLC { get; set; }
        public XObject ReLo_StopLC { get; set; }


        /// <summary>
        /// These settings and the ones before the prefix groups keep whatever DisplayOnly and
        /// ShowComparison values they already hold, because the constructor never touches them.
        /// </summary>
        public XObject StartLimitFunction { get; set; }
        public XObject StartLimitAllowedStartNumber { get; set; }
        public XObject StartLimitTimeWindow { get; set; }
        public XObject StartCommandCheck { get; set; }
        public XObject RunCheckBack { get; set; }
        public XObject StopCommandCheck { get; set; }
        public XObject StopCheckBack { get; set; }
        public XObject AutoRestartFunction { get; set; }
        public XObject AutoRestartEnableTime { get; set; }
        public XObject AutoRestartDisableTime { get; set; }
        public XObject AutoRestartTimeDelay { get; set; }
        public XObject FaultRemoteResetEnable { get; set; }
        public XObject InverterSupport { get; set; }
        public XObject InverterSelectButton { get; set; }
        public XObject InverterAutoBypass { get; set; }
        public XObject InverterFaultEnable { get; set; }
        public XObject InverterAlarmEnable { get; set; }
        public XObject MotorControlBlocking { get; set; }

        /// <summary>
        /// Variable_0 to Variable_9 are a run of ten entries that the constructor treats the same
        /// way.
        /// </summary>
        public XObject Variable_0 { get; set; }

        public XObject Variable_1 { get; set; }

        public XObject Variable_2 { get; set; }

        public XObject Variable_3 { get; set; }

        public XObject Variable_4 { get; set; }

        public XObject Variable_5 { get; set; }

        public XObject Variable_6 { get; set; }

        public XObject Variable_7 { get; set; }

        public XObject Variable_8 { get; set; }

        public XObject Variable_9 { get; set; }

        #endregion

        /// <summary>
        /// Only flags are set here, no values, so the order of the assignments has no effect.
        /// </summary>
        public UnitMotorCtrlWatch()
        {
            
        #region Accura SM 
            // These five entries get both DisplayOnly set to true and ShowComparison set to false.
            // This makes them the only ones in this class that the code explicitly marks
            // read-only.
            ModuleTypeD.DisplayOnly = true;
            ModuleTypeD.ShowComparison = false;
            ModuleTypeDCH.DisplayOnly = true;
            ModuleTypeDCH.ShowComparison = false;
            ModuleTypeLC.DisplayOnly = true;
            ModuleTypeLC.ShowComparison = false;
            MotorControlMode.DisplayOnly = true;
            MotorControlMode.ShowComparison = false;
            LCCheckFunc.DisplayOnly = true;
            LCCheckFunc.ShowComparison = false;
            // For the ten Variable entries only ShowComparison is turned off. DisplayOnly is left
            // untouched, unlike the five module and mode entries above.
            Variable_0.ShowComparison = false;
            Variable_1.ShowComparison = false;
            Variable_2.ShowComparison = false;
            Variable_3.ShowComparison = false;
            Variable_4.ShowComparison = false;
            Variable_5.ShowComparison = false;
            Variable_6.ShowComparison = false;
            Variable_7.ShowComparison = false;
            Variable_8.ShowComparison = false;
            Variable_9.ShowComparison = false;
          #endregion

        }
    }
}
