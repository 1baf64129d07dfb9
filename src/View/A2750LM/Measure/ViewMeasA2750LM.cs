using LanvoNix.Modbus.A2750LM.Measure;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A2750LM.Measure
{
    /// <summary>
    /// Data-Stuff ini untuk dibuatin GUI reader nya.
    /// </summary>
    public class MeasModuleDO2Watch : Watchable<StuffMeasDO2>
    {
        /// <summary>
        /// ID and type identify which add-on module these readings come from.
        /// </summary>
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }

        /// <summary>
        /// Status is shown as read from the module; unlike the AI values, no converter is set here.
        /// </summary>
        public XObject DOStatus { get; set; }
    }


    /// <summary>
    /// Data-Stuff ini untuk dibuatin GUI reader nya.
    /// </summary>
    public class MeasModuleAIWatch : Watchable<StuffMeasAI>
    {
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }

        /// <summary>
        /// AIValue01 to AIValue06 are the module's six analog inputs, in input order.
        /// </summary>
        public XObject AIValue01 { get; set; }

        public XObject AIValue02 { get; set; }

        public XObject AIValue03 { get; set; }

        public XObject AIValue04 { get; set; }

        public XObject AIValue05 { get; set; }

        public XObject AIValue06 { get; set; }

        /// <summary>
        /// Each AI value gets the same converter, so all six are shown the same way. Base
        /// constructors run before this body, so the six properties must already hold objects here.
        /// </summary>
        public MeasModuleAIWatch()
        {
            //Setting Converter construction
            this.AIValue01.Converter = _ConstantsMeas.ConvStdAI;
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
