using System.Windows.Forms;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Abbr;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    public static class IMeasSubviewAbbrEx
    {
        /// <summary>
        /// Builds the abbreviation panel for one module record and fills it from data; null for a
        /// module type that has no abbreviation panel.
        /// </summary>
        internal static Control CreateControl(StuffMeasAbbr data)
        {
            IMeasSubviewAbbr result;
            switch (data.ModuleType)
            {
                case ModuleType.Main: result = new MeasMainSubviewAbbr(); break;
                case ModuleType.DIO: result = new MeasModuleDIOSubviewAbbr(); break;
                case ModuleType.DI: result = new MeasModuleDISubviewAbbr(); break;
                case ModuleType.DO: result = new MeasModuleDOSubviewAbbr(); break;
                case ModuleType.AI: result = new MeasModuleAISubviewAbbr(); break;
                case ModuleType.AO: result = new MeasModuleAOSubviewAbbr(); break;
                case ModuleType.DC: result = new MeasModuleDCSubviewAbbr(); break;
                case ModuleType.RTD: result = new MeasModuleRTDSubviewAbbr(); break;
                default: return null;
            }
            result.Apply(data);
            return result as Control;
        }
    }
}
