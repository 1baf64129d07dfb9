/*
 * Exposes one analog-input measurement record, typed by StuffMeasAI2, as watchable values: a
 * module ID, a module type and twelve analog channels. The constructor gives all twelve channels
 * the same standard analog-input converter, while ModuleID and ModuleType keep whatever converter
 * they already have.
 */
using System.Runtime.CompilerServices;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Properties;

namespace LanvoNix.View.A2750LM.Measure
{
    public class MeasModuleAI2Watch : Watchable<StuffMeasAI2>
    {
        public XObject ModuleID { get; set; }

        public XObject ModuleType { get; set; }

        public XObject AIValue01 { get; set; }

        public XObject AIValue02 { get; set; }

        public XObject AIValue03 { get; set; }

        public XObject AIValue04 { get; set; }

        public XObject AIValue05 { get; set; }

        public XObject AIValue06 { get; set; }

        public XObject AIValue07 { get; set; }

        public XObject AIValue08 { get; set; }

        public XObject AIValue09 { get; set; }

        public XObject AIValue10 { get; set; }

        public XObject AIValue11 { get; set; }

        public XObject AIValue12 { get; set; }

        /// <summary>
        /// Nothing here assigns the AIValue properties, so each must already hold an XObject when
        /// this body runs. In C# only the base Watchable&lt;StuffMeasAI2&gt; construction runs
        /// before it; otherwise each assignment throws NullReferenceException.
        /// </summary>
        public MeasModuleAI2Watch()
        {
            AIValue01.Converter = _ConstantsMeas.ConvStdAI;
            AIValue02.Converter = _ConstantsMeas.ConvStdAI;
            AIValue03.Converter = _ConstantsMeas.ConvStdAI;
            AIValue04.Converter = _ConstantsMeas.ConvStdAI;
            AIValue05.Converter = _ConstantsMeas.ConvStdAI;
            AIValue06.Converter = _ConstantsMeas.ConvStdAI;
            AIValue07.Converter = _ConstantsMeas.ConvStdAI;
            AIValue08.Converter = _ConstantsMeas.ConvStdAI;
            AIValue09.Converter = _ConstantsMeas.ConvStdAI;
            AIValue10.Converter = _ConstantsMeas.ConvStdAI;
            AIValue11.Converter = _ConstantsMeas.ConvStdAI;
            AIValue12.Converter = _ConstantsMeas.ConvStdAI;
        }
    }
}
