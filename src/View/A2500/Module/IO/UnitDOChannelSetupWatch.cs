/*
 * Exposes one digital-output channel's setup, backed by StuffUnitDOChannelSetup, as XObject fields
 * for a property view. The address, model, module and channel fields are display-only with no
 * comparison, and the rest get converters. The Type field drives the others: whenever it raises
 * PropertyChanged, the handler reads its ModuleDOModePair and swaps the converters of the period,
 * on-time and hold-time fields. A field the chosen mode does not use gets a blank-string
 * converter. All converters are static fields shared by every instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module.IO
{
    public class UnitDOChannelSetupWatch : WatchableSmart<StuffUnitDOChannelSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject Model { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ChannelID { get; set; }

        [DisplayName("Polarity")]
        public XObject Polarity{get;set;}
        [DisplayName("Type")]
        public XObject Type{get;set;}
        [DisplayName("Pulse Period [sec]")]
        public XObject Period{get;set;}
        [DisplayName("Pulse On Time [sec]")]
        public XObject OnTime{get;set;}
        [DisplayName("DO Hold Time [sec]")]
        public XObject HoldTime{get;set;}
        [DisplayName("DO Control")]
        public XObject DOControl{get;set;}
        [DisplayName("Counter Reset")]
        public XObject ResetCommand{get;set;}

        /// <summary>
        /// Dereferences each XObject property, so all must be non-null here. The converters set
        /// below match the pulse and definite-time branches of Type_PropertyChanged, so they stay
        /// in force until Type first raises PropertyChanged.
        /// </summary>
        public UnitDOChannelSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            Model.DisplayOnly = true;
            ChannelID.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            Model.ShowComparison = false;
            ChannelID.ShowComparison = false;


            Polarity.Converter = ConvPolarity;
            Type.Converter = ConvDOTypePair;
            Period.Converter = ConvPeriod;
            OnTime.Converter = ConvOnTime;
            HoldTime.Converter = ConvTimeout;
            DOControl.Converter = ConvDOControl;
            ResetCommand.Converter = ConvResetCommand;

            Type.PropertyChanged += Type_PropertyChanged;
        }

        void Type_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The as-cast gives null when Parameter is not a ModuleDOModePair; opt?.DOMode is then
            // null, matches no case and takes the default, pulse branch.
            var opt = Type.Parameter as ModuleDOModePair;
            switch (opt?.DOMode)
            {
                case ModuleDOMode.Pulse:
                default:
                    Period.Converter = ConvPeriod;
                    OnTime.Converter = ConvOnTime;
                    break;
                
                // Latch mode uses no period or on-time, so both fields switch to ConvNotUsed,
                // which renders any value as an empty string.
                case ModuleDOMode.Latch:
                    Period.Converter = ConvNotUsed;
                    OnTime.Converter = ConvNotUsed;
                    break;
            }
            //HoldTime converter
            switch (opt?.HoldMode)
            {
                // Continuous and self-resetting keep no timed hold, so hold time shows as unused; only a
                // definite-time hold edits it.
                case ModuleDOHoldMode.Continuous:
                case ModuleDOHoldMode.SelfResetting:
                    HoldTime.Converter = ConvNotUsed;
                    break;
                case ModuleDOHoldMode.DefiniteTime:
                // A null pair or an unlisted hold mode lands here and keeps hold time editable.
                default:
                    HoldTime.Converter = ConvTimeout;
                    break;
            }
        }

        public static ProviderEnum<ModulePolarity> ConvPolarity = new ProviderEnum<ModulePolarity>(f=>f.ToString());
        public static ProviderEnum<ModuleResetCommand> ConvResetCommand = new ProviderEnum<ModuleResetCommand>(f=>f.ToString());
        public static ProviderEnum<ModuleDOControl> ConvDOControl = new ProviderEnum<ModuleDOControl>(f=>f.ToString());
        /// <summary>
        /// Unlike the other converters, this one is readonly, and it shows a mode pair by its
        /// ToString text.
        /// </summary>
        public static readonly Provider<ModuleDOModePair,string> ConvDOTypePair = new Provider<ModuleDOModePair,string>(f=>f.ToString());
        public static ProviderUshortExponentV2 ConvPeriod = new ProviderUshortExponentV2(20, 20000, 3, 2, 200);
        public static ProviderUshortExponentV2 ConvOnTime = new ProviderUshortExponentV2(10, 20000, 3, 2, 100);
        public static ProviderUshort ConvTimeout = new ProviderUshort(1, 59999, 10);
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f=>string.Empty);
    }
}
