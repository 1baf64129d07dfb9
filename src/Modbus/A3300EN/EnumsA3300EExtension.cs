/*
 * Turns device enum values into display labels through one ToDisplayString extension per enum.
 * Each method matches known members in a switch; other values are formatted inside quotes, which
 * prints an enum's name when it is defined and its number when it is not. The TddReference
 * overload that takes a flag, and the SignType method, use parentheses instead of quotes in that
 * fallback. PhaseSelection has a second overload that writes the order as voltage or current
 * channels.
 */
namespace LanvoNix.Modbus.A3300EN
{
    /// <summary>
    /// 열거형 표시 문자열 확장
    /// </summary>
    public static class EnumsA3300EExtension
    {
        /// <summary>
        /// 데모모드
        /// </summary>
        public static string ToDisplayString(this DemoModeA3300ENType it)
        {
            switch (it)
            {
                case DemoModeA3300ENType.Off:
                    return "Off";

                case DemoModeA3300ENType.Balance:
                    return "Balance";

                case DemoModeA3300ENType.Unbalance:
                    return "Unbalance";

                default:
                    // Fallback for values not listed above; for example, a DemoModeA3300ENType
                    // cast from an undefined 5 prints as '5' with the quotes.
                    return string.Format("\'{0}\'", it);
            }
        }
        /// <summary>
        /// 배선방식
        /// </summary>
        public static string ToDisplayString(this WiringMode it)
        {
            switch (it)
            {
                case WiringMode.Wiring_1P3W:
                    return "1P3W";

                case WiringMode.Wiring_3P4W:
                    return "3P4W";

                case WiringMode.Wiring_3P3W:
                    return "3P3W";

                case WiringMode.Wiring_1P2W:
                    return "1P2W";

                default:
                    return string.Format("\'{0}\'", it);
            }
        }
        /// <summary>
        /// 위상 순서 모드
        /// </summary>
        public static string ToDisplayString(this PhaseSequenceMode it)
        {
            switch (it)
            {
                case PhaseSequenceMode.Auto:
                    return "Auto";

                case PhaseSequenceMode.Positive:
                    return "Positive";

                case PhaseSequenceMode.Negative:
                    return "Negative";

                default:
                    return string.Format("\'{0}\'", it);
            }
        }
        /// <summary>
        /// 수요 평가 요건 전원
        /// </summary>
        public static string ToDisplayString(this DemandEvaluationPowerSource it)
        {
            switch (it)
            {
                case DemandEvaluationPowerSource.Received:
                    return "Received";

                case DemandEvaluationPowerSource.Net:
                    return "Net";
            }
            // Every case returns directly, so only unmatched values reach the formatted return
            // after the switch.
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 무효전력 산출방법
        /// </summary>
        public static string ToDisplayString(this QMethod it)
        {
            switch (it)
            {
                // Labels are not derived from member names, so renaming QMethod1 or QMethod2
                // leaves Fundamental and Harmonics unchanged on screen.
                case QMethod.QMethod1:
                    return "Fundamental";

                case QMethod.QMethod2:
                    return "Harmonics";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 피상전력 산출방법
        /// </summary>
        public static string ToDisplayString(this SMethod it)
        {
            switch (it)
            {
                case SMethod.SMethod1:
                    return "Vector sum";

                case SMethod.SMethod2:
                    return "Arithmetic sum";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 전류고조파 THD 산출 참조
        /// </summary>
        public static string ToDisplayString(this TddReference it)
        {
            switch (it)
            {
                case TddReference.NominalCurrent:
                    return "TDD Nominal";

                case TddReference.PeakDemandCurrent:
                    return "Peak Demand";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 전류고조파 THD 산출 참조
        /// </summary>
        public static string ToDisplayString(this TddReference it, bool IsA3300EN = true)
        {
            // Chosen only when a bool argument is passed: for it.ToDisplayString() C# prefers the
            // parameterless overload above, because that one needs no default filled in. The
            // labels are the same; only the fallback differs, using parentheses.
            switch (it)
            {
                case TddReference.NominalCurrent:
                    return "TDD Nominal";

                case TddReference.PeakDemandCurrent:
                    return "Peak Demand";
            }
            return string.Format("({0})", it);
        }
        /// <summary>
        /// 역률부호 모드
        /// </summary>
        public static string ToDisplayString(this PowerFactorSign it)
        {
            switch (it)
            {
                case PowerFactorSign.Off:
                    return "Off";

                case PowerFactorSign.On:
                    return "On";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// Unmatched SignType values fall back to the parenthesised form rather than quotes.
        /// </summary>
        public static string ToDisplayString(this SignType it)
        {
            switch (it)
            {
                case SignType.Unsigned:
                    return "Unsigned";

                case SignType.Signed:
                    return "Signed";
            }
            return string.Format("({0})", it);
        }
        /// <summary>
        /// 역률 공백값 대체
        /// </summary>
        public static string ToDisplayString(this PowerFactorInvalid it)
        {
            switch (it)
            {
                case PowerFactorInvalid.PF_1:
                    return "PF=1";

                case PowerFactorInvalid.PF_0:
                    return "PF=0";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 무효전력 부호 전환
        /// </summary>
        public static string ToDisplayString(this ReactivePowerSign it)
        {
            switch (it)
            {
                case ReactivePowerSign.On:
                    return "On";

                case ReactivePowerSign.Off:
                    return "Off";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 에너지 값 표시 형식
        /// </summary>
        public static string ToDisplayString(this EnergyDisplayType it)
        {
            switch (it)
            {
                // Each of the four energy display kinds gets a kWh label; any other value goes to
                // the quoted default.
                case EnergyDisplayType.KWhReceived:
                    return "kWh Received";

                case EnergyDisplayType.KWhDelivered:
                    return "kWh Delivered";

                case EnergyDisplayType.KWhSum:
                    return "kWh Sum";

                case EnergyDisplayType.KWhNet:
                    return "kWh Net";

                default:
                    return string.Format("\'{0}\'", it);
            }
        }
        /// <summary>
        /// 에너지 숫자 표시
        /// </summary>
        public static string ToDisplayString(this EnergyDisplayDigit it)
        {
            switch (it)
            {
                case EnergyDisplayDigit.Auto:
                    return "Auto";

                case EnergyDisplayDigit.Low_Fix:
                    return "Low-Fix";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 보레이트
        /// </summary>
        public static string ToDisplayString(this BaudRate it)
        {
            switch (it)
            {
                // Each label appends bps to the rate in the member name; an unlisted rate is shown
                // quoted, without bps.
                case BaudRate._1200:
                    return "1200 bps";

                case BaudRate._2400:
                    return "2400 bps";

                case BaudRate._4800:
                    return "4800 bps";

                case BaudRate._9600:
                    return "9600 bps";

                case BaudRate._19200:
                    return "19200 bps";

                case BaudRate._38400:
                    return "38400 bps";

                case BaudRate._57600:
                    return "57600 bps";

                case BaudRate._115200:
                    return "115200 bps";

                default:
                    return string.Format("\'{0}\'", it);
            }
        }
        /// <summary>
        /// 펌웨어 업데이트 MODE
        /// </summary>
        public static string ToDisplayString(this UpdateMode it)
        {
            switch (it)
            {
                case UpdateMode.NoneFetch:
                    return "None Fetch";

                case UpdateMode.Fetch:
                    return "Fetch";
            }
            return string.Format("\'{0}\'", it);
        }

        /// <summary>
        /// 락타입
        /// </summary>
        public static string ToDisplayString(this LockType it)
        {
            switch (it)
            {
                case LockType.Lock:
                    return "Lock";

                case LockType.Unlock:
                    return "Unlock";
            }
            return string.Format("\'{0}\'", it);
        }

        /// <summary>
        /// 허용상태옵션
        /// </summary>
        public static string ToDisplayString(this AllowedState it)
        {
            switch (it)
            {
                case AllowedState.Allowed:
                    return "Allowed";

                case AllowedState.NotAllowed:
                    return "Not Allowed";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// On/Off 상태
        /// </summary>
        public static string ToDisplayString(this OnOffState it)
        {
            switch (it)
            {
                case OnOffState.On:
                    return "On";

                case OnOffState.Off:
                    return "Off";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 이력 소스
        /// </summary>
        public static string ToDisplayString(this AggregationSource it)
        {
            switch (it)
            {
                // Each label carries its interval in brackets, for example Aggregation1 shows as
                // Aggr. 1 [5 sec]. These intervals are fixed text here and are not read from the
                // device.
                case AggregationSource.Aggregation0:
                    return "Aggr. 0 [1 sec]";

                case AggregationSource.Aggregation1:
                    return "Aggr. 1 [5 sec]";

                case AggregationSource.Aggregation2:
                    return "Aggr. 2 [1 min]";

                default:
                    return string.Format("\'{0}\'", it);
            }
        }
        /// <summary>
        /// 이벤트 clear 설정
        /// </summary>
        public static string ToDisplayString(this ClearState it)
        {
            switch (it)
            {
                case ClearState.NoOperation:
                    return "No Operation";

                case ClearState.Clear:
                    return "Clear";
            }
            return string.Format("\'{0}\'", it);
        }

        /// <summary>
        /// 표시부 표시 페이지
        /// </summary>
        public static string ToDisplayString(this DIsplayPage it)
        {
            switch (it)
            {
                // These labels are free text, not member names; ID is shown as Device Addr.
                case DIsplayPage.ID:
                    return "Device Addr.";

                case DIsplayPage.Firmware:
                    return "Firmware Ver.";

                case DIsplayPage.Bootloader:
                    return "Booloader Ver.";

                case DIsplayPage.Normal:
                    return "Normal";

                default:
                    return string.Format("\'{0}\'", it);
            }
        }

        /// <summary>
        /// 시스템 커멘드
        /// </summary>
        public static string ToDisplayString(this SystemCommand it)
        {
            switch (it)
            {
                case SystemCommand.None:
                    return "None";

                case SystemCommand.Reboot:
                    return "Reboot";
            }
            return string.Format("\'{0}\'", it);
        }
        /// <summary>
        /// 위상 순서
        /// </summary>
        public static string ToDisplayString(this PhaseSelection it)
        {
            switch (it)
            {
                // The digits follow the member name, so _231 is shown as 2-3-1.
                case PhaseSelection._123:
                    return "1-2-3";

                case PhaseSelection._132:
                    return "1-3-2";

                case PhaseSelection._213:
                    return "2-1-3";

                case PhaseSelection._231:
                    return "2-3-1";

                case PhaseSelection._312:
                    return "3-1-2";

                case PhaseSelection._321:
                    return "3-2-1";

                default:
                    return string.Format("\'{0}\'", it);
            }
        }
        /// <summary>
        /// 위상 순서
        /// </summary>
        public static string ToDisplayString(this PhaseSelection it, bool isVoltage)
        {
            if (isVoltage)
            {
                switch (it)
                {
                    case PhaseSelection._123:
                        return "ABC: V1-V2-V3";

                    case PhaseSelection._132:
                        return "ABC: V1-V3-V2";

                    case PhaseSelection._213:
                        return "ABC: V2-V1-V3";

                    case PhaseSelection._231:
                        return "ABC: V2-V3-V1";

                    case PhaseSelection._312:
                        return "ABC: V3-V1-V2";

                    case PhaseSelection._321:
                        return "ABC: V3-V2-V1";

                    default:
                        return string.Format("\'{0}\'", it);
                }
            }
            switch (it)
            {
                case PhaseSelection._123:
                    return "ABC: I1-I2-I3";

                case PhaseSelection._132:
                    return "ABC: I1-I3-I2";

                case PhaseSelection._213:
                    return "ABC: I2-I1-I3";

                case PhaseSelection._231:
                    return "ABC: I2-I3-I1";

                case PhaseSelection._312:
                    return "ABC: I3-I1-I2";

                case PhaseSelection._321:
                    return "ABC: I3-I2-I1";
            }
            return string.Format("\'{0}\'", it);
        }

        /// <summary>
        /// CT형식 기본,Measured Base에서만 사용
        /// </summary>
        /// <param name="it"></param>
        /// <returns></returns>
        public static string ToDisplayString(this CtType it)
        {
            // Only the two CT ratings are labelled; any other value is shown quoted.
            switch (it)
            {
                case CtType.CT5A:
                    return "CT 5A";

                case CtType.CT1A:
                    return "CT 1A";
            }
            return string.Format("\'{0}\'", it);
        }

    }
}
