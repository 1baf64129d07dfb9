/*
 * Describes the watched fields of a unit's typical system setup as XObject properties and
 * configures them in the constructor. The identity fields IPAddress, ModuleID, ModuleType and
 * Model are marked display-only without comparison, while FeederType and the three text fields get
 * shared static converters.
 */
using System.ComponentModel;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    public class UnitTypicalSystemSetupWatch : WatchableSmart<StuffUnitTypicalSystemSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ModuleVoltage { get; set; }
        public XObject Model { get; set; }
        public XObject FeederType { get; set; }

        [DisplayName("Location")]
        public XObject Location { get; set; }

        /// <summary>
        /// DisplayName supplies the label used in place of the property name, so Name appears as
        /// Load Name.
        /// </summary>
        [DisplayName("Load Name")]
        public XObject Name { get; set; }

        [DisplayName("User-Defined Info")]
        public XObject Description { get; set; }

        #region Converters
        /// <summary>
        /// One instance, with MaxBytes set to 30, is shared by Name, Location and Description.
        /// </summary>
        private static readonly ProviderEncoding ConvEncoding = new ProviderEncoding {MaxBytes = 30};

        private static readonly Provider<ModuleFeederType, string> ConvFeederType =
            new Provider<ModuleFeederType, string>(f => f.ToDisplayString());
        #endregion

        /// <summary>
        /// Reads each property without assigning it, so each must already be non-null when this
        /// body runs.
        /// </summary>
        public UnitTypicalSystemSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            Model.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            Model.ShowComparison = false;

            FeederType.Converter = ConvFeederType;

            Name.Converter = ConvEncoding;
            Location.Converter = ConvEncoding;
            Description.Converter = ConvEncoding;
        }
    }
}
