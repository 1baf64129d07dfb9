/*
 * Binds the summary screen's labels for control-error diagnostics, operation limits,
 * breaker/inverter trips and the external alarm to event items held in _viewSource, and supplies
 * the handlers that turn each item's state into label text, colour, visibility or a count. Each
 * Initialize method builds ProviderViaMethod converters, each a lambda that fixes the possible
 * outcomes and calls a FormatHandler, then registers bindings through BizBinding.AddBinding2. Each
 * registration names a control, a source item, the control property to drive and the item's
 * Parameter. The handlers first cast the incoming value to the item type they expect. A failed
 * cast or an unlisted enum value gives the "disabled" outcome, while the count handlers return the
 * input unchanged. The Initialize methods read _viewSource members when they run, so _viewSource
 * must already be assigned.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Summary
{
    public partial class SumEventSubviewPC : UserControl
    {
        /// <summary>
        /// Wires the four command/feedback check rows. Each row has a title label, a function label
        /// showing Fault/L.Alarm/Disable, a count label and an occurrence indicator, all driven by
        /// the same ItemEventControlError source.
        /// </summary>
        private void InitializeBindingErrorCheck()
        {
            // Occurrence background colours: red marks a fault, orange a latched alarm, and white
            // means nothing is active.
            var red = Color.FromArgb(192, 80, 77); 
            var orange = Color.FromArgb(237, 125, 49); 
            var white = Color.White; 
            // Shared enabled/disabled text colours, so these rows match the rest of the view.
            var colorEnable = _Constants.ColorEnabled;
            var colorDisable = _Constants.ColorDisabled;


            //ForeColor
            var titles = new[]
            {
                new
                {
                    // Title label paired with the source item whose function setting decides
                    // whether the title looks enabled.
                    Title = usNameStartCommandCheck,
                    Target = _viewSource.StartCommandCheck
                },
                new
                {
                    Title = usNameRunCheckBack,
                    Target = _viewSource.RunCheckBack
                },
                new
                {
                    Title = usNameStopCommandCheck,
                    Target = _viewSource.StopCommandCheck
                },
                new
                {
                    Title = usNameStopCheckBack,
                    Target = _viewSource.StopCheckBack
                }
            };

            // Enabled colour for both Fault and LatchedAlarm and the disabled colour otherwise, so
            // a title greys out only when its diagnostic is off or the value is not an
            // ItemEventControlError.
            var titleValueProvider = new ProviderViaMethod(null, value => this.FormatHandler_ErrorFunc(value,
                colorEnable,
                colorEnable,
                colorDisable
                ));

            // One provider instance serves all four titles because it only captures fixed colours
            // and has no per-row state.
            foreach (var f in titles)
            {
                // Drives the title's ForeColor from the item's Parameter through
                // titleValueProvider.
                BizBinding.AddBinding2(
                    f.Title,
                    f.Target,
                    c => c.ForeColor,
                    i => i.Parameter,
                    titleValueProvider);
            }

            //Each Protect
            var itemEvents_Diagnosis = new[]
            {
                new
                {
                    // Function, count and occurrence controls of one row, all bound to the same
                    // Target item.
                    Func = usAlarmFuncStartCommandCheck, 
                    Count = usAlarmCountStartCommandCheck,
                    Occur = usAlarmOccurStartCommandCheck, 
                    Target = _viewSource.StartCommandCheck
                },
                new
                {
                    Func = usAlarmFuncRunCheckBack, 
                    Count = usAlarmCountRunCheckBack,
                    Occur = usAlarmOccurRunCheckBack,
                    Target = _viewSource.RunCheckBack
                },
                new
                {
                    Func = usAlarmFuncStopCommandCheck, 
                    Count = usAlarmCountStopCommandCheck,
                    Occur = usAlarmOccurStopCommandCheck,
                    Target = _viewSource.StopCommandCheck
                },
                new
                {
                    Func = usAlarmFuncStopCheckBack, 
                    Count = usAlarmCountStopCheckBack, 
                    Occur = usAlarmOccurStopCheckBack,
                    Target = _viewSource.StopCheckBack
                }
            };

            // Argument order follows FormatHandler_ErrorFunc (fault, latched alarm, disable). For
            // example, a LatchedAlarm item shows "L.Alarm" and a Disable item shows "Disable".
            var itemValueProviderTextF = new ProviderViaMethod(null, value => this.FormatHandler_ErrorFunc(value,
                "Fault", 
                "L.Alarm",
                "Disable"
                ));

            // The function label uses the same enabled/disabled colour rule as the titles.
            var itemValueProviderColorF = new ProviderViaMethod(null, value => this.FormatHandler_ErrorFunc(value,
                colorEnable,
                colorEnable,
                colorDisable
                ));

            // Yields a bool for the Visible bindings: true while the diagnostic is Fault or
            // LatchedAlarm, false when disabled.
            var itemValueProviderVisibleF = new ProviderViaMethod(null, value => this.FormatHandler_ErrorFunc(value,
                true,
                true,
                false
                ));

            // The count comes from whichever counter matches the current function, so switching an
            // item from Fault to LatchedAlarm switches the figure shown.
            var itemValueProviderTextC = new ProviderViaMethod(null, value => this.FormatHandler_ErrorCount(value));

            // Red for an active fault, orange for an active latched alarm, white when not
            // occurring or disabled.
            var itemValueProviderColorO = new ProviderViaMethod(null, value => this.FormatHandler_ErrorOccurence(value,
                red,
                orange,
                white
                ));


            // Each row gets five bindings. Two drive the function label's text and colour, one the
            // count text, and two the occurrence indicator's background and visibility.
            foreach (var f in itemEvents_Diagnosis)
            {
                BizBinding.AddBinding2(
                    f.Func,
                    f.Target,
                    c => c.Text,
                    i => i.Parameter,
                    itemValueProviderTextF);

                // Same control as the previous binding but a different property, so text and
                // colour update from the same source.
                BizBinding.AddBinding2(
                    f.Func,
                    f.Target,
                    c => c.ForeColor,
                    i => i.Parameter,
                    itemValueProviderColorF);

                // The count label receives whatever FormatHandler_ErrorCount returns: a counter,
                // 0, or the raw value when the cast fails.
                BizBinding.AddBinding2(
                    f.Count,
                    f.Target,
                    c => c.Text,
                    i => i.Parameter,
                    itemValueProviderTextC);

                // The background reflects whether the event is occurring, and which kind.
                BizBinding.AddBinding2(
                    f.Occur,
                    f.Target,
                    c => c.BackColor,
                    i => i.Parameter,
                    itemValueProviderColorO);

                // Visibility of the occurrence indicator follows the function setting, not the
                // occurrence flag. A disabled check hides the indicator, while an enabled one
                // stays visible with a white background until it occurs.
                BizBinding.AddBinding2(
                    f.Occur,
                    f.Target,
                    c => c.Visible,
                    i => i.Parameter,
                    itemValueProviderVisibleF);
            }
        }

        /// <summary>
        /// Wires the five operation-limit rows the same way as the error rows, minus a count label,
        /// using ItemEventOperLimit items and Alarm/Caution/Disable outcomes.
        /// </summary>
        private void InitializeBindingOperationLimit()
        {
            var orange = Color.FromArgb(237, 125, 49);
            // Occurrence colours here are orange for Alarm and yellow for Caution, with white when
            // nothing is active.
            var yellow = Color.FromArgb(255, 192, 0);
            var white = Color.White; 
            var colorEnable = _Constants.ColorEnabled;
            var colorDisable = _Constants.ColorDisabled;

            //ForeColor
            var titles = new[]
            {
                new
                {
                    // Titles for operation time, non-operation time, start count, average start
                    // current and average start time limits.
                    Title = usNameOperTimeLimit,
                    Target = _viewSource.OperTimeLimit
                },
                new
                {
                    Title = usNameNonOperTimeLimit,
                    Target = _viewSource.NonOperTimeLimit
                },
                new
                {
                    Title = usNameStartsCountLimit,
                    Target = _viewSource.StartsCountLimit
                },
                new
                {
                    Title = usNameAvgStartCurrLimit,
                    Target = _viewSource.AvgStartCurrLimit
                },
                new
                {
                    Title = usNameAvgStartTimeLimit,
                    Target = _viewSource.AvgStartTimeLimit
                }
            };

            // The title looks enabled for Alarm or Caution and disabled for Disable or a
            // non-ItemEventOperLimit value.
            var titleValueProvider = new ProviderViaMethod(null, value => this.FormatHandler_LimitFunc(value,
                colorEnable,
                colorEnable,
                colorDisable
                ));

            foreach (var f in titles)
            {
                BizBinding.AddBinding2(
                    f.Title,
                    f.Target,
                    c => c.ForeColor,
                    i => i.Parameter,
                    titleValueProvider);
            }

            //Each Protect
            var itemEvents_Limit = new[]
            {
                new
                {
                    // Limit rows carry only function and occurrence controls; no count is shown.
                    Func = usAlarmFuncOperTimeLimit,
                    Occur = usAlarmOccurOperTimeLimit, 
                    Target = _viewSource.OperTimeLimit
                },
                new
                {
                    Func = usAlarmFuncNonOperTimeLimit,
                    Occur = usAlarmOccurNonOperTimeLimit, 
                    Target = _viewSource.NonOperTimeLimit
                },
                new
                {
                    Func = usAlarmFuncStartsCountLimit, 
                    Occur = usAlarmOccurStartsCountLimit, 
                    Target = _viewSource.StartsCountLimit
                },
                new
                {
                    Func = usAlarmFuncAvgStartCurrLimit, 
                    Occur = usAlarmOccurAvgStartCurrLimit,
                    Target = _viewSource.AvgStartCurrLimit
                },
                new
                {
                    Func = usAlarmFuncAvgStartTimeLimit, 
                    Occur = usAlarmOccurAvgStartTimeLimit,
                    Target = _viewSource.AvgStartTimeLimit
                }
            };

            // Argument order follows FormatHandler_LimitFunc (alarm, caution, disable). A Caution
            // item therefore reads "Caution".
            var itemValueProviderTextF = new ProviderViaMethod(null, value => this.FormatHandler_LimitFunc(value,
                "Alarm", 
                "Caution",
                "Disable"
                ));

            // The function label's ForeColor uses the same rule as the title.
            var itemValueProviderColorF = new ProviderViaMethod(null, value => this.FormatHandler_LimitFunc(value,
                colorEnable,
                colorEnable,
                colorDisable
                ));

            // The occurrence indicator is shown only while the limit function is Alarm or Caution.
            var itemValueProviderVisibleF = new ProviderViaMethod(null, value => this.FormatHandler_LimitFunc(value,
                true,
                true,
                false
                ));

            // Maps to FormatHandler_LimitOccurence's (alarm, caution, disable) colours. An
            // occurring Caution limit turns yellow and an occurring Alarm limit turns orange.
            var itemValueProviderColorO = new ProviderViaMethod(null, value => this.FormatHandler_LimitOccurence(value,
                orange,
                yellow,
                white
                ));


            // Four bindings per limit row: function text and colour, occurrence background and
            // visibility.
            foreach (var f in itemEvents_Limit)
            {
                BizBinding.AddBinding2(
                    f.Func,
                    f.Target,
                    c => c.Text,
                    i => i.Parameter,
                    itemValueProviderTextF);

                BizBinding.AddBinding2(
                    f.Func,
                    f.Target,
                    c => c.ForeColor,
                    i => i.Parameter,
                    itemValueProviderColorF);

                // Background reflects the live occurrence state of the limit.
                BizBinding.AddBinding2(
                    f.Occur,
                    f.Target,
                    c => c.BackColor,
                    i => i.Parameter,
                    itemValueProviderColorO);

                // As with the error rows, visibility depends on the function setting rather than
                // on occurrence.
                BizBinding.AddBinding2(
                    f.Occur,
                    f.Target,
                    c => c.Visible,
                    i => i.Parameter,
                    itemValueProviderVisibleF);
            }
        }

        /// <summary>
        /// Wires the breaker and inverter trip rows and the external alarm row. Each uses
        /// two-outcome handlers (enabled/disabled) instead of the three-way mappings above.
        /// </summary>
        private void InitializeBindingExternal()
        {
            var red = Color.FromArgb(192, 80, 77); 
            var orange = Color.FromArgb(237, 125, 49);
            var white = Color.White; 
            var colorEnable = _Constants.ColorEnabled;
            var colorDisable = _Constants.ColorDisabled;

            //Mccb
            var titleVP = new ProviderViaMethod(null, value => this.FormatHandler_MccbFunc(value, 
                colorEnable, 
                colorDisable
                ));
            
            // Function text is "Fault" when enabled and "Disable" otherwise; the same provider
            // instances serve all four trip rows.
            var itemFuncVP = new ProviderViaMethod(null, value => this.FormatHandler_MccbFunc(value, 
                "Fault",
                "Disable"
                ));
            
            // Enabled/disabled ForeColor for the trip function labels.
            var itemColorVP = new ProviderViaMethod(null, value => this.FormatHandler_MccbFunc(value, 
                colorEnable,
                colorDisable
                ));
            
            // Yields the Visible flag for each trip occurrence indicator from the function
            // setting.
            var itemVisibleVP = new ProviderViaMethod(null, value => this.FormatHandler_MccbFunc(value, 
                true,
                false
                ));

            // Red when a trip is active, white otherwise.
            var itemOccurence = new ProviderViaMethod(null, value => this.FormatHandler_MccbOccurence(value,
                red,
                white
                ));


            // Five bindings per trip row: title colour, function text and colour, occurrence
            // background and visibility. MccbTrip, InvMccbTrip, InvFault1 and InvFault2 repeat
            // this pattern with their own controls.
            BizBinding.AddBinding2(usNameMccb, _viewSource.MccbTrip, c => c.ForeColor, i => i.Parameter, titleVP);
            BizBinding.AddBinding2(usFaultFuncMccb, _viewSource.MccbTrip, c => c.Text, i => i.Parameter, itemFuncVP);
            BizBinding.AddBinding2(usFaultFuncMccb, _viewSource.MccbTrip, c => c.ForeColor, i => i.Parameter, itemColorVP);
            BizBinding.AddBinding2(usFaultOccurMccb, _viewSource.MccbTrip, c => c.BackColor, i => i.Parameter, itemOccurence);
            BizBinding.AddBinding2(usFaultOccurMccb, _viewSource.MccbTrip, c => c.Visible, i => i.Parameter, itemVisibleVP);

            //InvMccb
            BizBinding.AddBinding2(usNameInvMccb, _viewSource.InvMccbTrip, c => c.ForeColor, i => i.Parameter, titleVP);
            // Same providers as the Mccb row, applied to the inverter breaker controls.
            BizBinding.AddBinding2(usFaultFuncInvMccb, _viewSource.InvMccbTrip, c => c.Text, i => i.Parameter, itemFuncVP);
            BizBinding.AddBinding2(usFaultFuncInvMccb, _viewSource.InvMccbTrip, c => c.ForeColor, i => i.Parameter, itemColorVP);
            BizBinding.AddBinding2(usFaultOccurInvMccb, _viewSource.InvMccbTrip, c => c.BackColor, i => i.Parameter, itemOccurence);
            BizBinding.AddBinding2(usFaultOccurInvMccb, _viewSource.InvMccbTrip, c => c.Visible, i => i.Parameter, itemVisibleVP);

            //InvFault1
            BizBinding.AddBinding2(usNameInvFault1, _viewSource.InvFault1, c => c.ForeColor, i => i.Parameter, titleVP);
            BizBinding.AddBinding2(usFaultFuncInvFault1, _viewSource.InvFault1, c => c.Text, i => i.Parameter, itemFuncVP);
            BizBinding.AddBinding2(usFaultFuncInvFault1, _viewSource.InvFault1, c => c.ForeColor, i => i.Parameter, itemColorVP);
            BizBinding.AddBinding2(usFaultOccurInvFault1, _viewSource.InvFault1, c => c.BackColor, i => i.Parameter, itemOccurence);
            BizBinding.AddBinding2(usFaultOccurInvFault1, _viewSource.InvFault1, c => c.Visible, i => i.Parameter, itemVisibleVP);

            //InvFault2
            BizBinding.AddBinding2(usNameInvFault2, _viewSource.InvFault2, c => c.ForeColor, i => i.Parameter, titleVP);
            BizBinding.AddBinding2(usFaultFuncInvFault2, _viewSource.InvFault2, c => c.Text, i => i.Parameter, itemFuncVP);
            BizBinding.AddBinding2(usFaultFuncInvFault2, _viewSource.InvFault2, c => c.ForeColor, i => i.Parameter, itemColorVP);
            BizBinding.AddBinding2(usFaultOccurInvFault2, _viewSource.InvFault2, c => c.BackColor, i => i.Parameter, itemOccurence);
            BizBinding.AddBinding2(usFaultOccurInvFault2, _viewSource.InvFault2, c => c.Visible, i => i.Parameter, itemVisibleVP);


            //External Alarm
            var titleValueProvider = new ProviderViaMethod(null, value => this.FormatHandler_ExtAlarmFunc(value,
                colorEnable,
                colorDisable
                ));

            // The external alarm reads "Alarm" when enabled, unlike the trip rows, which read
            // "Fault".
            var itemTextValueProvider = new ProviderViaMethod(null, value => this.FormatHandler_ExtAlarmFunc(value,
                "Alarm", 
                "Disable"
                ));

            var itemColorValueProvider = new ProviderViaMethod(null, value => this.FormatHandler_ExtAlarmFunc(value, 
                colorEnable,
                colorDisable
                ));

            var itemVisiblevalueProvider = new ProviderViaMethod(null, value => this.FormatHandler_ExtAlarmFunc(value, 
                true,
                false
                ));

            // An active external alarm turns the indicator orange, otherwise white.
            var itemColorOccurence = new ProviderViaMethod(null, value => this.FormatHandler_ExtAlarmOccurence(value,
                orange, 
                white
                ));


            // External alarm bindings follow the same five-binding layout as the trip rows.
            BizBinding.AddBinding2(usNameExtern, _viewSource.ExternalAlarm, c => c.ForeColor, i => i.Parameter, titleValueProvider);
            BizBinding.AddBinding2(usAlarmFuncExtern, _viewSource.ExternalAlarm, c => c.Text, i => i.Parameter, itemTextValueProvider);
            BizBinding.AddBinding2(usAlarmFuncExtern, _viewSource.ExternalAlarm, c => c.ForeColor, i => i.Parameter, itemColorValueProvider);
            BizBinding.AddBinding2(usAlarmOccurExtern, _viewSource.ExternalAlarm, c => c.BackColor, i => i.Parameter, itemColorOccurence);
            BizBinding.AddBinding2(usAlarmOccurExtern, _viewSource.ExternalAlarm, c => c.Visible, i => i.Parameter, itemVisiblevalueProvider);
        }

        /// <summary>
        /// Returns the enabled colour unless both the alarm and fault functions of an
        /// ItemEventProtection are Disable. For example, alarm Disable with fault Enable still
        /// yields enable. A value of another type yields disable.
        /// </summary>
        private object FormatHandler_ProtectionFunc(object value, Color enable, Color disable)
        {
            var data = value as ItemEventProtection;

            if (data == null)
                return disable;

            // Both flags are computed, and the item counts as disabled only when both are true.
            var alarmDisable = data.AlarmFunction == AlarmEnableType.Disable;
            var faultDisable = data.FaultFunction == FaultEnableType.Disable;

            if (alarmDisable & faultDisable)
                return disable;

            return enable;
        }

        /// <summary>
        /// Maps an ItemEventProtection's fault setting to one of two caller-supplied values; Enable
        /// gives faultValue.
        /// </summary>
        private object FormatHandler_FaultFunc(object value, object faultValue, object disableValue)
        {
            var data = value as ItemEventProtection;

            if (data == null)
                return disableValue;


            // Any FaultEnableType other than Enable or Disable falls through to disableValue.
            switch (data.FaultFunction)
            {
                case FaultEnableType.Enable:
                    return faultValue;
                case FaultEnableType.Disable:
                    return disableValue;
                default:
                    break;
            }

            return disableValue;
        }

        /// <summary>
        /// Colour for the fault occurrence flag: enable when it is set, disable when clear or when
        /// the value is not an ItemEventProtection.
        /// </summary>
        private object FormatHandler_FaultOccurence(object value, Color enable, Color disable)
        {
            var data = value as ItemEventProtection;

            if (data == null)
                return disable;

            return data.FaultOccurrence ? enable : disable;
        }
        /// <summary>
        /// Returns the fault counter of an ItemEventProtection. Any other value, including null, is
        /// returned unchanged, so the bound label shows the raw input.
        /// </summary>
        private object FormatHandler_FaultCount(object value)
        {
            var data = value as ItemEventProtection;

            if (data == null)
                return value;

            return data.FaultCount;
        }

        /// <summary>
        /// Three-way mapping of an ItemEventProtection's alarm setting. Alarm gives alarmValue,
        /// LatchedAlarm gives alarm2Value, and Disable or any unlisted value gives disableValue.
        /// </summary>
        private object FormatHandler_AlarmFunc(object value, object alarmValue, object alarm2Value, object disableValue)
        {
            var data = value as ItemEventProtection;

            if (data == null)
                return disableValue;


            switch (data.AlarmFunction)
            {
                case AlarmEnableType.Alarm:
                    return alarmValue;
                case AlarmEnableType.LatchedAlarm:
                    return alarm2Value;
                case AlarmEnableType.Disable:
                    return disableValue;
                default:
                    break;
            }

            return disableValue;
        }

        /// <summary>
        /// Colour for the alarm occurrence flag, with disable for a clear flag or an unexpected
        /// value type.
        /// </summary>
        private object FormatHandler_AlarmOccurence(object value, Color enable, Color disable)
        {
            var data = value as ItemEventProtection;

            if (data == null)
                return disable;

            return data.AlarmOccurrence ? enable : disable;
        }

        /// <summary>
        /// Same pass-through rule as FormatHandler_FaultCount, but returns the alarm counter.
        /// </summary>
        private object FormatHandler_AlarmCount(object value)
        {
            var data = value as ItemEventProtection;

            if (data == null)
                return value;

            return data.AlarmCount;
        }

        /// <summary>
        /// Maps an ItemEventControlError's DiagnosticType to one of three caller-supplied objects.
        /// Callers pass strings, colours or bools, so the one method serves text, ForeColor and
        /// Visible bindings.
        /// </summary>
        private object FormatHandler_ErrorFunc(object value, object faultValue, object alarm2Value, object disableValue)
        {
            var data = value as ItemEventControlError;

            if (data == null)
                return disableValue;


            // A DiagnosticType outside the three listed cases falls through to disableValue.
            switch (data.Function)
            {
                case DiagnosticType.LatchedAlarm:
                    return alarm2Value;
                case DiagnosticType.Fault:
                    return faultValue;
                case DiagnosticType.Disable:
                    return disableValue;
                default:
                    break;
            }

            return disableValue;
        }

        /// <summary>
        /// Occurrence is checked before the function, so an inactive item is always disableColor
        /// whatever its setting. For example, Occurrence true with Fault gives faultColor, and
        /// Occurrence false with Fault gives disableColor.
        /// </summary>
        private object FormatHandler_ErrorOccurence(object value, Color faultColor, Color alarmColor, Color disableColor)
        {
            var data = value as ItemEventControlError;

            if (data == null)
                return disableColor;

            // Not occurring means nothing to highlight.
            if (!data.Occurrence)
                return disableColor;

            // Chooses the highlight by diagnostic kind while the event is active.
            switch (data.Function)
            {
                case DiagnosticType.LatchedAlarm:
                    return alarmColor;
                case DiagnosticType.Fault:
                    return faultColor;
                case DiagnosticType.Disable:
                    return disableColor;
                default:
                    break;
            }

            return disableColor;
        }
        /// <summary>
        /// Chooses which counter to display from the diagnostic type rather than showing both.
        /// </summary>
        private object FormatHandler_ErrorCount(object value)
        {
            var data = value as ItemEventControlError;

            // A non-ItemEventControlError value, including null, is passed back as is rather than
            // replaced by 0.
            if (data == null)
                return value;

            // LatchedAlarm shows AlarmCount and Fault shows FaultCount. For example, an item with
            // FaultCount 3 and AlarmCount 5 shows 3 while set to Fault and 5 while set to
            // LatchedAlarm.
            switch (data.Function)
            {
                case DiagnosticType.LatchedAlarm:
                    return data.AlarmCount;
                case DiagnosticType.Fault:
                    return data.FaultCount;
                case DiagnosticType.Disable:
                    // A disabled diagnostic shows 0 even if its counters hold values.
                    return 0;
                default:
                    break;
            }

            return 0;
        }

        /// <summary>
        /// Three-way mapping of an ItemEventOperLimit's EventEnable setting to caller-supplied
        /// values, in the order alarm, caution, disable.
        /// </summary>
        private object FormatHandler_LimitFunc(object value, object alarmValue, object cautionValue, object disableValue)
        {
            var data = value as ItemEventOperLimit;

            if (data == null)
                return disableValue;


            // An EventEnable outside Caution, Alarm and Disable falls through to disableValue.
            switch (data.Function)
            {
                case EventEnable.Caution:
                    return cautionValue;
                case EventEnable.Alarm:
                    return alarmValue;
                case EventEnable.Disable:
                    return disableValue;
                default:
                    break;
            }

            return disableValue;
        }

        /// <summary>
        /// As in FormatHandler_ErrorOccurence, occurrence gates the colour. Only an occurring
        /// Caution or Alarm limit gets eventColor or alarmColor; everything else gets disableColor.
        /// </summary>
        private object FormatHandler_LimitOccurence(object value, Color alarmColor, Color eventColor, Color disableColor)
        {
            var data = value as ItemEventOperLimit;

            if (data == null)
                return disableColor;

            // An inactive limit is never highlighted, regardless of its function.
            if (!data.Occurrence)
                return disableColor;

            // Caution maps to eventColor and Alarm to alarmColor.
            switch (data.Function)
            {
                case EventEnable.Caution:
                    return eventColor;
                case EventEnable.Alarm:
                    return alarmColor;
                case EventEnable.Disable:
                    return disableColor;
                default:
                    break;
            }

            return disableColor;
        }
    }
}
