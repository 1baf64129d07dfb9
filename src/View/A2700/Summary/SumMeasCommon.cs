/*
 * Shared helpers for the summary measurement views: a fixed palette, confirmation-prompt texts,
 * and formatter callbacks. The callbacks turn boxed SummaryStateP, MotorStateDetail, ushort or
 * UnitTotalState values into display text, colors, decimals or enums. Each formatter takes an
 * object and checks its runtime type before casting. When the type does not match, it falls back
 * to an empty string, a default color or zero. The state formatters test flag bits in a fixed
 * priority order, so when several bits are set the highest-ranked one decides the result.
 */
namespace LanvoNix.View.A2700.Summary
{
    using LanvoNix.Modbus.A2700.Main.Summary;
    using LanvoNix.Modbus.A2700.Unit;
    using LanvoNix.Modbus.A2700.Unit.Summary;
    using LanvoNix.View.Parsers;
    using System.Drawing;

    public static class SumMeasCommon
    {
//=============================================================================
//  COLOR List
//=============================================================================
        internal static readonly Color   RED    = Color.FromArgb(192,  80,  77);
        internal static readonly Color   ORANGE = Color.FromArgb(237, 125,  49);
        internal static readonly Color   YELLOW = Color.FromArgb(255, 192,   0);
        internal static readonly Color   GREEN  = Color.FromArgb(112, 173,  71);
        internal static readonly Color   BLUE   = Color.FromArgb( 68, 114, 196);
        internal static readonly Color LIGHTGRAY= Color.LightGray;
        internal static readonly Color   GRAY   = Color.FromArgb(162, 172, 184);
        internal static readonly Color  BLACK   = Color.Black;
        internal static readonly Color  WHITE   = Color.White;
        internal static readonly Color INVALID       = Color.FromArgb(220, 231, 244);
        internal static readonly Color INVALID_TITLE = Color.FromArgb(168, 178, 191);

//=============================================================================
//  MessageBox captions
//=============================================================================
        internal const string CAPTION   = "Motor Control";
        internal const string MESSAGE_1 = "Are you sure you want to execute [RUN1]?";
        internal const string MESSAGE_2 = "Are you sure you want to execute [RUN2]?";
        internal const string MESSAGE_3 = "Are you sure you want to execute [STOP]?";
        internal const string MESSAGE_4 = "Are you sure you want to execute [Reset]?";

//=============================================================================
//  Function definition
//=============================================================================
        //--------------------------------------------------------
        internal static object FormatHandler_Text(object value, SummaryStateP mask = SummaryStateP.All)
        {
            // Applies the mask first, then checks Fault, L.Alarm, Alarm and Caution in that order.
            // For example, a state with both AlarmFunc and CautionFunc set yields "Alarm". The
            // same state with a mask that excludes AlarmFunc yields "Caution". A non-SummaryStateP
            // value, or no matching bit, gives an empty string.
            if (value is SummaryStateP)
            {
                var lv_temp = (SummaryStateP)value;
                var lv_state = lv_temp & mask;

                if (lv_state.HasFlag(SummaryStateP.FaultFunc))      return "Fault";
                if (lv_state.HasFlag(SummaryStateP.AlarmFuncL))     return "L.Alarm";
                if (lv_state.HasFlag(SummaryStateP.AlarmFunc))      return "Alarm";
                if (lv_state.HasFlag(SummaryStateP.CautionFunc))    return "Caution";
                return string.Empty;
            }
            return string.Empty;
        }

        //--------------------------------------------------------
        internal static object FormatHandler_ColorGroup(object value, Color enableColor, Color disableColor)
        {
            if (value is SummaryStateP)
            {
                var state = (SummaryStateP)value;
                // Any bit inside AnyFunc is enough to pick enableColor; no mask is applied here.
                return ((state & SummaryStateP.AnyFunc) != 0) ? enableColor : disableColor;
            }
            return disableColor;
        }

        internal static object FormatHandler_ColorEvent(object value, Color occurColor, Color funcColor, Color disableColor, Color invalidColor, SummaryStateP mask = SummaryStateP.All)
        {
            if (value is SummaryStateP)
            {
                var state = (SummaryStateP)value;

                // Order matters here. With no function bits at all the result is invalidColor. If
                // the function bits all lie outside the mask, the result is disableColor. Masked
                // function bits without a masked occurrence bit give funcColor; otherwise the
                // result is occurColor.
                if ((state & SummaryStateP.AnyFunc) == 0)           return invalidColor;
                else if ((state & mask & SummaryStateP.AnyFunc) == 0)   return disableColor;
                else if ((state & mask & SummaryStateP.AnyOcc) == 0)    return funcColor;
                else                                                    return occurColor;
            }
            return invalidColor;
        }

