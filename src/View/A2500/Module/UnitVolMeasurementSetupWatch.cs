/*
 * Holds a module's AC voltage measurement settings, each bound to a shared static parse provider.
 * The constructor makes the IP address and module ID display-only and hides them from comparison.
 * It then gives every AC field its provider and subscribes to wiring changes. The wiring handler
 * keeps the reference voltage mode consistent with the wiring. For 3P3W and 1P2W it forces the
 * mode to LL or LN and swaps in a format-only provider. For 3P4W and 1P3W it restores the normal
 * enum provider. GetProviders exposes the same static instances to outside callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    public class UnitVolMeasurementSetupWatch : WatchableSmart<StuffUnitVolMeasurementSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject Model { get; set; }

        [DisplayName("Wiring")]
        public XObject AcWiringMode { get; set; }
        [DisplayName("Min Measured Voltage [V]")]
        public XObject AcVoltageMinMeasure { get; set; }
        [DisplayName("PT Primary L-L Voltage [V]")]
        public XObject AcVoltagePrimary { get; set; }
        [DisplayName("PT Secondary L-L Voltage [V]")]
        public XObject AcVoltageSecondary { get; set; }
        [DisplayName("Reference Voltage Mode")]
        public XObject AcRefVoltageMode { get; set; }
        [DisplayName("Reference Primary Voltage [V]")]
        public XObject AcRefVoltage { get; set; }
        [DisplayName("Phase Power Calculation")]
        public XObject AcPhasePowerCalc { get; set; }
        [DisplayName("Total Power Calculation")]
        public XObject AcTotalPowerCalc { get; set; }
        [DisplayName("PF Sign")]
        public XObject AcPowerFactorSign { get; set; }
        [DisplayName("PF Value at No-Load")]
        public XObject AcPowerFactorNoLoad { get; set; }

        public UnitVolMeasurementSetupWatch() : base()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;

            AcWiringMode.Converter = ConvWiring;
            AcVoltageMinMeasure.Converter = ConvVMinMeasure;
            AcVoltagePrimary.Converter = ConvVPrimary;
            AcVoltageSecondary.Converter = ConvVSecondary;
            // The wiring handler can later replace this converter, so this assignment only holds
            // until the first wiring change.
            AcRefVoltageMode.Converter = ConvRefVoltageMode;
            AcRefVoltage.Converter = ConvRefVoltage;
            AcPhasePowerCalc.Converter = ConvPhaseCalc;
            AcTotalPowerCalc.Converter = ConvTotalCalc;
            AcPowerFactorSign.Converter = ConvPFSign;
            AcPowerFactorNoLoad.Converter = ConvPFNoLoad;
            AcWiringMode.PropertyChanged += AcWiringMode_PropertyChanged;
        }

        /// <summary>
        /// Yields all eleven static providers, starting with ConvRefVNotUsed, which no field gets
        /// in the constructor and which is only attached by the wiring handler.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvRefVNotUsed;
            yield return ConvWiring;
            yield return ConvVMinMeasure;
            yield return ConvVPrimary;
            yield return ConvVSecondary;
            yield return ConvRefVoltageMode;
            yield return ConvRefVoltage;
            yield return ConvPhaseCalc;
            yield return ConvTotalCalc;
            yield return ConvPFSign;
            yield return ConvPFNoLoad;
        }

        private void AcWiringMode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A Parameter that is not a WiringModeAc becomes the enum's zero value and goes
            // through the same switch.
            var final = (AcWiringMode.Parameter as WiringModeAc?).GetValueOrDefault();
            switch (final)
            {
                // Wirings with a neutral let the user pick the reference mode, so the normal enum
                // provider is restored.
                case WiringModeAc.WiringAc3P4W:
                case WiringModeAc.WiringAc1P3W:
                    AcRefVoltageMode.Converter = ConvRefVoltageMode;
                    break;
                // With 3P3W the mode is fixed to LL and the provider becomes format-only. The
                // converter is swapped before SetValue, so the value is set under the new
                // provider.
                case WiringModeAc.WiringAc3P3W:
                    AcRefVoltageMode.Converter = ConvRefVNotUsed;
                    AcRefVoltageMode.SetValue(RefVoltageModeAc.LL);
                    break;
                // With 1P2W the mode is fixed to LN in the same way.
                case WiringModeAc.WiringAc1P2W:
                    AcRefVoltageMode.Converter = ConvRefVNotUsed;
                    AcRefVoltageMode.SetValue(RefVoltageModeAc.LN);
                    break;
            }
            // This runs after the switch for every wiring value, including any that match no case,
            // so it always sees the converter chosen above.
            AcRefVoltageMode.FitToRange(false);
        }

        /// <summary>
        /// Primary and reference voltages use uint because their upper bound of 999999 exceeds the
        /// ushort maximum of 65535. The minimum measured voltage (up to 50) and the secondary
        /// voltage (up to 999) fit in a ushort.
        /// </summary>
        public static ProviderUshort ConvVMinMeasure = new ProviderUshort(0, 50, 5);
        public static ProviderUint ConvVPrimary = new ProviderUint(1, 999999, 380);
        public static ProviderUshort ConvVSecondary = new ProviderUshort(1, 999, 380);
        public static ProviderUint ConvRefVoltage = new ProviderUint(1, 999999, 380);

        /// <summary>
        /// Each enum provider gets one member of its enum plus a formatter built on
        /// ToDisplayString.
        /// </summary>
        public static ProviderEnum<WiringModeAc> ConvWiring = new ProviderEnum<WiringModeAc>(
            WiringModeAc.WiringAc3P4W, f => f.ToDisplayString());
        public static ProviderEnum<RefVoltageModeAc> ConvRefVoltageMode = new ProviderEnum<RefVoltageModeAc>(
            RefVoltageModeAc.LL, f => f.ToDisplayString());

        /// <summary>
        /// This provider only formats a RefVoltageModeAc and is given no enum member, unlike
        /// ConvRefVoltageMode.
        /// </summary>
        public static Provider<RefVoltageModeAc, string> ConvRefVNotUsed = new Provider<RefVoltageModeAc, string>(
           f => f.ToDisplayString());

        public static ProviderEnum<PhasePowerCalcAc> ConvPhaseCalc = new ProviderEnum<PhasePowerCalcAc>(
           PhasePowerCalcAc.Harmonics, f => f.ToDisplayString());
        public static ProviderEnum<TotalPowerCalcAc> ConvTotalCalc = new ProviderEnum<TotalPowerCalcAc>(
           TotalPowerCalcAc.Vector, f => f.ToDisplayString());
        public static ProviderEnum<PowerFactorSignAc> ConvPFSign = new ProviderEnum<PowerFactorSignAc>(
           PowerFactorSignAc.SignOn, f => f.ToDisplayString());
        public static ProviderEnum<PowerFactorNoLoadAc> ConvPFNoLoad = new ProviderEnum<PowerFactorNoLoadAc>(
           PowerFactorNoLoadAc.Display1, f => f.ToDisplayString());
    }
}
