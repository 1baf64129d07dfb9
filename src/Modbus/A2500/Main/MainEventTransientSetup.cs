/*
 * Converts the device's transient-event settings between the register buffers of one Modbus
 * read/write brick and a plain settings object. MakeStuff decodes the brick's read buffer, and
 * FillData encodes into its write buffer.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Main
{
  public class StuffMainEventTransientSetup
  {
    public EnableState TransientDetection { get; set; }

    public uint DeltaVoltage { get; set; }
  }

  public sealed class BizMainEventTransientSetup :
    IBizGetter<StuffMainEventTransientSetup>,
    IBizSetter<StuffMainEventTransientSetup>
  {
    public IEnumerable<IModbusBlock> GetBlocksRead()
    {
      foreach (var r in _rwTransient.GetReadBlocks())
        yield return r;
    }

    public IEnumerable<IModbusBlock> GetBlocksWrite()
    {
      foreach (var r in _rwTransient.GetWriteBlocks())
        yield return r;
    }

    public StuffMainEventTransientSetup MakeStuff()
    {
      // Register 0 holds the enable state and registers 2–3 hold the voltage; register 1 is not
      // read.
      return new StuffMainEventTransientSetup
      {
        TransientDetection = (EnableState) _rwTransient.BlockRead.Buffer[0],
        DeltaVoltage = IDeviceEx.ToUInt32(_rwTransient.BlockRead.Buffer, 2)
      };
    }

    public void FillData(StuffMainEventTransientSetup r)
    {
      _rwTransient.BlockWrite.Buffer[0] = (ushort) r.TransientDetection;
      // Register 1 carries no field and is written as zero.
      _rwTransient.BlockWrite.Buffer[1] = 0;

      // The high 16 bits go to register 2 and the low 16 bits to register 3, so 70000 becomes 1
      // and 4464.
      _rwTransient.BlockWrite.Buffer[2] = (ushort) (r.DeltaVoltage >> 16);
      _rwTransient.BlockWrite.Buffer[3] = (ushort) (r.DeltaVoltage & 0xFFFF);
    }

    private readonly ModbusBrickMainReadWrite _rwTransient
    = new ModbusBrickMainReadWrite(0u, 5381u, 5u, 1);
  }
}
