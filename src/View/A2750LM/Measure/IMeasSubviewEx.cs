/*
 * Turns one measurement payload into a WinForms panel, choosing the panel class by the payload's
 * module type. Each branch follows the same two steps: it builds the panel, then calls Apply with
 * the same data. The caller therefore receives a control that already shows the measurements. AI
 * and AI2 payloads share one panel class.
 */
using LanvoNix.Modbus.A2750LM;
using System.Windows.Forms;
using LanvoNix.Modbus.A2750LM.Measure;

namespace LanvoNix.View.A2750LM.Measure
{
    /// <summary>
    /// מתודה ליצירת פקד תצוגת מדידה לפי סוג המודול.
    /// </summary>
    public static class IMeasSubviewEx
    {
        /// <summary>
        /// Being an extension method, this can be called on a null data reference; reading
        /// ModuleType then throws NullReferenceException instead of returning null.
        /// </summary>
        internal static Control CreateControl(this StuffMeas data)
        {
            switch (data.ModuleType)
            {
                case ModuleTypeLIO.LM:
                    {
                        var control = new MeasLMSubview();
                        // Apply runs before the control is returned, so the panel holds its values
                        // before any caller adds it to a form.
                        control.Apply(data);
                        return control;
                    }
                case ModuleTypeLIO.DIO:
                    {
                        var control = new MeasModuleDIOSubView();
                        control.Apply(data);
                        return control;
                    }
                case ModuleTypeLIO.DI:
                    {
                        var control = new MeasModuleDISubView();
                        control.Apply(data);
                        return control;
                    }
                case ModuleTypeLIO.DO:
                    {
                        var control = new MeasModuleDOSubView();
                        control.Apply(data);
                        return control;
                    }
                case ModuleTypeLIO.DI2:
                    {
                        var control = new MeasModuleDI2SubView();
                        control.Apply(data);
                        return control;
                    }
                case ModuleTypeLIO.DO2:
                    {
                        var control = new MeasModuleDO2SubView();
                        control.Apply(data);
                        return control;
                    }
                // AI modules have no panel of their own: the AI2 panel shows their inputs.
                case ModuleTypeLIO.AI:
                    {
                        var control = new MeasModuleAI2SubView();
                        control.Apply(data);
                        return control;
                    }
                case ModuleTypeLIO.AI2:
                    {
                        var control = new MeasModuleAI2SubView();
                        control.Apply(data);
                        return control;
                    }
                case ModuleTypeLIO.RTD2:
                    {
                        var control = new MeasModuleRTDSubView();
                        control.Apply(data);
                        return control;
                    }
                // Any module type without a case, including values added to ModuleTypeLIO later,
                // yields null, so callers must check the result before placing it.
                default:
                    return null;
            }
        }
    }
}
