/*
 * Exposes one analog-input channel's setup, backed by StuffUnitAIChannelSetup, as XObject fields
 * for a property view. The constructor makes the address, model, module and channel fields
 * display-only with no comparison. It also attaches a shared static converter to each editable
 * field: input type, high and low values, and averaging window.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module.IO
{
    public class UnitAIChannelSetupWatch : WatchableSmart<StuffUnitAIChannelSetup>
    {
        public XObject IPAddress { get; set; }
        public XObject Model { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ChannelID { get; set; }

        [DisplayName("Type")]
        public XObject InputType { get; set; }
        [DisplayName("High value")]
        public XObject HighValue { get; set; }
        [DisplayName("Low value")]
        public XObject LowValue { get; set; }
        [DisplayName("Average Size [ms]")]
        public XObject WindowSize { get; set; }

        /// <summary>
        /// Dereferences every XObject property directly, so each must already be non-null when this
        /// body runs.
        /// </summary>
        public UnitAIChannelSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            Model.DisplayOnly = true;
            ChannelID.DisplayOnly = true;

            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            Model.ShowComparison = false;
            ChannelID.ShowComparison = false;

            InputType.Converter = ConvInputType;
            HighValue.Converter = ConvHighValue;
            LowValue.Converter = ConvLowValue;
            WindowSize.Converter = ConvWindowSize;
        }

        /// <summary>
        /// Static converters are shared by every instance; the input type lists enum members by
        /// their ToDisplayString text.
        /// </summary>
        static public ProviderEnum<ModuleAIInputType> ConvInputType = new ProviderEnum<ModuleAIInputType>(f=>f.ToDisplayString());
        static public ProviderSingle ConvHighValue = new ProviderSingle(-999999.9f, 999999.9f, 1, 20f);
        static public ProviderSingle ConvLowValue = new ProviderSingle(-999999.9f, 999999.9f, 1, 4f);
        static public ProviderUshortStep ConvWindowSize = new ProviderUshortStep(1, 30, 20) { Step = 10, DisplayFormat = "F0" };

        
    }
}
