/*
 * ZCT impedance codes. Values 1 to 3 have no name, so Default is 0 and the other two are 4 and 5.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum ZctImpedanceCT : ushort
  {
    Default,
    _1_2kiloOhm = 4,
    _2_0kiloOhm = 5,
  }
}
