/*
 * Builds and matches the WinForms subviews that display one measurement module's data, and fills
 * labels that link a VOL parent module with its children. CreateControl first switches on module
 * type alone. For types that switch does not handle, it chooses by AC or DC voltage and, for an AC
 * MCU, by wiring value. It then applies the data to the new view and returns it, or null when
 * nothing matches. IsEquivalent checks an existing subview against new data on the same three
 * keys: type, voltage and wiring. SetTextParent and SetTextChildren show or hide the given labels
 * depending on whether a parent or child link exists.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    public static class IMeasSubviewEx
    {
        /// <summary>
        /// Every matched case creates a new view, passes it the data cast to that view's data type,
        /// and returns it at once, so the branches never fall through into one another.
        /// </summary>
        internal static Control CreateControl(this StuffMeas data)
        {
            // Data that does not implement IMeasWiring keeps ushort.MaxValue here. That value
            // equals neither 2 nor 3, so an AC MCU without wiring info gets the default view,
            // carrying MaxValue as its wiring value.
            var wir = ushort.MaxValue;
            var hasWire = data as IMeasWiring;
            if (hasWire != null) wir = hasWire.ModuleWiringValue;

            // These module types get the same view whatever their voltage, so this switch runs
            // before the voltage checks. A null data passes the `as` test above but throws here
            // when ModuleType is read.
            switch (data.ModuleType)
            {
                case MeasModuleType.DCM:
                    {
                        var view = new MeasDcmSubview();
                        // If the runtime type of data is not StuffMeasDcm, the `as` cast yields
                        // null and Apply receives null; the same holds for every cast in this
                        // method.
                        view.Apply(data as StuffMeasDcm);
                        return view;
                    }
                // GW and GWM share one view and one data type.
                case MeasModuleType.GW:
                case MeasModuleType.GWM:
                    {
                        var view = new MeasGwSubviewV2();
                        view.Apply(data as StuffMeasGw);
                        return view;
                    }
                case MeasModuleType.IO_DI1:
                    {
                        var view = new MeasIODI1Subview();
                        view.Apply(data as StuffMeasIODI1);
                        return view;
                    }
                case MeasModuleType.IO_DO1:
                    {
                        var view = new MeasIODO1Subview();
                        view.Apply(data as StuffMeasIODO1);
                        return view;
                    }
                case MeasModuleType.IO_AI1:
                    {
                        var view = new MeasIOAI1Subview();
                        view.Apply(data as StuffMeasIOAI1);
                        return view;
                    }
                case MeasModuleType.IO_AO1:
                    {
                        var view = new MeasIOAO1Subview();
                        view.Apply(data as StuffMeasIOAO1);
                        return view;
                    }
                case MeasModuleType.IO_RTD1:
                    {
                        var view = new MeasIORTD1Subview();
                        view.Apply(data as StuffMeasIORTD1);
                        return view;
                    }
                case MeasModuleType.IO_DI2:
                    {
                        var view = new MeasIODI2Subview();
                        view.Apply(data as StuffMeasIODI2);
                        return view;
                    }
                case MeasModuleType.IO_DO2:
                    {
                        var view = new MeasIODO2Subview();
                        view.Apply(data as StuffMeasIODO2);
                        return view;
                    }
                case MeasModuleType.IO_AI2:
                    {
                        var view = new MeasIOAI2Subview();
                        view.Apply(data as StuffMeasIOAI2);
                        return view;
                    }
                case MeasModuleType.IO_AO2:
                    {
                        var view = new MeasIOAO2Subview();
                        view.Apply(data as StuffMeasIOAO2);
                        return view;
                    }
                case MeasModuleType.IO_RTD2:
                    {
                        var view = new MeasIORTD2Subview();
                        view.Apply(data as StuffMeasIORTD2);
                        return view;
                    }
                case MeasModuleType.MVM:
                    {
                        var view = new MeasMvmSubview();
                        view.Apply(data as StuffMeasMvm);
                        return view;
                    }
                case MeasModuleType.SAL:
                    {
                        var view = new MeasSalSubview();
                        view.Apply(data as StuffMeasSal);
                        return view;
                    }
                case MeasModuleType.TEMP:
                    {
                        var view = new MeasTempSubview();
                        view.Apply(data as StuffMeasTemp);
                        return view;
                    }
            }

            #region AC

            // MCU and the CM types appear in both the AC and DC switches, so the voltage decides
            // which view they get.
            if (data.ModuleVoltage == VoltageType.AC)
            {
                // Wiring value 2 selects the single-phase two-wire view and 3 the single-phase
                // three-wire view. Any other value, such as 4 or the MaxValue fallback, goes to
                // the generic view.
                var is_1P2W = wir == 2;
                var is_1P3W = wir == 3;

                switch (data.ModuleType)
                {
                    // MCU
                    case MeasModuleType.MCU:
                        {
                            if (is_1P2W)
                            {
                                var view = new MeasMcuAcSubview1P2W(); // 単相２線選択
                                view.Apply(data as StuffMeasMcuAc);
                                return view;
                            }
                            else if (is_1P3W)
                            {
                                var view = new MeasMcuAcSubview1P3W(); // 単相３線選択
                                view.Apply(data as StuffMeasMcuAc);
                                return view;
                            }
                            else // デフォルト
                            {
                                // Only the generic view stores the wiring value; IsEquivalent
                                // later compares it against new data.
                                var view = new MeasMcuAcSubview { ModuleWiringValue = wir };
                                view.Apply(data as StuffMeasMcuAc);
                                return view;
                            }
                        }

                    // CM
                    case MeasModuleType.CM1P_OnePhase:
                    // Under AC, CMDR1P shares the common single-phase view. Under DC it has its
                    // own view.
                    case MeasModuleType.CMZ1P_OnePhase:
                    case MeasModuleType.CMD1P_OnePhase:
                    case MeasModuleType.CMDR1P_OnePhase:
                        {
                            var view = new MeasCm1PAcSubview();
                            view.Apply(data as StuffMeasCm1PAc);
                            return view;
                        }
                    // The OnePhase variants of three-phase CM modules use the three-feeder view,
                    // while the ThreePhase variants below use the three-phase view.
                    case MeasModuleType.CM3P_OnePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                    case MeasModuleType.CMD3P_OnePhase:
                    case MeasModuleType.CMM3P_OnePhase:
                        {
                            var view = new MeasCm3PAc3FeederSubview();
                            view.Apply(data as StuffMeasCm3PAc3Feeder);
                            return view;
                        }
                    // CMZ3P4W and CMMZ3P have only ThreePhase entries and no DC entry, so with DC
                    // voltage they reach the final null.
                    case MeasModuleType.CM3P_ThreePhase:
                    case MeasModuleType.CMZ3P_ThreePhase:
                    case MeasModuleType.CMZ3P4W_ThreePhase:
                    case MeasModuleType.CMM3P_ThreePhase:
                    case MeasModuleType.CMMZ3P_ThreePhase:
                        {
                            var view = new MeasCm3PAc3PhaseSubview();
                            view.Apply(data as StuffMeasCm3PAc3Phase);
                            return view;
                        }

                    // CMS
                    case MeasModuleType.CMS1P3F_OnePhase:
                        {
                            var view = new MeasCm1P3FAcSubview();
                            view.Apply(data as StuffMeasCm1P3FAc);
                            return view;
                        }
                    case MeasModuleType.CMS1P2F_OnePhase:
                        {
                            var view = new MeasCm1P2FAcSubview();
                            view.Apply(data as StuffMeasCm1P2FAc);
                            return view;
                        }
                    // This type has its own view but uses the same data type,
                    // StuffMeasCm3PAc3Phase, as the three-phase group above.
                    case MeasModuleType.CMS3P4W_ThreePhase:
                        {
                            var view = new MeasCm3P4WAcSubview();
                            view.Apply(data as StuffMeasCm3PAc3Phase);
                            return view;
                        }
                    case MeasModuleType.VOL:
                        {
                            var view = new MeasVolAcSubview();
                            view.Apply(data as StuffMeasVolAc);
                            return view;
                        }

                }

            }

            #endregion AC

            #region DC

            // Wiring plays no part in the DC choices.
            if (data.ModuleVoltage == VoltageType.DC)
            {
                switch (data.ModuleType)
                {
                    case MeasModuleType.MCU:
                        {
                            var view = new MeasMcuDcSubview();
                            view.Apply(data as StuffMeasMcuDc);
                            return view;
                        }

                    case MeasModuleType.CM1P_OnePhase:
                    case MeasModuleType.CMZ1P_OnePhase:
                    case MeasModuleType.CMD1P_OnePhase:
                        {
                            var view = new MeasCm1PDcSubview();
                            view.Apply(data as StuffMeasCm1PDc);
                            return view;
                        }
                    // CMDR1P gets a view of its own but the same StuffMeasCm1PDc data as the other
                    // single-phase DC types.
                    case MeasModuleType.CMDR1P_OnePhase:
                        {
                            var view = new MeasCmdr1PSubview();
                            view.Apply(data as StuffMeasCm1PDc);
                            return view;
                        }
                    case MeasModuleType.CM3P_OnePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                    case MeasModuleType.CMD3P_OnePhase:
                    case MeasModuleType.CMM3P_OnePhase:
                        {
                            var view = new MeasCm3PDcSubview();
                            view.Apply(data as StuffMeasCm3PDc);
                            return view;
                        }
                }

            }

            #endregion DC

            // This is reached when neither switch matches: for example, VOL or a ThreePhase CM
            // type with DC voltage, or a voltage that is neither AC nor DC. Callers must handle
            // null.
            return null;
        }


        /// <summary>
        /// Returns false if either argument is null. It also returns false when module type or
        /// voltage differs, or when both sides carry wiring values that differ. If only one side
        /// implements IMeasWiring, wiring is ignored. Example: a generic AC MCU view with wiring 4
        /// matches AC MCU data with wiring 4, but not the same data with wiring 2.
        /// </summary>
        internal static bool IsEquivalent(
            this IMeasSubview view, StuffMeas stuff)
        {
            if (view == null) return false;
            if (stuff == null) return false;

            if (view.ModuleType != stuff.ModuleType) return false;
            if (view.ModuleVoltage != stuff.ModuleVoltage) return false;

            var stfWir = stuff as IMeasWiring;
            if (stfWir != null)
            {
                var viwWir = view as IMeasWiring;
                // A view without wiring info is not compared, so a 1P2W view and data with wiring
                // 3 still count as equivalent when type and voltage match.
                if (viwWir != null) if (stfWir.ModuleWiringValue != viwWir.ModuleWiringValue) return false;
            }
            return true;
        }

        // 親Volを持つ子の場合
        internal static void SetTextParent(this IMeasVolChild children, params Control[] listCtrl)
        {
            // Both a null array and an empty array return here, because `null?.Any()` gives null
            // and null is not equal to true.
            if (listCtrl?.Any() != true) return;

            // Without a parent number, which includes a null children argument, every label is
            // hidden rather than left showing old text.
            if (children?.ModuleParent.HasValue != true)
            {
                foreach (var ue in listCtrl) ue.Visible = false;
            }
            else
            {
                // The "00" format pads an integer parent number to two digits, so a parent 5 gives
                // "≫ [05] VOL". The same text goes into every label.
                var s = string.Format("≫ [{0:00}] VOL", children.ModuleParent);
                foreach (var ue in listCtrl)
                {
                    ue.Visible = true;
                    ue.Text = s;
                }
            }
        }

        // 親Volの場合
        internal static void SetTextChildren(this IMeasVolParent parent, params Control[] listCtrl)
        {
            if (listCtrl?.Any() != true) return;

            // A null parent, a null child list and an empty child list are treated alike: all
            // labels are hidden.
            if (parent?.ModuleChildren?.Any() != true)
            {
                foreach (var ue in listCtrl) ue.Visible = false;
            }
            else
            {
                var s = string.Join(", ", parent.ModuleChildren.Select(f => f.GetName()));
                foreach (var ue in listCtrl)
                {
                    ue.Visible = true;
                    ue.Text = "≪ " + s;
                }
            }
        }
    }
}
