using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.View.A2300.Measured.Peak
{
    /// <summary>
    /// Describes a peak subunit view with a type and a settable ID. It applies MeasuredPeakSubunit
    /// data and, unlike ISubunit, takes no address.
    /// </summary>
    public interface ISubunitPeak
    {
        SubunitTypeInfo SubunitType { get; }
        ushort SubunitID { get; set; }

        void Apply(MeasuredPeakSubunit data);
    }
}
