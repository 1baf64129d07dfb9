/*
 * Declares a Watchable of StuffMeasData that exposes one XObject property per watched value and,
 * in its constructor, gives most of them a converter. The constructor reads five converters from
 * _ConstantsMeas and assigns them group by group: unit_common goes to the VLN, VFund, VLL, I,
 * IFund and IDemand groups; unit_power to the PDemand, P, Q and S groups; phase to the PfStatus
 * group; energy3 to the energy groups; and digit3 to Frequency. Validity, PfA, PfB, PfC and
 * PfTotal are not given a converter here.
 */
using LanvoNix.Modbus.A3000F;
using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A3000F
{
    /// <summary>
    /// Adds no members beyond the properties and the constructor, so any reading or updating of
    /// these values happens through Watchable of StuffMeasData.
    /// </summary>
    public class MeasBaseWatch : Watchable<StuffMeasData>
    {
        /// <summary>
        /// The constructor sets no converter on this property, so it keeps whatever Converter its
        /// XObject already carries.
        /// </summary>
        public XObject Validity { get; set; }

        public XObject VLNA { get; set; }
        public XObject VLNB { get; set; }
        public XObject VLNC { get; set; }
        public XObject VLNAverage { get; set; }
        public XObject IA { get; set; }
        public XObject IB { get; set; }
        public XObject IC { get; set; }
        public XObject IAverage { get; set; }

        public XObject VLLAB { get; set; }
        public XObject VLLBC { get; set; }
        public XObject VLLCA { get; set; }
        public XObject VLLAverage { get; set; }

        public XObject PA { get; set; }
        public XObject PB { get; set; }
        public XObject PC { get; set; }
        public XObject PTotal { get; set; }

        public XObject QA { get; set; }
        public XObject QB { get; set; }
        public XObject QC { get; set; }
        public XObject QTotal { get; set; }

        public XObject SA { get; set; }
        public XObject SB { get; set; }
        public XObject SC { get; set; }
        public XObject STotal { get; set; }

        /// <summary>
        /// These four properties are skipped by the constructor, unlike the PfStatus properties
        /// below, which all get the phase converter.
        /// </summary>
        public XObject PfA { get; set; }
        public XObject PfB { get; set; }
        public XObject PfC { get; set; }
        public XObject PfTotal { get; set; }
        /// <summary>
        /// Each of these uses the PhaseAngle enum converter rather than a numeric one.
        /// </summary>
        public XObject PfStatusA { get; set; }
        public XObject PfStatusB { get; set; }
        public XObject PfStatusC { get; set; }
        public XObject PfStatusTotal { get; set; }

        public XObject PERec { get; set; }
        public XObject PEDel { get; set; }
        public XObject PESum { get; set; }
        public XObject PENet { get; set; }

        public XObject QERec { get; set; }
        public XObject QEDel { get; set; }
        public XObject QESum { get; set; }
        public XObject QENet { get; set; }

        public XObject SE { get; set; }

        public XObject PERecA { get; set; }
        public XObject PERecB { get; set; }
        public XObject PERecC { get; set; }

        public XObject PEDelA { get; set; }
        public XObject PEDelB { get; set; }
        public XObject PEDelC { get; set; }

        public XObject QEPosA { get; set; }
        public XObject QEPosB { get; set; }
        public XObject QEPosC { get; set; }

        public XObject QENegA { get; set; }
        public XObject QENegB { get; set; }
        public XObject QENegC { get; set; }

        public XObject SEA { get; set; }
        public XObject SEB { get; set; }
        public XObject SEC { get; set; }

        public XObject PDemandA { get; set; }
        public XObject PDemandB { get; set; }
        public XObject PDemandC { get; set; }
        public XObject PDemandTotal { get; set; }

        public XObject IDemandA { get; set; }
        public XObject IDemandB { get; set; }
        public XObject IDemandC { get; set; }
        public XObject IDemandAverage { get; set; }

        public XObject VFundA { get; set; }
        public XObject VFundB { get; set; }
        public XObject VFundC { get; set; }
        public XObject VFundAverage { get; set; }
        public XObject IFundA { get; set; }
        public XObject IFundB { get; set; }
        public XObject IFundC { get; set; }
        public XObject IFundAverage { get; set; }

        public XObject Frequency { get; set; }

        /// <summary>
        /// The base Watchable constructor runs before this body, so every property assigned below
        /// must already hold a non-null XObject by then; setting Converter on a null property would
        /// throw a NullReferenceException. Only the Converter of each XObject is changed, not the
        /// property itself.
        /// </summary>
        public MeasBaseWatch()
        {
            // Each converter is read from _ConstantsMeas once into a local and then assigned to
            // every property in its group. To change how a group is formatted, swap the local that
            // group uses.
            ProviderSingle digit3 = _ConstantsMeas.ConvDigit3;
            ProviderSingleAssociated unit_common = _ConstantsMeas.ConvStdUnitCommon;
            ProviderSingleAssociated unit_power = _ConstantsMeas.ConvStdUnitPower;
            ProviderEnum<PhaseAngle> phase = _ConstantsMeas.ConvPhase;
            ProviderIntComma energy3 = _ConstantsMeas.ConvEnergy3;

            // The fundamental voltages VFundA to VFundAverage use the same unit_common converter
            // as the VLN voltages. The currents, fundamental currents and current demands below
            // use it too.
            VLNA.Converter = unit_common;
            VLNB.Converter = unit_common;
            VLNC.Converter = unit_common;
            VLNAverage.Converter = unit_common;
            VFundA.Converter = unit_common;
            VFundB.Converter = unit_common;
            VFundC.Converter = unit_common;
            VFundAverage.Converter = unit_common;

            VLLAB.Converter = unit_common;
            VLLBC.Converter = unit_common;
            VLLCA.Converter = unit_common;
            VLLAverage.Converter = unit_common;

            IA.Converter = unit_common;
            IB.Converter = unit_common;
            IC.Converter = unit_common;
            IAverage.Converter = unit_common;
            IFundA.Converter = unit_common;
            IFundB.Converter = unit_common;
            IFundC.Converter = unit_common;
            IFundAverage.Converter = unit_common;

            IDemandA.Converter = unit_common;
            IDemandB.Converter = unit_common;
            IDemandC.Converter = unit_common;
            IDemandAverage.Converter = unit_common;

            // Demand power shares unit_power with the P, Q and S properties that follow. The
            // current demands above use unit_common instead.
            PDemandA.Converter = unit_power;
            PDemandB.Converter = unit_power;
            PDemandC.Converter = unit_power;
            PDemandTotal.Converter = unit_power;

            PA.Converter = unit_power;
            PB.Converter = unit_power;
            PC.Converter = unit_power;
            PTotal.Converter = unit_power;

            QA.Converter = unit_power;
            QB.Converter = unit_power;
            QC.Converter = unit_power;
            QTotal.Converter = unit_power;

            SA.Converter = unit_power;
            SB.Converter = unit_power;
            SC.Converter = unit_power;
            STotal.Converter = unit_power;

            // A property listed in one group gets only that group's converter: here the PfStatus
            // properties get phase, while PfA to PfTotal are not in any group.
            PfStatusA.Converter = phase;
            PfStatusB.Converter = phase;
            PfStatusC.Converter = phase;
            PfStatusTotal.Converter = phase;

            // Every energy total and every per-letter energy property, from PERec through QENegC,
            // uses the same energy3 integer converter.
            PERec.Converter = energy3;
            PEDel.Converter = energy3;
            PESum.Converter = energy3;
            PENet.Converter = energy3;

            QERec.Converter = energy3;
            QEDel.Converter = energy3;
            QESum.Converter = energy3;
            QENet.Converter = energy3;

            SEA.Converter = energy3;
            SEB.Converter = energy3;
            SEC.Converter = energy3;
            // SE sits with the SEA, SEB and SEC properties and uses the same energy3 converter as
            // they do.
            SE.Converter = energy3;

            PERecA.Converter = energy3;
            PERecB.Converter = energy3;
            PERecC.Converter = energy3;

            PEDelA.Converter = energy3;
            PEDelB.Converter = energy3;
            PEDelC.Converter = energy3;

            QEPosA.Converter = energy3;
            QEPosB.Converter = energy3;
            QEPosC.Converter = energy3;

            QENegA.Converter = energy3;
            QENegB.Converter = energy3;
            QENegC.Converter = energy3;

            // Frequency is the only property given the digit3 converter, which is a ProviderSingle
            // rather than a ProviderSingleAssociated like the unit converters.
            Frequency.Converter = digit3;
        }
    }
}
