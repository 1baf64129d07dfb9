/*
 * Declares view-side watch classes for the A2750LM measurement modules, each deriving from
 * Watchable over a matching Modbus measurement type and exposing one XObject per displayed field.
 * The analog-input and RTD classes assign value converters to their fields in their constructors.
 * The two DO classes expose only identity and status fields and set no converter here.
 */
using LanvoNix.Modbus.A2750LM.Measure;
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace LanvoNix.View.A2750LM.Measure
{
    /// <summary>
    /// Data-Stuff ini untuk dibuatin GUI reader nya.
    /// </summary>
    public class MeasModuleDO2Watch : Watchable<StuffMeasDO2>
    {
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }

        public XObject DOStatus { get; set; }
    }


    /// <summary>
    /// Data-Stuff ini untuk dibuatin GUI reader nya.
    /// </summary>
    public class MeasModuleAIWatch : Watchable<StuffMeasAI>
    {
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }

        public XObject AIValue01 { get; set; }

        public XObject AIValue02 { get; set; }

        public XObject AIValue03 { get; set; }

        public XObject AIValue04 { get; set; }

        public XObject AIValue05 { get; set; }

        public XObject AIValue06 { get; set; }

        /// <summary>
        /// The base constructor runs before this body, so every AIValue property must already hold
        /// an object by then, or the assignment throws a NullReferenceException.
        /// </summary>
        public MeasModuleAIWatch()
        {
            //Setting Converter construction
            this.AIValue01.Converter = _ConstantsMeas.ConvStdAI;
            // All six channels share the same ConvStdAI converter, so they are scaled identically.
            this.AIValue02.Converter = _ConstantsMeas.ConvStdAI;
            this.AIValue03.Converter = _ConstantsMeas.ConvStdAI;
            this.AIValue04.Converter = _ConstantsMeas.ConvStdAI;
            this.AIValue05.Converter = _ConstantsMeas.ConvStdAI;
            this.AIValue06.Converter = _ConstantsMeas.ConvStdAI;
        }
    }


    /// <summary>
    /// Data-Stuff ini untuk dibuatin GUI reader nya.
    /// </summary>
    public class MeasModuleDOWatch : Watchable<StuffMeasDO>
    {
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }

        public XObject DOStatus { get; set; }
    }

}

namespace LanvoNix.View.A2750LM.Measure
{
    /// <summary>
    /// The RTD module's eight resistances and temperatures; the resistance scale follows the
    /// sensor type (PT100 / PT1000).
    /// </summary>
    public class MeasModuleRTDWatch : Watchable<StuffMeasRTD>
    {
        public XObject ModuleID { get; set; }
        public XObject SenseType { get; set; }
        public XObject Resistance1 { get; set; }
        public XObject Resistance2 { get; set; }
        public XObject Resistance3 { get; set; }
        public XObject Resistance4 { get; set; }
        public XObject Resistance5 { get; set; }
        public XObject Resistance6 { get; set; }
        public XObject Resistance7 { get; set; }
        public XObject Resistance8 { get; set; }
        public XObject Temperature1 { get; set; }
        public XObject Temperature2 { get; set; }
        public XObject Temperature3 { get; set; }
        public XObject Temperature4 { get; set; }
        public XObject Temperature5 { get; set; }
        public XObject Temperature6 { get; set; }
        public XObject Temperature7 { get; set; }
        public XObject Temperature8 { get; set; }

        /// <summary>
        /// Temperatures get one shared converter, while each resistance gets its own converter
        /// built from SenseType.
        /// </summary>
        public MeasModuleRTDWatch()
        {
            // The array holds the current property values, so setting Converter on t changes the
            // same objects the properties refer to.
            foreach (var t in new[] { Temperature1, Temperature2, Temperature3, Temperature4, Temperature5, Temperature6, Temperature7, Temperature8 })
                t.Converter = _ConstantsMeas.ConvTemperatureForRtd;
            // CreateConverterByRtdSense is called once per channel and receives the SenseType
            // object itself rather than a value read from it, giving eight separate converters.
            foreach (var r in new[] { Resistance1, Resistance2, Resistance3, Resistance4, Resistance5, Resistance6, Resistance7, Resistance8 })
                r.Converter = _ConstantsMeas.CreateConverterByRtdSense(SenseType);
        }
    }
}
