/*
 * Enforces one rule among the measurement configuration fields: whenever the wiring mode is
 * anything other than Wiring_3P4W, a non-zero reference voltage mode is forced to LL. Only
 * WiringMode is watched, so the rule runs when the wiring mode changes. An edit of RefVoltageMode
 * on its own is not rechecked by this class. All other fields, RefVoltage included, are plain
 * values.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300MeasurementConfig : Watchable<StuffA2300MeasurementConfig>
    {
        #region Xobject definitions
        public XObject WiringMode { get; set; }
        public XObject MinimumMeasuredVoltage { get; set; }
        public XObject PrimaryVoltage { get; set; }
        public XObject SecondaryVoltage { get; set; }
        public XObject DemandPowerSource { get; set; }
        public XObject NumOfSubdemand { get; set; }
        public XObject SubDemandUpdatePeriod { get; set; }
        public XObject QMethod { get; set; }
        public XObject RotatingSequence { get; set; }
        public XObject ZctMeasurementMethod { get; set; }
        public XObject ZctImpedance { get; set; }
        public XObject EnergyUnit { get; set; }
        public XObject SMethod { get; set; }
        public XObject PowerFactorSign { get; set; }
        public XObject PowerFactorInvalid { get; set; }
        public XObject RefVoltageMode { get; set; }
        public XObject RefVoltage { get; set; }

        public XObject DemandSyncMode { get; set; }
        #endregion

        public WatchA2300MeasurementConfig()
            : base()
        {
            WiringMode.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(WiringMode_PropertyChanged);
        }

        #region Event Handlers
        private void WiringMode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateParameter(WiringMode, RefVoltageMode);
        }
        #endregion

        #region Param Update

        /// <summary>
        /// Both Parameters must already hold the expected enum types; otherwise the method returns
        /// without changing anything.
        /// </summary>
        private void UpdateParameter(XObject xWiringMode, XObject xRefVoltageMode)
        {
            if (!(xWiringMode.Parameter is LanvoNix.Modbus.A2300.WiringMode)) return;
            if (!(xRefVoltageMode.Parameter is LanvoNix.Modbus.A2300.RefVoltageMode)) return;

            LanvoNix.Modbus.A2300.WiringMode wiringMode = (LanvoNix.Modbus.A2300.WiringMode)(xWiringMode.Parameter);
            LanvoNix.Modbus.A2300.RefVoltageMode refVoltageMode = (LanvoNix.Modbus.A2300.RefVoltageMode)(xRefVoltageMode.Parameter);
            
            // The mode is compared by its numeric value. Outside Wiring_3P4W, any mode other than
            // zero is replaced by LL while zero is kept; under Wiring_3P4W, the chosen mode is
            // left as is.
            if(wiringMode != LanvoNix.Modbus.A2300.WiringMode.Wiring_3P4W && (ushort)refVoltageMode != 0)
                xRefVoltageMode.SetValue(LanvoNix.Modbus.A2300.RefVoltageMode.LL, XObjectState.Changed);
        }
        #endregion
    }
}
