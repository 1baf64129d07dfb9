/*
 * Writing contract for a T. GetWriteBlobs lists the blobs to write, and ConvertTo turns a T into a
 * ushort buffer. Because T is declared in, the interface is contravariant.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Extensions
{
  public interface IModbusSetter<in T>
  {
    IEnumerable<ModbusBlob> GetWriteBlobs();
    void FillStuff(T data);
    void FillBuffer(ushort[] data);
    ushort[] ConvertTo(T config);
  }
}
