/*
 * Turns the device's configuration and status enums into text for users, and derives a few numbers
 * from enum values. These are energy unit suffixes, event-detection time factors, volume ratios
 * and the parts of a packed CT3P mode-and-phase word. Nearly every ToDisplayString is a switch
 * with one fixed label per member. It falls back to the value's name or number in single quotes,
 * so an unlisted or undefined value still shows and does not throw. No method keeps state.
 * GetPhase and GetPhase2nd call GetMode first to decide which bits hold a phase.
 */
using System;

namespace LanvoNix.Modbus.A2300 {
  public static class EnumsA2300Extensions {

    /// <summary>
    /// Fallback example: a value cast from an undefined number such as 7 is shown as '7'.
    /// </summary>
    public static string ToDisplayString(this TouchCover it) {
      switch (it) {
        case TouchCover.Normal: return "Default";
        case TouchCover.Thin:   return "Thin Cover";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this DemoModeA2300Type it) {
      switch (it) {
        case DemoModeA2300Type.Off:         return "Off";
        case DemoModeA2300Type.Balance:     return "Balance";
        case DemoModeA2300Type.Unbalance:   return "Unbalance";
        case DemoModeA2300Type.Dip1:        return "Dip 1";
        case DemoModeA2300Type.Dip2:        return "Dip 2";
        case DemoModeA2300Type.Swell1:      return "Swell 1";
        case DemoModeA2300Type.Swell2:      return "Swell 2";
        case DemoModeA2300Type.ZCT:         return "ZCT Overcurrent";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this TempUnit it) {
      switch (it) {
        case TempUnit.Celsius:      return "°C";
        case TempUnit.Fahrenheit:   return "°F";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// These four modes are the choices for a digital output. The next method gives the parameters
    /// that an output can track.
    /// </summary>
    public static string ToDisplayString(this DigitalOutputMode it) {
      switch (it) {
        case DigitalOutputMode.Latch:           return "Latch";
        case DigitalOutputMode.Periodic:        return "Periodic Pulse";
        case DigitalOutputMode.UncountablePulse:return "Uncountable Pulse";
        case DigitalOutputMode.CountablePulse:  return "Countable Pulse";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this DigitalOutputParam it) {
      switch (it) {
        case DigitalOutputParam.No:             return "No";
        case DigitalOutputParam.Dip:            return "Dip";
        case DigitalOutputParam.Swell:          return "Swell";
        case DigitalOutputParam.FuseFail:       return "Fuse Fail";
        case DigitalOutputParam.PhaseOff:       return "Phase Off";
        case DigitalOutputParam.Leakage:        return "Leakage";
        case DigitalOutputParam.Current:        return "Current";
        case DigitalOutputParam.DemandCurrent:  return "Demand Current";
        case DigitalOutputParam.Temperature:    return "Temperature";
        case DigitalOutputParam.ModTemp:        return "Module Temp.";
        case DigitalOutputParam.Gas:            return "GAS";
        case DigitalOutputParam.Vdc:            return "VDC";
        case DigitalOutputParam.Idc:            return "IDC";
        case DigitalOutputParam.EventLED:       return "Event LED";
        case DigitalOutputParam.Power:          return "Power";
        case DigitalOutputParam.UserDefined:    return "User-Defined";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this CountablePulseParam it) {
      switch (it) {
        case CountablePulseParam.No:            return "No";
        case CountablePulseParam.KWhReceived:   return "kWh Received";
        case CountablePulseParam.KWhDelivered:  return "kWh Delivered";
        case CountablePulseParam.KVARhReceived: return "kVARh Received";
        case CountablePulseParam.KVARhDelivered:return "kVARh Delivered";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// Each Bit_N shows the dotted mask with N leading one bits. Bit_20 is 8+8+4 ones, so the third
    /// octet is binary 11110000, which is 240, giving 255.255.240.0. Only prefixes 16 to 30 have
    /// labels; any other value uses the quoted fallback.
    /// </summary>
    public static string ToDisplayString(this CIDRType it) {
      switch (it) {
        case CIDRType.Bit_16: return "255.255.0.0";
        case CIDRType.Bit_17: return "255.255.128.0";
        case CIDRType.Bit_18: return "255.255.192.0";
        case CIDRType.Bit_19: return "255.255.224.0";
        case CIDRType.Bit_20: return "255.255.240.0";
        case CIDRType.Bit_21: return "255.255.248.0";
        case CIDRType.Bit_22: return "255.255.252.0";
        case CIDRType.Bit_23: return "255.255.254.0";
        case CIDRType.Bit_24: return "255.255.255.0";
        case CIDRType.Bit_25: return "255.255.255.128";
        case CIDRType.Bit_26: return "255.255.255.192";
        case CIDRType.Bit_27: return "255.255.255.224";
        case CIDRType.Bit_28: return "255.255.255.240";
        case CIDRType.Bit_29: return "255.255.255.248";
        case CIDRType.Bit_30: return "255.255.255.252";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// The named modes have descriptive labels. The members _10 to _40 just show their own number,
    /// so _25 shows "25".
    /// </summary>
    public static string ToDisplayString(this DisplayMode it) {
      switch (it) {
        case DisplayMode.ID:                         return "ID Display";
        case DisplayMode.CurrentPowerPhaseA:         return "Phase A Current/ Power";
        case DisplayMode.CurrentPowerPhaseB:         return "Phase B Current/ Power";
        case DisplayMode.CurrentPowerPhaseC:         return "Phase C Current/ Power";
        case DisplayMode.AverageCurrentPowerAllPhases: return "Avg. Current, Total Power";
        case DisplayMode.EnergyAllPhases:           return "Total Energy";
        case DisplayMode.LeakageCurrent:            return "Leakage Current";
        case DisplayMode.PhaseOrder:                return "Phase Sequence";
        case DisplayMode.CTRatio:                   return "CT Ratio";
        case DisplayMode.NominalCurrent:            return "Rating Current";
        case DisplayMode.Rotation:                  return "Auto-Rotation Mode";
        case DisplayMode._10:                       return "10";
        case DisplayMode._11:                       return "11";
        case DisplayMode._12:                       return "12";
        case DisplayMode._13:                       return "13";
        case DisplayMode._14:                       return "14";
        case DisplayMode._15:                       return "15";
        case DisplayMode._16:                       return "16";
        case DisplayMode._17:                       return "17";
        case DisplayMode._18:                       return "18";
        case DisplayMode._19:                       return "19";
        case DisplayMode._20:                       return "20";
        case DisplayMode._21:                       return "21";
        case DisplayMode._22:                       return "22";
        case DisplayMode._23:                       return "23";
        case DisplayMode._24:                       return "24";
        case DisplayMode._25:                       return "25";
        case DisplayMode._26:                       return "26";
        case DisplayMode._27:                       return "27";
        case DisplayMode._28:                       return "28";
        case DisplayMode._29:                       return "29";
        case DisplayMode._30:                       return "30";
        case DisplayMode._31:                       return "31";
        case DisplayMode._32:                       return "32";
        case DisplayMode._33:                       return "33";
        case DisplayMode._34:                       return "34";
        case DisplayMode._35:                       return "35";
        case DisplayMode._36:                       return "36";
        case DisplayMode._37:                       return "37";
        case DisplayMode._38:                       return "38";
        case DisplayMode._39:                       return "39";
        case DisplayMode._40:                       return "40";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// The label is the rate with " bps" added, from 1200 to 115200.
    /// </summary>
    public static string ToDisplayString(this BaudRate it) {
      switch (it) {
        case BaudRate._1200:    return "1200 bps";
        case BaudRate._2400:    return "2400 bps";
        case BaudRate._4800:    return "4800 bps";
        case BaudRate._9600:    return "9600 bps";
        case BaudRate._19200:   return "19200 bps";
        case BaudRate._38400:   return "38400 bps";
        case BaudRate._57600:   return "57600 bps";
        case BaudRate._115200:  return "115200 bps";
      }
      return string.Format("'{0}'", it);
    }
    
    public static string ToDisplayString(this AggregationSource it) {
      switch (it) {
        case AggregationSource.Aggregation0: return "Aggregation 0";
        case AggregationSource.Aggregation1: return "Aggregation 1";
        case AggregationSource.Aggregation2: return "Aggregation 2";
        case AggregationSource.Aggregation3: return "Aggregation 3";
        case AggregationSource.Aggregation4: return "Aggregation 4";
        case AggregationSource.Aggregation5: return "Aggregation 5";
        case AggregationSource.Aggregation6: return "Aggregation 6";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this DemandPowerSource it) {
      switch (it) {
        case DemandPowerSource.Receive: return "Received";
        case DemandPowerSource.Net:     return "Net";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this DemandSyncMode it) {
      switch (it) {
        case DemandSyncMode.HourlyAutoSync: return "Hourly Auto";
        case DemandSyncMode.ManualSync:     return "Manual";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this EnergyDisplayType it) {
      switch (it) {
        case EnergyDisplayType.KWhReceivced:    return "kWh Received";
        case EnergyDisplayType.KWhDelievered:   return "kWh Delivered";
        case EnergyDisplayType.KWhSum:          return "kWh Sum";
        case EnergyDisplayType.KWhNet:          return "kWh Net";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this NtpSyncMode it) {
      switch (it) {
        case NtpSyncMode.NotUsed:   return "Not Used";
        case NtpSyncMode.Auto:      return "Auto";
        case NtpSyncMode.Periodic:  return "Periodic";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// Each label is the member name without its Wiring_ prefix.
    /// </summary>
    public static string ToDisplayString(this WiringMode it) {
      switch (it) {
        case WiringMode.Wiring_1P3W:    return "1P3W";
        case WiringMode.Wiring_3P3O:    return "3P3O";
        case WiringMode.Wiring_3P4W:    return "3P4W";
        case WiringMode.Wiring_3P3W:    return "3P3W";
        case WiringMode.Wiring_1P2W:    return "1P2W";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// The member names only number the methods; the labels say which quantity each one uses.
    /// </summary>
    public static string ToDisplayString(this QMethod it) {
      switch (it) {
        case QMethod.QMethod1:  return "Fundamental";
        case QMethod.QMethod2:  return "RMS";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this SMethod it) {
      switch (it) {
        case SMethod.SMethod1:  return "Vector sum";
        case SMethod.SMethod2:  return "Arithmetic sum";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this PowerFactorSign it) {
      switch (it) {
        case PowerFactorSign.Unsigned:  return "Unsigned PF";
        case PowerFactorSign.Signed:    return "Signed PF";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this PowerFactorInvalid it) {
      switch (it) {
        case PowerFactorInvalid.PF_1: return "PF=1";
        case PowerFactorInvalid.PF_0: return "PF=0";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this ReactivePowerSign it) {
      switch (it) {
        case ReactivePowerSign.On:  return "On";
        case ReactivePowerSign.Off: return "Off";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this TddSource it) {
      switch (it) {
        case TddSource.SourceCurrent:      return "TDD Nominal";
        case TddSource.PeakDemandCurrent:  return "Peak Demand";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this DigitalInputEvent it) {
      switch (it) {
        case DigitalInputEvent.Off:   return "Off";
        case DigitalInputEvent.Close: return "Close";
        case DigitalInputEvent.Open:  return "Open";
        case DigitalInputEvent.Both:  return "Both";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this Polarity it) {
      switch (it) {
        case Polarity.Normal:   return "Normal";
        case Polarity.Reverse:  return "Reverse";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this RotatingSequence it) {
      switch (it) {
        case RotatingSequence.Auto:      return "Auto";
        case RotatingSequence.Positive:  return "Positive";
        case RotatingSequence.Negative:  return "Negative";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this ZctMeasurementMethod it)  {
      switch (it) {
        case ZctMeasurementMethod.TrueRms:          return "True RMS";
        case ZctMeasurementMethod.FundamentalRms:   return "Fundamental RMS";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// The two impedance values map to long labels here and to one-letter codes in the next method.
    /// </summary>
    public static string ToDisplayString(this ZctImpedance it) {
      switch (it) {
        case ZctImpedance._1_2kiloOhm:  return "KyongBo ZCT";
        case ZctImpedance._2_0kiloOhm:  return "Woonyoung ZCT";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// Unlike the other methods, an unlisted value gives an empty string, not a quoted name, so
    /// joining it onto other text adds nothing.
    /// </summary>
    public static string ToShortDisplayString(this ZctImpedance it) {
      switch (it) {
        case ZctImpedance._1_2kiloOhm:  return "K";
        case ZctImpedance._2_0kiloOhm:  return "W";
      }
      return string.Empty;
    }

    /// <summary>
    /// This is the general unit label. The three internal variants further down give active,
    /// reactive and apparent suffixes for the same two units.
    /// </summary>
    public static string ToDisplayString(this EnergyUnit it) {
      switch (it) {
        case EnergyUnit.Wh:   return "Wh";
        case EnergyUnit.kWh:  return "kWh";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this RefVoltageMode it) {
      switch (it) {
        case RefVoltageMode.LL: return "LL";
        case RefVoltageMode.LN: return "LN";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// This and the next two methods give text for the Connection, DataGathering and SetupChanged
    /// fields of ItemA2300SubunitStateInfo.
    /// </summary>
    public static string ToDisplayString(this SubunitConnectionState it) {
      switch (it) {
        case SubunitConnectionState.Disconnected: return "Disconnected";
        case SubunitConnectionState.IDCleared:    return "ID cleared";
        case SubunitConnectionState.IDConflicted: return "ID conflicted";
        case SubunitConnectionState.IDUnique:     return "ID unique";
        case SubunitConnectionState.Identified:   return "Identified";
      }
      return string.Format("'{0}'", it);
    }
    
    public static string ToDisplayString(this SubunitDataGatheringState it) {
      switch (it) {
        case SubunitDataGatheringState.Unmanaged:         return "Unmanaged";
        case SubunitDataGatheringState.Managed:           return "Managed";
        case SubunitDataGatheringState.ValidDataReceived: return "Valid data received";
        case SubunitDataGatheringState.Configured:        return "Configured";
        case SubunitDataGatheringState.Stable:            return "Stable";
      }
      return string.Format("'{0}'", it);
    }
    public static string ToDisplayString(this SubunitSetupChangedState it) {
      switch (it) {
        case SubunitSetupChangedState.NotChanged: return "Not changed";
        case SubunitSetupChangedState.Changed:    return "Changed";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this SummerTimeMonth it) {
      switch (it) {
        case SummerTimeMonth.January:   return "January";
        case SummerTimeMonth.February:  return "February";
        case SummerTimeMonth.March:     return "March";
        case SummerTimeMonth.April:     return "April";
        case SummerTimeMonth.May:       return "May";
        case SummerTimeMonth.June:      return "June";
        case SummerTimeMonth.July:      return "July";
        case SummerTimeMonth.August:    return "August";
        case SummerTimeMonth.September: return "September";
        case SummerTimeMonth.October:   return "October";
        case SummerTimeMonth.November:  return "November";
        case SummerTimeMonth.December:  return "December";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this SummerTimeWeek it) {
      switch (it) {
        case SummerTimeWeek.First:    return "1st";
        case SummerTimeWeek.Second:   return "2nd";
        case SummerTimeWeek.Third:    return "3rd";
        case SummerTimeWeek.Fourth:   return "4th";
        case SummerTimeWeek.Fifth:    return "5th";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// Labels are not unique: CT1P and CT1P3 both show "1P", and CT1P3F and CT1P3FD both show
    /// "1P3F". A label therefore cannot be mapped back to one member. An unlisted value gives
    /// "UNKNOWN" rather than the quoted fallback.
    /// </summary>
    public static string ToDisplayString(this ManagedSubunitType it) {
      switch (it) {
        case ManagedSubunitType.CT3P:     return "3P";
        case ManagedSubunitType.CT1P:     return "1P";
        case ManagedSubunitType.CT1P3:    return "1P";
        case ManagedSubunitType.GAS:      return "GAS";
        case ManagedSubunitType.SMOKE:    return "SMOKE";
        case ManagedSubunitType.GW:       return "GW";
        case ManagedSubunitType.DI:       return "DI";
        case ManagedSubunitType.DO:       return "DO";
        case ManagedSubunitType.IDC:      return "IDC";
        case ManagedSubunitType.AO:       return "AO";
        case ManagedSubunitType.VDC:      return "VDC";
        case ManagedSubunitType.DCM:      return "DCM";
        // TEMP shows "TEMPS" while TEMPV2 shows "TEMP", so the plain label belongs to TEMPV2.
        case ManagedSubunitType.TEMP:     return "TEMPS";
        case ManagedSubunitType.TEMPV2:   return "TEMP";
        case ManagedSubunitType.CT1P3F:   return "1P3F";
        case ManagedSubunitType.CT1P3FD:  return "1P3F";
        case ManagedSubunitType.CT1P2F:   return "1P2F";
      }
      return "UNKNOWN";
    }

    /// <summary>
    /// Port A is labelled RJ12-1 and port B RJ12-2.
    /// </summary>
    public static string ToDisplayString(this RJ12PortType it) {
      switch (it) {
        case RJ12PortType.A:   return "RJ12-1";
        case RJ12PortType.B:   return "RJ12-2";
      }
      return string.Format("'{0}'", it);
    }

    public static string ToDisplayString(this OnOffType it) {
      switch (it) {
        case OnOffType.Off:   return "Off";
        case OnOffType.On:    return "On";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// Active energy suffix. An unlisted unit gives "-", not the quoted name that
    /// ToDisplayString(EnergyUnit) returns.
    /// </summary>
    internal static string ToDisplayStringForEnergyActive(this EnergyUnit it) {
      switch (it) {
      case EnergyUnit.Wh:    return "Wh";
      case EnergyUnit.kWh:   return "kWh";
      }

      return "-";
    }
    /// <summary>
    /// Reactive energy suffix: Wh maps to VARh and kWh to kVARh. Any other value gives "-".
    /// </summary>
    internal static string ToDisplayStringForEnergyReactive(this EnergyUnit it) {
      switch (it) {
      case EnergyUnit.Wh:    return "VARh";
      case EnergyUnit.kWh:   return "kVARh";
      }

      return "-";
    }
    /// <summary>
    /// Apparent energy suffix: Wh maps to VAh and kWh to kVAh. Any other value gives "-".
    /// </summary>
    internal static string ToDisplayStringForEnergyApparent(this EnergyUnit it) {
      switch (it) {
      case EnergyUnit.Wh:    return "VAh";
      case EnergyUnit.kWh:   return "kVAh";
      }

      return "-";
    }


    /// <summary>
    /// The label shows both the bit value and the level name, such as "1 (High)".
    /// </summary>
    public static string ToDisplayString(this DigitalOutputCommand it) {
      switch (it) {
        case DigitalOutputCommand.Low:  return "0 (Low)";
        case DigitalOutputCommand.High: return "1 (High)";
      }
      return string.Format("'{0}'", it);
    }
    
    public static string ToDisplayString(this ClearType it) {
      switch (it) {
        case ClearType.None:  return "None";
        case ClearType.Clear: return "Clear";
      }
      return string.Format("'{0}'", it);
    }
    
    public static string ToDisplayString(this BlinkType it) {
      switch (it) {
        case BlinkType.Blink:   return "Blink";
        case BlinkType.NoBlink: return "No Blink";
      }
      return string.Format("'{0}'", it);
    }

    // CT3P
    public static string ToDisplayString(this ModeCT3P it) {
      // Here the fallback sits in a default branch inside the switch, but the result is the same
      // quoted name or number.
      switch (it) {
        case ModeCT3P._3Load:   return "3Load";
        case ModeCT3P._2Load:   return "2Load";
        case ModeCT3P._1LoadLN: return "1Load LN";
        case ModeCT3P._1LoadLL: return "1Load LL";
        case ModeCT3P._1P2F:    return "1P2F";
        default:                return string.Format("'{0}'", it);
      }
    }

    /// <summary>
    /// The same phase gets a different label depending on the mode. Phase A shows "AC" under
    /// _2Load, "AB" under _1LoadLL and "AN" under _1LoadLN.
    /// </summary>
    public static string ToDisplayString(this PhaseCT3P it, ModeCT3P mode) {
      // Under _3Load no pair label is used, so phase A shows as 'A'.
      if(mode == ModeCT3P._3Load) {
        return string.Format("'{0}'", it);
      }


      // In _2Load mode, A, B and C map to AC, AB and BC.
      if(mode == ModeCT3P._2Load) {
        switch(it) {
          case PhaseCT3P.A:
            return "AC";
          case PhaseCT3P.B:
            return "AB";
          case PhaseCT3P.C:
            return "BC";
          default:
            return string.Format("'{0}'", it);
        }
      } else 
      if(mode == ModeCT3P._1LoadLL) {
        // In _1LoadLL mode, A, B and C map to the line pairs AB, BC and CA.
        switch(it) {
          case PhaseCT3P.A:
            return "AB";
          case PhaseCT3P.B:
            return "BC";
          case PhaseCT3P.C:
            return "CA";
          default:
            return string.Format("'{0}'", it);
        }
      }


      // This is reached for _1LoadLN, _1P2F and any other mode value. It pairs each phase with N.
      switch(it) {
        case PhaseCT3P.A:
          return "AN";
        case PhaseCT3P.B:
          return "BN";
        case PhaseCT3P.C:
          return "CN";
        default:
          return string.Format("'{0}'", it);
      }
    }

    /// <summary>
    /// NotSupported shows a dash character. IsSupported below lets callers tell it apart from a
    /// real setting.
    /// </summary>
    public static string ToDisplayString(this VoltageReverseDCM it) {
      switch (it) {
        case VoltageReverseDCM.Normal:        return "Normal";
        case VoltageReverseDCM.Reverse:       return "Reverse";
        case VoltageReverseDCM.NotSupported:  return "―";
      }
      return string.Format("'{0}'", it);
    }
    /// <summary>
    /// Only Normal and Reverse return true. NotSupported and any undefined value return false.
    /// </summary>
    public static bool IsSupported(this VoltageReverseDCM it) {
      switch (it) {
        case VoltageReverseDCM.Normal:
        case VoltageReverseDCM.Reverse:
          return true;
        case VoltageReverseDCM.NotSupported:
          return false;
      }
      return false;
    }

    /// <summary>
    /// As with the voltage setting, NotSupported shows a dash.
    /// </summary>
    public static string ToDisplayString(this EventDetectModeDCM it) {
      switch (it) {
        case EventDetectModeDCM.VI_20ms:      return "V/I 20ms";
        case EventDetectModeDCM.V_10ms:       return "V 10ms";
        case EventDetectModeDCM.I_10ms:       return "I 10ms";
        case EventDetectModeDCM.NotSupported: return "―";
      }
      return string.Format("'{0}'", it);
    }
    /// <summary>
    /// The three concrete detection modes return true. NotSupported and any undefined value return
    /// false.
    /// </summary>
    public static bool IsSupported(this EventDetectModeDCM it) {
      switch (it) {
        case EventDetectModeDCM.VI_20ms:
        case EventDetectModeDCM.V_10ms:
        case EventDetectModeDCM.I_10ms:
          return true;
        case EventDetectModeDCM.NotSupported:
          return false;
      }
      return false;
    }

    /// <summary>
    /// Both out values are assigned on every path, so the caller always gets a pair. VI_20ms gives
    /// factor 20 and offset 10. V_10ms and I_10ms give 10 and 5. The offset is half the factor in
    /// every case.
    /// </summary>
    public static void GetTimeFactorAndOffset(this EventDetectModeDCM it, out float factor, out float offset) {
      switch (it) {
        case EventDetectModeDCM.VI_20ms:
          factor = 20.0f;
          offset = 10.0f;
          break;
        case EventDetectModeDCM.V_10ms:
        case EventDetectModeDCM.I_10ms:
          factor = 10.0f;
          offset = 5.0f;
          break;
        // NotSupported and any undefined value fall back to the 20/10 pair of VI_20ms instead of
        // failing.
        case EventDetectModeDCM.NotSupported:
        default:
          factor = 20.0f;
          offset = 10.0f;
          break;
      }
    }

    /// <summary>
    /// The mode is the upper 16 bits of the packed word. Shifting it as a uint gives a result from
    /// 0 to 65535 even when the top bit is set. For 0x00030201 the mode is (ModeCT3P)3.
    /// </summary>
    public static ModeCT3P GetMode(this LanvoNix.Modbus.A2300.Config.ModeAndPhaseCT3P it)
    {
      int mode = (int)((uint)it >> 16);
      return (ModeCT3P)mode;
    }

    /// <summary>
    /// The phase is the low two bits, so the result is 0 to 3. For 0x00030201 that is (PhaseCT3P)1.
    /// The method returns null for _1P2F and for any mode value outside the five listed.
    /// </summary>
    public static PhaseCT3P? GetPhase(this LanvoNix.Modbus.A2300.Config.ModeAndPhaseCT3P it)
    {
      switch (GetMode(it))
      {
        case ModeCT3P._3Load:
        case ModeCT3P._2Load:
        case ModeCT3P._1LoadLL:
        case ModeCT3P._1LoadLN:
          int phase = (int)((uint)it & 0x00000003);
          return (PhaseCT3P)phase;
        case ModeCT3P._1P2F:
          return null;
      }
      return null;
    }

    /// <summary>
    /// The second phase is bits 8 and 9. For 0x00030201, (0x00030201 &gt;&gt; 8) &amp; 3 is 2. It
    /// is read only in _1P2F mode; every other mode returns null.
    /// </summary>
    public static PhaseCT3P? GetPhase2nd(this LanvoNix.Modbus.A2300.Config.ModeAndPhaseCT3P it)
    {
      switch (GetMode(it))
      {
        case ModeCT3P._3Load:
        case ModeCT3P._2Load:
        case ModeCT3P._1LoadLL:
        case ModeCT3P._1LoadLN:
          return null;
        case ModeCT3P._1P2F:
          int phase = (int)((uint)it >> 8) & 0x00000003;
          return (PhaseCT3P)phase;
      }
      return null;
    }


    /// <summary>
    /// These are the symbols of a user expression, including parentheses for grouping.
    /// </summary>
    public static string ToDisplayString(this UserExprOperatorType it) {
      switch(it) {
      case UserExprOperatorType.PLUS: return "+";
      case UserExprOperatorType.MINUS: return "-";
      case UserExprOperatorType.MULT: return "*";
      case UserExprOperatorType.DIVIDE: return "/";
      case UserExprOperatorType.LP: return "(";
      case UserExprOperatorType.RP: return ")";
      // An unlisted operator shows "?" instead of the quoted name.
      default:
        return "?";
      }
    }

    public static string ToDisplayString(this UserExpressionType it) {
      switch(it) {
      case UserExpressionType.Infix:    return "Infix";
      case UserExpressionType.InfixWithFinalScale:    return "Infix with Final Scale";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// The validity state shows whether an expression failed at conversion or at calculation, or is
    /// valid.
    /// </summary>
    public static string ToDisplayString(this UserExprValidityType it) {
      switch(it) {
      case UserExprValidityType.Invalid:        return "Invalid";
      case UserExprValidityType.FailAtConvert:  return "Fail At Convert";
      case UserExprValidityType.FailAtCalc:     return "Fail At Calc.";
      case UserExprValidityType.Valid:          return "Valid";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// These are unit symbols for the same members that ToUnitRatio converts below.
    /// </summary>
    public static string ToDisplayString(this UserExprVolumeType it) {
      switch(it) {
      case UserExprVolumeType.Millilitre:     return "mL";
      case UserExprVolumeType.Litre:          return "L";
      case UserExprVolumeType.CubicMetre:     return "m³";
      case UserExprVolumeType.CubicCentimetre:return "cm³";
      case UserExprVolumeType.CubicInch:      return "in³";
      case UserExprVolumeType.CubicFoot:      return "ft³";
      case UserExprVolumeType.Gallon:         return "gal";
      case UserExprVolumeType.Barrel:         return "bbl";
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// 더 이상 사용하지 말 것
    /// </summary>
    [Obsolete("더 이상 사용하지 말 것")]
    public static double ToUnitRatio_Previous(this UserExprVolumeType it) {
      // Gives units per litre, the opposite direction to ToUnitRatio. One litre is 1000 mL, 0.001
      // m³ or about 61.027 in³. Example: 5 L × 0.26418 ≈ 1.3209 gal. Unlisted values give 1.0.
      switch (it) {
        case UserExprVolumeType.Millilitre: return 1000.0;
        case UserExprVolumeType.Litre:      return 1.0;
        case UserExprVolumeType.CubicMetre: return 0.001;     //1L = 1 / 1000 m³
        case UserExprVolumeType.CubicCentimetre:return 1000.0;
        case UserExprVolumeType.CubicInch:  return 61.027;
        case UserExprVolumeType.CubicFoot:  return 0.03531;
        case UserExprVolumeType.Gallon: return 0.26418;       //1L = 1 / 3.7854118 gal (us)
        case UserExprVolumeType.Barrel: return 0.00629326;    //1L = 1 / 158.987294928 bbl
        default:
          return 1.0;
      }
    }
    /// <summary>
    /// Each value is the number of millilitres in one unit, so multiplying a quantity by it gives
    /// millilitres. Example: 3 ft³ × 28316.846592 ≈ 84950.54 mL.
    /// </summary>
    public static double ToUnitRatio(this UserExprVolumeType it) {
      switch(it) {
      case UserExprVolumeType.Millilitre:     return 1;
      case UserExprVolumeType.Litre:          return 1000.0;
      case UserExprVolumeType.CubicMetre:     return 1000000.0;
      // One cubic centimetre is one millilitre, so this matches Millilitre.
      case UserExprVolumeType.CubicCentimetre:return 1;
      case UserExprVolumeType.CubicInch:      return 16.387064;
      case UserExprVolumeType.CubicFoot:      return 28316.846591999998;
      case UserExprVolumeType.Gallon:         return 3785.411784;
      case UserExprVolumeType.Barrel:         return 158987.294928;
      default:
        // An unlisted unit gives 1.0, so the quantity passes through unscaled.
        return 1.0;
      }
    }
  }
}
