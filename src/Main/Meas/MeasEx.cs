/*
 * Maps each Domain value to a readable label and to a coarser DomainGroup, gives each DomainGroup
 * a full and a short label, and defines an attribute that tags a property with a Domain, up to two
 * Traits, a Feeder and an optional index. The extension methods are plain switch lookups with no
 * shared state, so they can be called in any order. The Domain label and the Domain group come
 * from two separate switches, so a new Domain member needs a case in each. Without those cases it
 * is shown as its enum name in parentheses and grouped as Etc. The attribute's GetNameAlternative
 * builds an underscore-joined name from whichever of its parts are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Main.Meas
{
    /// <summary>
    /// Extension methods on Domain. Each switch ends in a default branch, so no input value makes
    /// either method throw.
    /// </summary>
    public static class DomainEx
    {
        /// <summary>
        /// Returns a label for display. Several labels differ from the member name, for example
        /// Index reads "Fetched Index" and Z reads "Leakage Current", so the label cannot be parsed
        /// back into the enum.
        /// </summary>
        public static string ToDisplayString(this Domain it)
        {
            switch (it)
            {
                case Domain.Aggr: return "Aggregation";
                case Domain.Cap: return "Capacitance";
                case Domain.Crest: return "Crest Factor";
                case Domain.Cycle: return "Cycle Index";
                case Domain.DPF: return "Disp. Power Factor";
                case Domain.EDC: return "Energy DC";
                case Domain.EReal: return "Energy Real";
                case Domain.Freq: return "Frequency";
                case Domain.Index: return "Fetched Index";
                case Domain.I: return "Current";
                case Domain.IDC: return "Current DC";
                case Domain.IDemand: return "Demand Current";
                case Domain.IFund: return "Fund. Current";
                case Domain.IFundAngle: return "Current Angle";
                case Domain.IPhasor: return "Current Phasor";
                case Domain.IRms: return "Current Rms";
                case Domain.ISeqRms: return "Current Symm.";
                case Domain.IThd: return "Current THD";
                case Domain.ITdd: return "Current TDD";
                case Domain.IUnbalance: return "Current Unbalance";
                case Domain.K: return "K-Factor";
                case Domain.None: return "None";
                case Domain.PDC: return "Power DC";
                case Domain.PDemand: return "Demand Power";
                case Domain.PE: return "Active Energy";
                case Domain.PF: return "Power Factor";
                case Domain.QE: return "Reactive Energy";
                case Domain.P: return "Acitve Power";
                case Domain.PReal: return "Power Real";
                case Domain.Q: return "Reactive Power";
                case Domain.Res: return "Resistance";
                case Domain.S: return "Apparent Power";
                case Domain.SE: return "Apparent Energy";
                case Domain.TimeEnd: return "Local Time End";
                case Domain.TimeStart: return "Local Time Start";
                case Domain.UtcEnd: return "Utc End";
                case Domain.UtcStart: return "Utc Start";
                case Domain.VDC: return "Voltage DC";
                case Domain.Z: return "Leakage Current";
                case Domain.ZFundAngle: return "Leakage Current Angle";
                case Domain.ZPhasor: return "Leakage Current Phasor";
                case Domain.VLN: return "Voltage LN";
                case Domain.VFundLN: return "Fund. Voltage LN";
                case Domain.VThdLN: return "Voltage THD LN";
                case Domain.VFundAngleLN: return "Voltage Angle LN";
                case Domain.VPhasorLN: return "Voltage Phasor LN";
                case Domain.VSeqRmsLN: return "Voltage LN Symm.";
                case Domain.VLL: return "Voltage LL";
                case Domain.VFundLL: return "Fund. Voltage LL";
                case Domain.VThdLL: return "Voltage THD LL";
                case Domain.VFundAngleLL: return "Voltage Angle LL";
                case Domain.VPhasorLL: return "Voltage Phasor LL";
                case Domain.VSeqRmsLL: return "Voltage LL Symm.";
                case Domain.VUnbalance: return "Voltage Unbalance";
                case Domain.Validity: return "Validity";
                case Domain.VRms: return "Voltage Rms";
                case Domain.VSlidingRef: return "Sliding Ref. Voltage";
                case Domain.Alias: return "Alias";
                case Domain.Wiring: return "Wiring";
                case Domain.VScaleFactor: return "V Scale Factor";
                case Domain.VWaveform: return "V Waveform Raw";
                case Domain.IScaleFactor: return "I Scale Factor";
                case Domain.IWaveform: return "I Waveform Raw";
                case Domain.QDemand: return "Demand Power (Q)";
                case Domain.SDemand: return "Demand Power (S)";
                case Domain.VRmsCycle: return "V Rms Cycle";
                case Domain.IRmsCycle: return "I Rms Cycle";
                case Domain.Gateway: return "GW Data";

                // Any member without a case, or an integer cast to Domain that matches no member,
                // lands here. Enum formatting gives the member name, or the number for an
                // undefined value, so (Domain)999 becomes "(999)".
                default: return String.Format("({0})", it);
            }
        }

        /// <summary>
        /// Puts a Domain into one of the DomainGroup buckets, which DomainGroupEx can then label by
        /// category. No Domain is mapped to DomainGroup.Invalid here.
        /// </summary>
        public static DomainGroup GetGroup(this Domain it)
        {
            switch (it)
            {
                // All V-prefixed AC members share VoltageAC, including the waveform, scale-factor
                // and per-cycle members. Crest and K are grouped with current further down.
                case Domain.VLN: return DomainGroup.VoltageAC;
                case Domain.VWaveform: return DomainGroup.VoltageAC;
                case Domain.VFundLN: return DomainGroup.VoltageAC;
                case Domain.VThdLN: return DomainGroup.VoltageAC;
                case Domain.VScaleFactor: return DomainGroup.VoltageAC;
                case Domain.VFundAngleLN: return DomainGroup.VoltageAC;
                case Domain.VPhasorLN: return DomainGroup.VoltageAC;
                case Domain.VSeqRmsLN: return DomainGroup.VoltageAC;
                case Domain.VLL: return DomainGroup.VoltageAC;
                case Domain.VFundLL: return DomainGroup.VoltageAC;
                case Domain.VThdLL: return DomainGroup.VoltageAC;
                case Domain.VFundAngleLL: return DomainGroup.VoltageAC;
                case Domain.VPhasorLL: return DomainGroup.VoltageAC;
                case Domain.VSeqRmsLL: return DomainGroup.VoltageAC;
                case Domain.VUnbalance: return DomainGroup.VoltageAC;
                case Domain.VSlidingRef: return DomainGroup.VoltageAC;
                case Domain.VRmsCycle: return DomainGroup.VoltageAC;
                case Domain.I: return DomainGroup.CurrentAC;
                case Domain.IWaveform: return DomainGroup.CurrentAC;
                case Domain.IFund: return DomainGroup.CurrentAC;
                case Domain.IThd: return DomainGroup.CurrentAC;
                case Domain.IScaleFactor: return DomainGroup.CurrentAC;
                case Domain.ITdd: return DomainGroup.CurrentAC;
                case Domain.Crest: return DomainGroup.CurrentAC;
                case Domain.K: return DomainGroup.CurrentAC;
                case Domain.IFundAngle: return DomainGroup.CurrentAC;
                case Domain.IPhasor: return DomainGroup.CurrentAC;
                case Domain.IUnbalance: return DomainGroup.CurrentAC;
                case Domain.ISeqRms: return DomainGroup.CurrentAC;
                case Domain.IDemand: return DomainGroup.CurrentAC;
                case Domain.IRmsCycle: return DomainGroup.CurrentAC;
                case Domain.P: return DomainGroup.PowerAC;
                case Domain.Q: return DomainGroup.PowerAC;
                case Domain.S: return DomainGroup.PowerAC;
                case Domain.PF: return DomainGroup.PowerAC;
                case Domain.DPF: return DomainGroup.PowerAC;
                case Domain.QDemand: return DomainGroup.PowerAC;
                case Domain.SDemand: return DomainGroup.PowerAC;
                case Domain.PDemand: return DomainGroup.PowerAC;
                // EDC and EReal go to EnergyDC, while PE, QE and SE go to EnergyAC.
                case Domain.EDC: return DomainGroup.EnergyDC;
                case Domain.EReal: return DomainGroup.EnergyDC;
                case Domain.PE: return DomainGroup.EnergyAC;
                case Domain.QE: return DomainGroup.EnergyAC;
                case Domain.SE: return DomainGroup.EnergyAC;
                case Domain.Z: return DomainGroup.Leakage;
                case Domain.ZFundAngle: return DomainGroup.Leakage;
                case Domain.ZPhasor: return DomainGroup.Leakage;
                case Domain.Freq: return DomainGroup.Frequency;
                case Domain.Cap: return DomainGroup.Etc;
                case Domain.Res: return DomainGroup.Etc;
                case Domain.None: return DomainGroup.Etc;
                case Domain.Gateway: return DomainGroup.Etc;
                case Domain.Aggr: return DomainGroup.Info;
                case Domain.Index: return DomainGroup.Info;
                case Domain.UtcStart: return DomainGroup.Info;
                case Domain.UtcEnd: return DomainGroup.Info;
                case Domain.TimeStart: return DomainGroup.Info;
                case Domain.TimeEnd: return DomainGroup.Info;
                case Domain.Validity: return DomainGroup.Info;
                // VRms and IRms are grouped as DC together with VDC and IDC, and PReal goes with
                // PDC. VRmsCycle and IRmsCycle above are grouped as AC.
                case Domain.VDC: return DomainGroup.VoltageDC;
                case Domain.VRms: return DomainGroup.VoltageDC;
                case Domain.IDC: return DomainGroup.CurrentDC;
                case Domain.IRms: return DomainGroup.CurrentDC;
                case Domain.PDC: return DomainGroup.PowerDC;
                case Domain.PReal: return DomainGroup.PowerDC;
                case Domain.Alias: return DomainGroup.Info;
                case Domain.Cycle: return DomainGroup.Info;
                case Domain.Wiring: return DomainGroup.Info;
                // Unlisted or undefined values fall back to Etc, the same bucket as None, so the
                // group alone cannot tell them apart.
                default:
                    return Meas.DomainGroup.Etc;
            }
        }
    }

    /// <summary>
    /// Labels for DomainGroup, in a long form and a short form.
    /// </summary>
    public static class DomainGroupEx
    {
        /// <summary>
        /// Full label that keeps AC and DC apart; every listed group gets a distinct string.
        /// </summary>
        public static string ToDisplayString(this DomainGroup it)
        {
            switch (it)
            {
                case DomainGroup.Frequency: return "Frequency";
                case DomainGroup.VoltageAC: return "Voltage AC";
                case DomainGroup.VoltageDC: return "Voltage DC";
                case DomainGroup.CurrentAC: return "Current AC";
                case DomainGroup.CurrentDC: return "Current DC";
                case DomainGroup.Leakage: return "Leakage Current";
                case DomainGroup.PowerAC: return "Power AC";
                case DomainGroup.PowerDC: return "Power DC";
                case DomainGroup.EnergyAC: return "Energy AC";
                case DomainGroup.EnergyDC: return "Energy DC";
                case DomainGroup.Etc: return "Etc";
                case DomainGroup.Info: return "Information";
                case DomainGroup.Invalid: return "Invalid";
               
                // Same fallback as for Domain: an unknown value prints as its name or number in
                // parentheses.
                default: return String.Format("({0})", it);
            }
        }
        /// <summary>
        /// Short label that drops the AC/DC distinction, so VoltageAC and VoltageDC both yield
        /// "Voltage" and PowerAC and PowerDC both yield "Power". It cannot serve as a unique key;
        /// use it only where the kind is shown elsewhere or does not matter.
        /// </summary>
        public static string ToDisplayStringAbbr(this DomainGroup it)
        {
            switch (it)
            {
                case DomainGroup.Frequency: return "Frequency";
                case DomainGroup.VoltageAC: return "Voltage";
                case DomainGroup.VoltageDC: return "Voltage";
                case DomainGroup.CurrentAC: return "Current";
                case DomainGroup.CurrentDC: return "Current";
                case DomainGroup.Leakage: return "Leakage Current";
                case DomainGroup.PowerAC: return "Power";
                case DomainGroup.PowerDC: return "Power";
                case DomainGroup.EnergyAC: return "Energy";
                case DomainGroup.EnergyDC: return "Energy";
                case DomainGroup.Etc: return "Etc";
                case DomainGroup.Info: return "Information";
                case DomainGroup.Invalid: return "Invalid";
                                
                default: return String.Format("({0})", it);
            }
        }
    }

    /// <summary>
    /// Only one of these may be placed on a property, and it is marked as inheritable by overriding
    /// properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class MeasDefinitionAttribute : System.Attribute
    {
        /// <summary>
        /// All parts have public setters, so code holding the attribute instance can change any
        /// part after construction.
        /// </summary>
        public Domain Domain { get; set; }
        public Trait Trait1 { get; set; }
        public Trait Trait2 { get; set; }
        public Feeder Feeder { get; set; }
        /// <summary>
        /// Null unless the (Domain, int) constructor sets it or code assigns it. When set, it adds
        /// a zero-padded suffix to GetNameAlternative.
        /// </summary>
        public int? Index { get; set; }

        /// <summary>
        /// Each shorter constructor forwards to the four-argument one and fills any missing Trait
        /// or Feeder with NONE. NONE is the value GetNameAlternative treats as absent.
        /// </summary>
        public MeasDefinitionAttribute(Domain cate) : this(cate
            , Trait.NONE, Trait.NONE, Feeder.NONE)
        { }
        public MeasDefinitionAttribute(Domain cate, Trait trait1) : this(cate
            , trait1, Trait.NONE, Feeder.NONE)
        { }
        public MeasDefinitionAttribute(Domain cate, Trait trait1, Trait trait2) : this(cate
            , trait1, trait2, Feeder.NONE)
        { }
        public MeasDefinitionAttribute(Domain cate, Feeder feeder) : this(cate
            , Trait.NONE, Trait.NONE, feeder)
        { }
        public MeasDefinitionAttribute(Domain cate, Trait trait1, Feeder feeder) : this(cate
           , trait1, Trait.NONE, feeder)
        { }

        /// <summary>
        /// The only constructor that stores values; its third argument becomes Trait2.
        /// </summary>
        public MeasDefinitionAttribute(Domain cate, Trait trait1, Trait alias2, Feeder feeder)
        {
            Domain = cate;
            Trait1 = trait1;
            Trait2 = alias2;
            Feeder = feeder;
        }

        /// <summary>
        /// Sets Index after the chained call, so both traits and the feeder stay NONE. An indexed
        /// definition carries only Domain and Index unless its properties are assigned later.
        /// </summary>
        public MeasDefinitionAttribute(Domain cate, int index) : this(cate
            , Trait.NONE, Trait.NONE, Feeder.NONE)
        {
            Index = index;
        }

        /// <summary>
        /// Builds a name from the parts that are set, in a fixed order: Domain, Trait1, Trait2,
        /// Feeder, Index, joined by underscores, with enum parts printed as member names. For
        /// example, Domain.Freq with index 3 gives the list [Freq, "03"] and the result "Freq_03".
        /// With no traits, feeder or index, the result is just the Domain name.
        /// </summary>
        public string GetNameAlternative()
        {
            var names = new List<object>();
            // Domain is always added first, even when it is Domain.None, so the result is never
            // empty.
            names.Add(Domain);
            if (Trait1 != Trait.NONE) names.Add(Trait1);
            if (Trait2 != Trait.NONE) names.Add(Trait2);
            if (Feeder != Feeder.NONE) names.Add(Feeder);
            // The 00 format pads to at least two digits: 3 gives "03", 12 stays "12", and 123
            // stays "123".
            if (Index != null) names.Add(String.Format("{0:00}", Index));
            // The generic Join overload calls ToString on each element, which turns the boxed enum
            // values into their member names.
            return String.Join<object>("_", names);
        }
    }
}
