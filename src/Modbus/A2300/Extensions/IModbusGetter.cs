/*
 * Reading contract for a T. GetReadBlobs lists the blobs to read, and ConvertFrom turns a ushort
 * buffer into a T. Because T is declared out, the interface is covariant.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Extensions
{
  public interface IModbusGetter<out T>
  {
    IEnumerable<ModbusBlob> GetReadBlobs();
    ushort[] MakeBuffer();
    T MakeStuff();
    T ConvertFrom(ushort[] buffer);
  }
}
