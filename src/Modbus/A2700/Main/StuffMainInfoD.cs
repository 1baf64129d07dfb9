/*
 * Holds operation state, serial number, product type and version numbers, and turns product types
 * into display labels.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainInfoDEx
    {
        public static string ToDisplayString(this ProductTypeD it)
        {
            switch(it)
            {
                case ProductTypeD.A2700D_OLD: return "D Old";
                case ProductTypeD.A2700D: return "D";
            }
            // Other values, including undefined numbers, fall back to the enum's own name or
            // number in single quotes instead of an Invalid label.
            return string.Format("'{0}'", it);
        }
    }

    public class StuffMainInfoD
    {
        public OperationStateD OperationState { get; set; }
        public string SerialNumber { get; set; }
        public ProductTypeD ProductType { get; set; }
        public ushort ApplicationVersion { get; set; }
        public ushort KernelVersion { get; set; }
        public ushort BootloaderVersion { get; set; }
        public ushort PcbVersion { get; set; }
        public ushort HwRevisionNumber { get; set; }

        /// <summary>
        /// Any state other than Disconnected counts as valid.
        /// </summary>
        public bool IsValid { get { return OperationState != OperationStateD.Disconnected; } }
    }
}
