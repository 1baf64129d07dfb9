/*
 * Describes a self-diagnosis event as a single line naming which EEPROM or data-flash load or save
 * failed. Codes outside the four named ones print as "Invalid (0x" plus the value in hexadecimal.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData08SelfDiagnosis : LEventData
    {
        /// <summary>
        /// The only subclass field this record reads; the shared Contents is not used in its
        /// details.
        /// </summary>
        public LEventSelfDiagnosis SelfDiagnosisType { get; set; }

        public override LEventType EventType { get { return LEventType.SelfDiagnosis; } }
        public override IEnumerable<string> GetDetails()
        {
            yield return "Self-Diagnosis Type = " + this.SelfDiagnosisType.ToDisplayString();
        }
    }

    public static class LEventData08SelfDiagnosisEx
    {
        public static string ToDisplayString(this LEventSelfDiagnosis it)
        {
            switch (it)
            {
                case LEventSelfDiagnosis.LOAD_EEPROM_ERROR: return "Load EEPROM Error";
                case LEventSelfDiagnosis.SAVE_EEPROM_ERROR: return "Save EEPROM Error";
                case LEventSelfDiagnosis.LOAD_DATA_FLASH_ERROR: return "Load Data Flash Error";
                case LEventSelfDiagnosis.SAVE_DATA_FLASH_ERROR: return "Save Data Flash Error";
            }
            return $"Invalid (0x{it:X})";
        }
    }
}
