/*
 * Sets up how an MCCB module's setup values are shown: identity fields are marked display-only and
 * left out of comparison, while feeder type and the two status inputs are rendered through
 * converters. The constructor body reads each property, so all of them must already hold objects
 * when it runs.
 */
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using System.ComponentModel;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    public class UnitCmMccbSetupWatch : WatchableSmart<StuffUnitCmMccbSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ModuleTypeCm { get; set; }
        public XObject FeederType { get; set; }
        public XObject Model { get; set; }

        [DisplayName("MCCB Status DI.1")]
        public XObject DInput1 { get; set; }
        [DisplayName("MCCB Status DI.2")]
        public XObject DInput2 { get; set; }

        public UnitCmMccbSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            ModuleTypeCm.DisplayOnly = true;
            Model.DisplayOnly = true;

            // FeederType is left editable and comparable, unlike the identity fields above.
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            ModuleTypeCm.ShowComparison = false;
            Model.ShowComparison = false;

            // The static converters below are initialized before any instance constructor runs, so
            // they are never null here.
            FeederType.Converter = ConvFeederType;
            DInput1.Converter = ConvMccb;
            DInput2.Converter = ConvMccb;
        }

        private static readonly Provider<ModuleFeederType, string> ConvFeederType =
            new Provider<ModuleFeederType, string>(f => f.ToDisplayString(), null);

        /// <summary>
        /// One instance serves both DInput1 and DInput2.
        /// </summary>
        private static readonly ProviderEnum<ModuleMccbStatus> ConvMccb =
            new ProviderEnum<ModuleMccbStatus>(ModuleMccbStatus.NotUsed, f => f.ToDisplayString());
    }
}