        /// <summary>
        /// Five-color overload without a mask. A call with five colors binds here, while one with
        /// four colors, with or without a mask, binds to the overload above. Occurrence flags are
        /// ranked fault, then alarm, then caution.
        /// </summary>
        internal static object FormatHandler_ColorEvent(object value, Color faultColor, Color alarmColor, Color eventColor, Color disableColor, Color invalidColor)
        {
            if (value is SummaryStateP)
            {
                var state = (SummaryStateP)value;
                if ((state & SummaryStateP.AnyFunc) == 0)                                   return invalidColor;
                else if (state.HasFlag(SummaryStateP.FaultOccur))   return faultColor;
                else if (state.HasFlag(SummaryStateP.AlarmOccur))   return alarmColor;
                else if (state.HasFlag(SummaryStateP.CautionOccur)) return eventColor;
                else                                                return disableColor;
            }
            // Unlike the masked overload, a non-SummaryStateP value yields disableColor here, not
            // invalidColor.
            return disableColor;
        }

        //--------------------------------------------------------
        internal static object FormatHandler_ColorMotor(object value, Color faultColor, Color alarmColor, Color eventColor, Color disableColor)
        {
            if (value is SummaryStateP)
            {
                var state = (SummaryStateP)value;

                if (state.HasFlag(SummaryStateP.FaultOccur))        return faultColor;
                else if (state.HasFlag(SummaryStateP.AlarmOccur))   return alarmColor;
                else if (state.HasFlag(SummaryStateP.CautionOccur)) return eventColor;
                else                                                return disableColor;
            }
            return disableColor;
        }

        /// <summary>
        /// Ranks occurrence flags exactly as FormatHandler_ColorMotor does.
        /// </summary>
        internal static object FormatHandler_ColorReset(object value, Color faultColor, Color alarmColor, Color eventColor, Color disableColor)
        {
            if (value is SummaryStateP)
            {
                var lv_state = (SummaryStateP)value;

                if (lv_state.HasFlag(SummaryStateP.FaultOccur))         return faultColor;
                else if (lv_state.HasFlag(SummaryStateP.AlarmOccur))    return alarmColor;
                else if (lv_state.HasFlag(SummaryStateP.CautionOccur))  return eventColor;
                else                                                    return disableColor;
            }
            return disableColor;
        }

        //--------------------------------------------------------
        internal static Color GetColor_StateCommon(object value, Color enable, Color disable, MotorStateDetail inhibitState)
        {
            // Any value that is not a boxed MotorStateDetail, null included, becomes InvalidAlter.
            // The result then depends on whether InvalidAlter carries the bits of inhibitState,
            // because HasFlag needs every bit of inhibitState to be set.
            var state = (value as MotorStateDetail?).GetValueOrDefault(MotorStateDetail.InvalidAlter);
            return state.HasFlag(inhibitState) ? enable : disable;
        }

        //--------------------------------------------------------
        internal static ProviderViaMethod GetParserUshort2Decimal()
        {
            return new ProviderViaMethod()
            {
                MethodFormat = (value) =>
                {
                    // A non-ushort value formats as zero instead of throwing.
                    return (value is ushort) ? (decimal)((ushort)value) / 100 : decimal.Zero;
                },
                MethodParse = (value) =>
                {
                    if (value is decimal)
                    {
                        try
                        {
                            // The decimal-to-ushort cast drops the fraction, so 12.345 becomes
                            // 1234. It throws OverflowException outside 0 to 65535, for example
                            // for 700 or -1, and the catch maps that to 0.
                            return (ushort)(((decimal)value) * 100);
                        }
                        catch
                        {
                            return (ushort)0;
                        }
                    }
                    // Non-decimal input passes through unchanged.
                    return value;
                }
            };
        }

        //--------------------------------------------------------
        internal static object GetEnum_OperState(object value)
        {
            // The literal 0 converts implicitly to UnitTotalState, so a mismatched value returns
            // that enum's zero value boxed, not an int.
            return (value is UnitTotalState) ? (UnitTotalState)value : 0;
        }
    }
}
