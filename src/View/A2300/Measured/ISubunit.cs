using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured
{
    /// <summary>
    /// Describes a subunit view that has a type and a settable ID. It applies MeasuredDataSubunit
    /// data and can be assigned an IP address.
    /// </summary>
    public interface ISubunit
    {
        SubunitTypeInfo SubunitType { get; }
        ushort SubunitID { get; set; }

        void Apply(MeasuredDataSubunit data);

        void Assign(string ipAddress);
    }
}
