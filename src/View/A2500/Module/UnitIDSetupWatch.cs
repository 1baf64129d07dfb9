/*
 * Holds the unit ID settings of a module and changes how its ID is parsed to match the module
 * type. The constructor uses ID and Type right away, so the base constructor must already have set
 * them. Type is display-only and hidden from comparison. Each time Type changes, its handler reads
 * the new ModuleType and picks between the two static ID providers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    public class UnitIDSetupWatch : Watchable<StuffUnitIDSetup>
    {
        public XObject Order { get; set; }
        public XObject ID { get; set; }
        public XObject Model { get; set; }
        public XObject Type { get; set; }

        public UnitIDSetupWatch() : base()
        {
            // The ID starts with the non-rotary provider until a Type change says otherwise.
            ID.Converter = ConvID;
            Type.ShowComparison = false;
            Type.DisplayOnly = true;
            Type.PropertyChanged += Type_PropertyChanged;
        }
        private void Type_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A sender that is not an XObject, or a Parameter that is not a ModuleType, leaves the
            // current ID converter as it is.
            var cover = sender as XObject; if (cover == null)
                return;
            ModuleType value;
            switch (cover.Parameter)
            {
                case ModuleType x:
                    value = x;
                    break;
                default:
                    return;
            }

            ID.Converter = ModuleTypeEx.IsRotaryType(value)
                ? (IParseProvider)ConvIDRotary
                : ConvID;
        }
        /// <summary>
        /// Besides its range arguments, this provider lists 255 as an extra singular value and
        /// annotates it with the cleared-ID remark.
        /// </summary>
        public static ProviderUshortSingular ConvID = new ProviderUshortSingular(0, 39, null)
        {
            ValuesSingular = new List<ushort>() { 255 },
            Annotation = AnnotationRemark.IDCleared.Desc
        };

        /// <summary>
        /// The rotary provider only formats the ushort as text and sets no range.
        /// </summary>
        public static Provider<ushort, string> ConvIDRotary = new Provider<ushort, string>(
            f => $"{f}");
    }
}
