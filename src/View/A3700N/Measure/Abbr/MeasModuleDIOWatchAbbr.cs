/*
 * Binds a watchable view to StuffMeasAbbrDIO data and sets a value converter on each entry. It
 * exposes eight input channels, each with a logical value, a duality error, a rising hold and a
 * falling hold, plus two output remaining-time entries. The constructor reads three converters
 * from _ConstantsMeas once and gives the same instance to every entry in a group. The output
 * entries get no converter here.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    public class MeasModuleDIOWatchAbbr : Watchable<StuffMeasAbbrDIO>
    {
        /// <summary>
        /// Eight logical-value entries, one per input channel. Each one gets the contact-status
        /// converter in the constructor.
        /// </summary>
        public XObject DI_LogicalValue1 { get; set; }
        public XObject DI_LogicalValue2 { get; set; }
        public XObject DI_LogicalValue3 { get; set; }
        public XObject DI_LogicalValue4 { get; set; }
        public XObject DI_LogicalValue5 { get; set; }
        public XObject DI_LogicalValue6 { get; set; }
        public XObject DI_LogicalValue7 { get; set; }
        public XObject DI_LogicalValue8 { get; set; }

        /// <summary>
        /// Duality-error entries for inputs one to eight. Each one gets the duality-error-status
        /// converter.
        /// </summary>
        public XObject DI_DualityError1 { get; set; }
        public XObject DI_DualityError2 { get; set; }
        public XObject DI_DualityError3 { get; set; }
        public XObject DI_DualityError4 { get; set; }
        public XObject DI_DualityError5 { get; set; }
        public XObject DI_DualityError6 { get; set; }
        public XObject DI_DualityError7 { get; set; }
        public XObject DI_DualityError8 { get; set; }

        /// <summary>
        /// Rising-hold entries use the same holding-status converter as the falling-hold group, so
        /// both edge directions are converted the same way.
        /// </summary>
        public XObject DI_RisingHold1 { get; set; }
        public XObject DI_RisingHold2 { get; set; }
        public XObject DI_RisingHold3 { get; set; }
        public XObject DI_RisingHold4 { get; set; }
        public XObject DI_RisingHold5 { get; set; }
        public XObject DI_RisingHold6 { get; set; }
        public XObject DI_RisingHold7 { get; set; }
        public XObject DI_RisingHold8 { get; set; }

        /// <summary>
        /// Falling-hold entries, paired by index with the rising-hold entries above.
        /// </summary>
        public XObject DI_FallingHold1 { get; set; }
        public XObject DI_FallingHold2 { get; set; }
        public XObject DI_FallingHold3 { get; set; }
        public XObject DI_FallingHold4 { get; set; }
        public XObject DI_FallingHold5 { get; set; }
        public XObject DI_FallingHold6 { get; set; }
        public XObject DI_FallingHold7 { get; set; }
        public XObject DI_FallingHold8 { get; set; }

        /// <summary>
        /// Unlike every input entry, these two get no converter in the constructor.
        /// </summary>
        public XObject DO_RemainTime1 { get; set; }
        public XObject DO_RemainTime2 { get; set; }


        /// <summary>
        /// Every property is dereferenced here, so each one must already be non-null when this body
        /// runs. In C#, the base Watchable constructor runs before it.
        /// </summary>
        public MeasModuleDIOWatchAbbr()
        {
            // Each converter is read once into a local and shared, so all thirty-two assignments
            // below point to only three instances.
            var dualityError = _ConstantsMeas.ConvDualityErrorStatus;
            var holdingStatus = _ConstantsMeas.ConvHoldingStatus;
            var contactStatus = _ConstantsMeas.ConvContactStatus;

            // The eight contact-status assignments follow channel order, one to eight, to match
            // the property declarations.
            this.DI_LogicalValue1.Converter = contactStatus;
            this.DI_LogicalValue2.Converter = contactStatus;
            this.DI_LogicalValue3.Converter = contactStatus;
            this.DI_LogicalValue4.Converter = contactStatus;
            this.DI_LogicalValue5.Converter = contactStatus;
            this.DI_LogicalValue6.Converter = contactStatus;
            this.DI_LogicalValue7.Converter = contactStatus;
            this.DI_LogicalValue8.Converter = contactStatus;

            this.DI_DualityError1.Converter = dualityError;
            this.DI_DualityError2.Converter = dualityError;
            this.DI_DualityError3.Converter = dualityError;
            this.DI_DualityError4.Converter = dualityError;
            this.DI_DualityError5.Converter = dualityError;
            this.DI_DualityError6.Converter = dualityError;
            this.DI_DualityError7.Converter = dualityError;
            this.DI_DualityError8.Converter = dualityError;

            this.DI_RisingHold1.Converter = holdingStatus;
            this.DI_RisingHold2.Converter = holdingStatus;
            this.DI_RisingHold3.Converter = holdingStatus;
            this.DI_RisingHold4.Converter = holdingStatus;
            this.DI_RisingHold5.Converter = holdingStatus;
            this.DI_RisingHold6.Converter = holdingStatus;
            this.DI_RisingHold7.Converter = holdingStatus;
            this.DI_RisingHold8.Converter = holdingStatus;

            // The falling-hold group reuses holdingStatus rather than a separate converter.
            this.DI_FallingHold1.Converter = holdingStatus;
            this.DI_FallingHold2.Converter = holdingStatus;
            this.DI_FallingHold3.Converter = holdingStatus;
            this.DI_FallingHold4.Converter = holdingStatus;
            this.DI_FallingHold5.Converter = holdingStatus;
            this.DI_FallingHold6.Converter = holdingStatus;
            this.DI_FallingHold7.Converter = holdingStatus;
            this.DI_FallingHold8.Converter = holdingStatus;
        }
    }
}
