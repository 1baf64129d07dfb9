/*
 * Builds the WinForms control that shows one module's peak measurements, choosing the subview
 * class from the data's ModuleType. Each branch creates its subview, sets Alias from the caller,
 * then calls Apply with the data before returning it as a plain Control. Only the Main branch also
 * receives the IP address, through Assign after Apply. Any type without a case yields null, so
 * callers must check the result before adding it to a form.
 */
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public static class IMeasSubviewPeakEx
    {
        /// <summary>
        /// data must not be null, since its ModuleType is read at once; ipAddress is used only when
        /// the module is the main unit.
        /// </summary>
        internal static Control CreateControl(StuffMeasPeak data, DaldadexType alias, string ipAddress)
        {
            switch (data.ModuleType)
            {
                case ModuleType.Main:
                    // Alias is set in the initializer so it is already in place when Apply fills
                    // the view.
                    MeasMainSubviewPeak3 subviewMain = new MeasMainSubviewPeak3
                                                       {
                                                           Alias = alias
                                                       };
                    subviewMain.Apply(data);
                    // Assign runs after Apply and only here; none of the module subviews below
                    // take an address.
                    subviewMain.Assign(ipAddress);
                    return subviewMain;

                // Every module subview follows the same steps: construct with Alias, Apply the
                // data, return it; a new ModuleType needs its own case here.
                case ModuleType.AI:
                    MeasModuleAISubviewPeak subviewAI = new MeasModuleAISubviewPeak
                                                        {
                                                            Alias = alias
                                                        };
                    subviewAI.Apply(data);
                    return subviewAI;

                case ModuleType.AO:
                    MeasModuleAOSubviewPeak subviewAO = new MeasModuleAOSubviewPeak
                                                        {
                                                            Alias = alias
                                                        };
                    subviewAO.Apply(data);
                    return subviewAO;

                case ModuleType.A4D2:
                    MeasModuleA4D2SubviewPeak subviewA4D2 = new MeasModuleA4D2SubviewPeak
                                                            {
                                                                Alias = alias
                                                            };
                    subviewA4D2.Apply(data);
                    return subviewA4D2;

                case ModuleType.A2D4:
                    MeasModuleA2D4SubviewPeak subviewA2D4 = new MeasModuleA2D4SubviewPeak
                                                            {
                                                                Alias = alias
                                                            };
                    subviewA2D4.Apply(data);
                    return subviewA2D4;

                case ModuleType.DC:
                    MeasModuleDCSubviewPeak subviewDC = new MeasModuleDCSubviewPeak
                                                        {
                                                            Alias = alias
                                                        };
                    subviewDC.Apply(data);
                    return subviewDC;

                case ModuleType.RTD:
                    MeasModuleRTDSubviewPeak subviewRTD = new MeasModuleRTDSubviewPeak
                                                          {
                                                              Alias = alias
                                                          };
                    subviewRTD.Apply(data);
                    return subviewRTD;

                case ModuleType.ELD:
                    MeasModuleELDSubviewPeak subviewELD = new MeasModuleELDSubviewPeak
                                                          {
                                                              Alias = alias
                                                          };
                    subviewELD.Apply(data);
                    return subviewELD;

                case ModuleType.TEMP:
                    MeasModuleTEMPSubviewPeak subviewTEMP = new MeasModuleTEMPSubviewPeak
                                                            {
                                                                Alias = alias
                                                            };
                    subviewTEMP.Apply(data);
                    return subviewTEMP;
            }

            // A ModuleType with no case, including values outside the listed ones, falls through
            // to null instead of throwing.
            return null;
        }
    }
}
