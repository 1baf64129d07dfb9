/*
 * Gives display names to the LM operation mode and digital operator enums, and holds the system
 * setup values read together.
 */
using LanvoNix.Modbus.A2700.Hull.Setup;

namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    public static class StuffLMainSystemSetupEx
    {
        public static string ToDisplayString(this OperationModeLM it)
        {
            switch (it)
            {
                case OperationModeLM.Single: return "Single Mode";
                case OperationModeLM.TwoActive: return "2-Active Mode";
            }
            // Undefined values print as the enum's ToString in single quotes.
            return $"'{it}'";
        }

        public static string ToDisplayString(this DigitalOperatorLM it)
        {
            switch (it)
            {
                case DigitalOperatorLM.Or: return "OR";
                case DigitalOperatorLM.And: return "AND";
            }
            return $"'{it}'";
        }
    }



    /// <summary>
    /// 전체 데이터 클래스.
    /// </summary>
    public class StuffLMainSystemSetup
    {
        public OperationModeLM OperationMode { get; set; }
        public DigitalOperatorLM DigitalOperator { get; set; }
        /// <summary>
        /// These are plain ushort fields; no range or unit is applied to them here.
        /// </summary>
        public ushort AnalogDeadBand { get; set; }
        public ushort AlarmThreshold { get; set; }
    }
}
