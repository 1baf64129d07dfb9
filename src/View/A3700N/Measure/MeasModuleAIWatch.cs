/*
 * Describes one analog-input measurement module as a module ID plus six channels, each with an
 * over-flag, a user-scaled value and a raw input value, all held as XObject properties of a
 * Watchable over StuffMeasAI. The constructor gives each channel property a converter taken from
 * _ConstantsMeas, grouped by kind, and gives ModuleID none.
 */
using System;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
    public class MeasModuleAIWatch:Watchable<StuffMeasAI>
    {
        #region Properties

        /// <summary>
        /// No converter is set for ModuleID in the constructor, unlike the eighteen channel
        /// properties.
        /// </summary>
        public XObject ModuleID { get; set; }
        /// <summary>
        /// Flags 1 to 6 are converted through the OverFlagStatus enum provider.
        /// </summary>
        public XObject OverFlag1 { get; set; }
        public XObject OverFlag2 { get; set; }
        public XObject OverFlag3 { get; set; }
        public XObject OverFlag4 { get; set; }
        public XObject OverFlag5 { get; set; }
        public XObject OverFlag6 { get; set; }
        /// <summary>
        /// Scaled values 1 to 6 use the associated-single provider ConvStdUnitCommon.
        /// </summary>
        public XObject UserScaledValue1 { get; set; }
        public XObject UserScaledValue2 { get; set; }
        public XObject UserScaledValue3 { get; set; }
        public XObject UserScaledValue4 { get; set; }
        public XObject UserScaledValue5 { get; set; }
        public XObject UserScaledValue6 { get; set; }
        /// <summary>
        /// Input values 1 to 6 use the ConvDigit2 single provider.
        /// </summary>
        public XObject InputValue1 { get; set; }
        public XObject InputValue2 { get; set; }
        public XObject InputValue3 { get; set; }
        public XObject InputValue4 { get; set; }
        public XObject InputValue5 { get; set; }
        public XObject InputValue6 { get; set; }

        #endregion

        public MeasModuleAIWatch()
        {
            // Each provider is read from _ConstantsMeas once into a local, and that same reference
            // is then assigned to all six properties of its group.
            ProviderEnum<OverFlagStatus> 
                overFlagProvider = _ConstantsMeas.ConvOverFlagStatus;
            ProviderSingle 
                digit2 = _ConstantsMeas.ConvDigit2;
            ProviderSingleAssociated
                userScaledValue = _ConstantsMeas.ConvStdUnitCommon;
            this.OverFlag1.Converter = overFlagProvider;
            this.OverFlag2.Converter = overFlagProvider;
            this.OverFlag3.Converter = overFlagProvider;
            this.OverFlag4.Converter = overFlagProvider;
            this.OverFlag5.Converter = overFlagProvider;
            this.OverFlag6.Converter = overFlagProvider;
            this.UserScaledValue1.Converter = userScaledValue;
            this.UserScaledValue2.Converter = userScaledValue;
            this.UserScaledValue3.Converter = userScaledValue;
            this.UserScaledValue4.Converter = userScaledValue;
            this.UserScaledValue5.Converter = userScaledValue;
            this.UserScaledValue6.Converter = userScaledValue;
            this.InputValue1.Converter = digit2;
            this.InputValue2.Converter = digit2;
            this.InputValue3.Converter = digit2;
            this.InputValue4.Converter = digit2;
            this.InputValue5.Converter = digit2;
            this.InputValue6.Converter = digit2;
        }
    }
}
