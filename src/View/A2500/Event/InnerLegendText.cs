/*
 * Builds the legend labels for an event chart from a StuffEvent and an optional voltage type. From
 * classifies the event as a DCM event first, then as a CMS feeder event, and otherwise uses the AC
 * or DC voltage type. That choice and the wiring pick the label set. A group of labels (voltage,
 * current or leakage) is filled only when at least one measurement in that group is valid, and any
 * label left unset stays null.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;
using System.Linq;

namespace LanvoNix.View.A2500.Event
{
    /// <summary>
    /// Holds up to three voltage labels, three current labels and one leakage label, each null when
    /// unused.
    /// </summary>
    internal class InnerLegendText
    {
        public string V1 { get; set; } = null;
        public string V2 { get; set; } = null;
        public string V3 { get; set; } = null;

        public string I1 { get; set; } = null;
        public string I2 { get; set; } = null;
        public string I3 { get; set; } = null;

        public string Z1 { get; set; } = null;

        /// <summary>
        /// Private, so instances come only from From.
        /// </summary>
        private InnerLegendText()
        {
        }

        /// <summary>
        /// Missing positions become null through ElementAtOrDefault, so SetVoltage("V DCM") gives
        /// V1 = "V DCM" with V2 and V3 null; a null array also leaves all three null.
        /// </summary>
        private void SetVoltage(params string[] v)
        {
            V1 = v?.ElementAtOrDefault(0);
            V2 = v?.ElementAtOrDefault(1);
            V3 = v?.ElementAtOrDefault(2);
        }

        private void SetCurrent(params string[] i)
        {
            I1 = i?.ElementAtOrDefault(0);
            I2 = i?.ElementAtOrDefault(1);
            I3 = i?.ElementAtOrDefault(2);
        }

        private void SetLeakage(params string[] z)
        {
            Z1 = z?.ElementAtOrDefault(0);
        }

        /// <summary>
        /// A typical event is DCM when its module is DCM, a custom event only for the two DCM
        /// module types, and any other subtype or null gives false.
        /// </summary>
        public static bool IsDcmEvent(StuffEvent data)
        {
            switch (data)
            {
                case StuffEventTypical typical:
                    return typical.ModuleType == EventModuleForTypical.DCM;
                case StuffEventCustom custom:
                    switch (custom.ModuleType)
                    {
                        case EventModuleType.DCM_50V_80A:
                        case EventModuleType.DCM_500V_80A:
                            return true;
                        default:
                            return false;
                    }
            }

            return false;
        }

        /// <summary>
        /// For typical events the feeder name comes from the event phase even when the result is
        /// false, while custom events always get an empty name.
        /// </summary>
        private static bool IsCms1P3FEvent(StuffEvent data, out string feederName)
        {
            switch (data)
            {
                case StuffEventTypical typical:
                    feederName = StuffEventMeasEx.ToDisplayStringForCms(typical.EventPhase);

                    switch (typical.EventSource)
                    {
                        case EventSource.CMS_OnlyFd1_60A:
                        case EventSource.CMS_OnlyFd2_60A:
                            return true;
                    }

                    return false;
                case StuffEventCustom custom:
                    feederName = string.Empty;

                    switch (custom.ModuleType)
                    {
                        case EventModuleType.CMS_1P3F_60A:
                        case EventModuleType.CMS_1P2F_60A:
                            return true;
                        default:
                            return false;
                    }
            }

            feederName = string.Empty;
            return false;
        }

        public static InnerLegendText From(StuffEvent data, VoltageType? voltage)
        {
            InnerLegendText x = new InnerLegendText();

            // The DCM check is tested before the CMS check, so an event matching both is labelled
            // as DCM.
            var dcmEvent = IsDcmEvent(data);
            var cmsFeederEvent = IsCms1P3FEvent(data, out var feederName);
            // VoltageRms must have at least two entries, since only the wiring of index 1 decides
            // between line-to-line (AB/BC/CA) and phase (A/B/C) voltage labels.
            var is3PhaseWiring = data.VoltageRms[1].Wiring == EventWiring.Wiring3P3W;

            var voltageValidity = data.VoltageRms.Any(f => f.Validity);
            var currentValidity = data.CurrentRms.Any(f => f.Validity);
            // Leakage uses the separate ZCT validity flag, so it can appear even when no phase
            // current is valid.
            var currentValidityZct = data.CurrentRms.Any(f => f.ValidityOfZct);

            if (dcmEvent)
            {
                if (voltageValidity) x.SetVoltage("V DCM");
                if (currentValidity) x.SetCurrent("I DCM");
            }
            else if (cmsFeederEvent)
            {
                if (is3PhaseWiring)
                {
                    if (voltageValidity) x.SetVoltage("V AB", "V BC", "V CA");
                    // Feeder current labels do not depend on wiring; only the voltage labels
                    // change with it.
                    if (currentValidity) x.SetCurrent("I Fd.1", "I Fd.2", "I Fd.3");
                    // With a custom CMS event the feeder name is empty, so this label reads "I ZCT
                    // " followed by nothing.
                    if (currentValidityZct) x.SetLeakage($"I ZCT {feederName}");
                }
                else
                {
                    if (voltageValidity) x.SetVoltage("V A", "V B", "V C");
                    if (currentValidity) x.SetCurrent("I Fd.1", "I Fd.2", "I Fd.3");
                    if (currentValidityZct) x.SetLeakage($"I ZCT {feederName}");
                }
            }
            else
            {
                // A null voltage is replaced by the enum's default value, and any value other than
                // AC or DC leaves every label null.
                switch (voltage.GetValueOrDefault())
                {
                    case VoltageType.AC:
                        if (is3PhaseWiring)
                        {
                            if (voltageValidity) x.SetVoltage("V AB", "V BC", "V CA");
                            if (currentValidity) x.SetCurrent("I A", "I B", "I C");
                            if (currentValidityZct) x.SetLeakage("I ZCT");
                        }
                        else
                        {
                            if (voltageValidity) x.SetVoltage("V A", "V B", "V C");
                            if (currentValidity) x.SetCurrent("I A", "I B", "I C");
                            if (currentValidityZct) x.SetLeakage("I ZCT");
                        }
                        break;
                    case VoltageType.DC:
                        if (voltageValidity) x.SetVoltage("V L1", "V L2", "V L3");
                        if (currentValidity) x.SetCurrent("I L1", "I L2", "I L3");
                        if (currentValidityZct) x.SetLeakage("I ZCT");
                        break;
                }
            }

            return x;
        }
    }
}
