/*
 * Maps the device's event-detection settings (dip, dip3, swell, sliding reference voltage, fuse
 * fail, phase open, blackout, SEMI F47, ITIC, IEC 61000) between Modbus block buffers and a
 * StuffMainEventSetup object. The getter side lists the blocks to read, and MakeStuff then decodes
 * their buffers. MakeStuff also derives a reference voltage from the measurement block. The setter
 * side copies a StuffMainEventSetup into the write buffers, and the caller then sends the blocks
 * from GetBlocksWrite or GetBlocksWriteSmart. The smart variant depends on the section list stored
 * by the most recent FillData call, so FillData must run before it. Backup and restore expose only
 * the brick read and write blocks of the eleven event bricks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
  public sealed class BizMainEventSetup : IBizGetter<StuffMainEventSetup>, IBizSetterSmart<StuffMainEventSetup>, IBizBackup
  {
    /// <summary>
    /// Each brick pairs a BlockRead and a BlockWrite. MakeStuff decodes a brick's BlockRead buffer,
    /// and FillDataInner fills its BlockWrite buffer at the same indices, so a field's index must
    /// agree in both methods.
    /// </summary>
    private readonly ModbusBrickMainReadWrite _rwDip = new ModbusBrickMainReadWrite(0, 5101, 7, 1);
    private readonly ModbusBrickMainReadWrite _rwDip3 = new ModbusBrickMainReadWrite(0, 5111, 6, 1);
    private readonly ModbusBrickMainReadWrite _rwSwell = new ModbusBrickMainReadWrite(0, 5121, 7, 1);
    private readonly ModbusBrickMainReadWrite _rwSlidingRefVoltPhase = new ModbusBrickMainReadWrite(0, 5131, 7, 1);
    private readonly ModbusBrickMainReadWrite _rwSlidingRefVolt = new ModbusBrickMainReadWrite(0, 5521, 4, 1);
    private readonly ModbusBrickMainReadWrite _rwFuseFail = new ModbusBrickMainReadWrite(0, 5141, 4, 1);
    private readonly ModbusBrickMainReadWrite _rwPhaseOpen = new ModbusBrickMainReadWrite(0, 5161, 4, 1);
    private readonly ModbusBrickMainReadWrite _rwBlackout = new ModbusBrickMainReadWrite(0, 5401, 4, 1);
    private readonly ModbusBrickMainReadWrite _rwSemiF47 = new ModbusBrickMainReadWrite(0, 5301, 2, 1);
    /// <summary>
    /// For SEMI F47, ITIC and IEC 61000 the DO setting sits in a separate pair of blocks built on
    /// the same start value. The read block holds two values (DO and DO type, decoded from
    /// Buffer[0] and Buffer[1]), while the write block holds one, so only the DO is written back.
    /// </summary>
    private readonly ModbusBlockRead _rSemiF47 = new ModbusBlockRead(0, 5318, 2);
    private readonly ModbusBlockWrite _wSemiF47 = new ModbusBlockWrite(0, 5318, 1);
    private readonly ModbusBrickMainReadWrite _rwItic = new ModbusBrickMainReadWrite(0, 5331, 2, 1);
    private readonly ModbusBlockRead _rItic = new ModbusBlockRead(0, 5354, 2);
    private readonly ModbusBlockWrite _wItic = new ModbusBlockWrite(0, 5354, 1);
    private readonly ModbusBrickMainReadWrite _rwIec61000 = new ModbusBrickMainReadWrite(0, 5361, 2, 1);
    private readonly ModbusBlockRead _rIec61000 = new ModbusBlockRead(0, 5378, 2);
    private readonly ModbusBlockWrite _wIec61000 = new ModbusBlockWrite(0, 5378, 1);
    /// <summary>
    /// The measurement brick and _rInfoM are only read. They feed the reference-voltage derivation
    /// and the validity flag in MakeStuff, and they appear in no write, backup or restore list.
    /// </summary>
    private readonly ModbusBrickUnitReadWrite _rwMeasurement = new ModbusBrickUnitReadWrite(0, 6001, 42, _MyConstants.MAIN, _MyConstants.MAIN);
    private readonly ModbusBlockRead _rInfoM = new ModbusBlockRead(0, 1, 40);

    #region implements IBizGetter
    /// <summary>
    /// Collects every block MakeStuff decodes. Omitting any one leaves its buffer stale, and
    /// MakeStuff would then decode old or default values.
    /// </summary>
    public IEnumerable<IModbusBlock> GetBlocksRead()
    {
      var list = new List<IModbusBlock>();

      var blocks = new[] { _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout, _rwSlidingRefVolt, _rwSlidingRefVoltPhase };
      foreach (var block in blocks)
        list.AddRange(block.GetReadBlocks());

      list.AddRange(_rwSemiF47.GetReadBlocks());
      list.Add(_rSemiF47);

      list.AddRange(_rwItic.GetReadBlocks());
      list.Add(_rItic);

      list.AddRange(_rwIec61000.GetReadBlocks());
      list.Add(_rIec61000);

      list.AddRange(_rwMeasurement.GetReadBlocks());
      list.Add(_rInfoM);

      return list;
    }

    public IEnumerable<IModbusBlock> GetBlocksWrite()
    {
      var list = new List<IModbusBlock>();

      // The separate DO write block goes before the matching brick's write blocks here, and
      // GetBlocksWriteSmart keeps the same order per section.
      var blocks = new[] { _rwDip, _rwDip3, _rwSwell, _rwFuseFail, _rwPhaseOpen, _rwBlackout, _rwSlidingRefVolt, _rwSlidingRefVoltPhase };
      foreach (var block in blocks)
        list.AddRange(block.GetWriteBlocks());

      list.Add(_wSemiF47);
      list.AddRange(_rwSemiF47.GetWriteBlocks());

      list.Add(_wItic);
      list.AddRange(_rwItic.GetWriteBlocks());

      list.Add(_wIec61000);
      list.AddRange(_rwIec61000.GetWriteBlocks());

      return list;
    }

    public IEnumerable<IModbusBlock> GetBlocksWriteSmart()
    {
      // A null or empty section list, which is what FillData(r) leaves behind, falls back to
      // writing every event section.
      if (_sections == null || !_sections.Any())
        return GetBlocksWrite();

      // Sections are sent in ascending enum order whatever order the caller gave. A duplicate
      // section sends its blocks twice, and a section with no branch below contributes nothing.
      var list = _sections.OrderBy(f => f).SelectMany(f =>
       {
         if (f == SectionType.Main_Dip)
           return _rwDip.GetWriteBlocks();
         else if (f == SectionType.Main_Dip3)
           return _rwDip3.GetWriteBlocks();
         else if (f == SectionType.Main_Swell)
           return _rwSwell.GetWriteBlocks();
         else if (f == SectionType.Main_FuseFail)
           return _rwFuseFail.GetWriteBlocks();
         else if (f == SectionType.Main_PhaseOpen)
           return _rwPhaseOpen.GetWriteBlocks();
         else if (f == SectionType.Main_Blackout)
           return _rwBlackout.GetWriteBlocks();
         else if (f == SectionType.Main_SlidingRefVolt)
           return _rwSlidingRefVolt.GetWriteBlocks();
         else if (f == SectionType.Main_SlidingRefVoltPhase)
           return _rwSlidingRefVoltPhase.GetWriteBlocks();
         else if (f == SectionType.Main_SemiF47)
         {
           var l = new List<IModbusBlock> { _wSemiF47 };
           l.AddRange(_rwSemiF47.GetWriteBlocks());
           return l;
         }
         else if (f == SectionType.Main_Itic)
         {
           var l = new List<IModbusBlock> { _wItic };
           l.AddRange(_rwItic.GetWriteBlocks());
           return l;
         }
         else if (f == SectionType.Main_Iec61000)
         {
           var l = new List<IModbusBlock> { _wIec61000 };
           l.AddRange(_rwIec61000.GetWriteBlocks());
           return l;
         }

         return Enumerable.Empty<IModbusBlock>();
       }).Where(f => f != null);
      return list.ToList();
    }
    #endregion

    /// <summary>
    /// Backup covers only the eleven brick read blocks. The separate DO blocks and the
    /// measurement/info blocks are left out, and GetBlockRestore yields the matching write blocks
    /// in the same order.
    /// </summary>
    public IEnumerable<ModbusBlockRead> GetBlockBackup()
    {
      yield return _rwDip.BlockRead;
      yield return _rwDip3.BlockRead;
      yield return _rwSwell.BlockRead;
      yield return _rwSlidingRefVolt.BlockRead;
      yield return _rwSlidingRefVoltPhase.BlockRead;
      yield return _rwFuseFail.BlockRead;
      yield return _rwPhaseOpen.BlockRead;
      yield return _rwBlackout.BlockRead;
      yield return _rwSemiF47.BlockRead;
      yield return _rwItic.BlockRead;
      yield return _rwIec61000.BlockRead;
    }
    public IEnumerable<ModbusBlockWrite> GetBlockRestore()
    {
      yield return _rwDip.BlockWrite;
      yield return _rwDip3.BlockWrite;
      yield return _rwSwell.BlockWrite;
      yield return _rwSlidingRefVolt.BlockWrite;
      yield return _rwSlidingRefVoltPhase.BlockWrite;
      yield return _rwFuseFail.BlockWrite;
      yield return _rwPhaseOpen.BlockWrite;
      yield return _rwBlackout.BlockWrite;
      yield return _rwSemiF47.BlockWrite;
      yield return _rwItic.BlockWrite;
      yield return _rwIec61000.BlockWrite;
    }

    #region implements IBizGetter<StuffMainEventSetup>
    /// <summary>
    /// Assumes the blocks from GetBlocksRead have already been read into their buffers. No check is
    /// made, so before a read the result reflects whatever the buffers hold.
    /// </summary>
    public StuffMainEventSetup MakeStuff()
    {
      var r = new StuffMainEventSetup();

      r.DipDetection = (EnableState)_rwDip.BlockRead.Buffer[0];
      r.DipThreshold = _rwDip.BlockRead.Buffer[1];
      r.DipHysteresis = _rwDip.BlockRead.Buffer[2];
      // Index 3 of the dip and swell buffers is skipped here, and FillDataInner leaves it
      // untouched as well.
      r.DipDo = (NotificationDO)_rwDip.BlockRead.Buffer[4];
      // The short cast reinterprets the raw value as signed before the enum conversion, so a raw
      // 0xFFFF becomes -1.
      r.DipDoType = (NotificationModuleType)(short)_rwDip.BlockRead.Buffer[5];

      r.Dip3Detection = (EnableState)_rwDip3.BlockRead.Buffer[0];
      r.Dip3Ratio = _rwDip3.BlockRead.Buffer[1];
      r.Dip3DelayTime = _rwDip3.BlockRead.Buffer[2];
      r.Dip3Do = (NotificationDO)_rwDip3.BlockRead.Buffer[3];
      r.Dip3DoType = (NotificationModuleType)(short)_rwDip3.BlockRead.Buffer[4];

      r.SwellDetection = (EnableState)_rwSwell.BlockRead.Buffer[0];
      r.SwellThreshold = _rwSwell.BlockRead.Buffer[1];
      r.SwellHysteresis = _rwSwell.BlockRead.Buffer[2];
      r.SwellDo = (NotificationDO)_rwSwell.BlockRead.Buffer[4];
      r.SwellDoType = (NotificationModuleType)(short)_rwSwell.BlockRead.Buffer[5];

      r.SlidingRefVoltage = (RefVoltageSelection)_rwSlidingRefVolt.BlockRead.Buffer[0];
      r.SlidingRefVoltageHighLimit = _rwSlidingRefVolt.BlockRead.Buffer[1];
      r.SlidingRefVoltageLowLimit = _rwSlidingRefVolt.BlockRead.Buffer[2];

      // Each phase voltage is a float spread over two consecutive values at offsets 0, 2 and 4.
      // FillDataInner writes them back through FloatToRegisters in the same slots.
      r.SlidingRefVoltageA = _rwSlidingRefVoltPhase.BlockRead.Buffer.ToFloat(0);
      r.SlidingRefVoltageB = _rwSlidingRefVoltPhase.BlockRead.Buffer.ToFloat(2);
      r.SlidingRefVoltageC = _rwSlidingRefVoltPhase.BlockRead.Buffer.ToFloat(4);

      r.FuseFailDetection = (EnableState)_rwFuseFail.BlockRead.Buffer[0];
      r.FuseFailDo = (NotificationDO)_rwFuseFail.BlockRead.Buffer[1];
      r.FuseFailDoType = (NotificationModuleType)(short)_rwFuseFail.BlockRead.Buffer[2];

      r.PhaseOpenDetection = (EnableState)_rwPhaseOpen.BlockRead.Buffer[0];
      r.PhaseOpenDo = (NotificationDO)_rwPhaseOpen.BlockRead.Buffer[1];
      r.PhaseOpenDoType = (NotificationModuleType)(short)_rwPhaseOpen.BlockRead.Buffer[2];

      r.BlackoutDetection = (EnableState)_rwBlackout.BlockRead.Buffer[0];
      r.BlackoutDo = (NotificationDO)_rwBlackout.BlockRead.Buffer[1];
      r.BlackoutDoType = (NotificationModuleType)(short)_rwBlackout.BlockRead.Buffer[2];

      r.SemiF47Mode = (EnableState)_rwSemiF47.BlockRead.Buffer[0];
      r.SemiF47Do = (NotificationDO)_rSemiF47.Buffer[0];
      r.SemiF47DoType = (NotificationModuleType)(short)_rSemiF47.Buffer[1];

      r.IticMode = (EnableState)_rwItic.BlockRead.Buffer[0];
      r.IticDo = (NotificationDO)_rItic.Buffer[0];
      r.IticDoType = (NotificationModuleType)(short)_rItic.Buffer[1];

      r.Iec61000Mode = (EnableState)_rwIec61000.BlockRead.Buffer[0];
      r.Iec61000Do = (NotificationDO)_rIec61000.Buffer[0];
      r.Iec61000DoType = (NotificationModuleType)(short)_rIec61000.Buffer[1];


      var wiringMode = (WiringMode)_rwMeasurement.BlockRead.Buffer[0];
      var volt = _rwMeasurement.BlockRead.Buffer.ToUInt32(2);
      var voltMode = (RefVoltageMode)_rwMeasurement.BlockRead.Buffer[8];
      // These defaults survive when the wiring/mode pair matches no case below: the voltage stays
      // NaN and the mode becomes the cast of 65535.
      var refVoltage = float.NaN;
      var refVoltageMode = (RefVoltageMode)ushort.MaxValue;
      switch (wiringMode)
      {
        case WiringMode.Wiring3P4W:
        {
          if (voltMode == RefVoltageMode.LL)
          {
            // A line-to-line value on 3P4W is converted to line-to-neutral, e.g. 380 / √3 =
            // 219.393102 after rounding to six decimals.
            refVoltage = (float)Math.Round(volt / Math.Sqrt(3), 6);
            refVoltageMode = RefVoltageMode.LN;
          }
          else if (voltMode == RefVoltageMode.LN)
          {
            refVoltage = volt;
            refVoltageMode = RefVoltageMode.LN;
          }
        }
        break;
        case WiringMode.Wiring1P2W:
        {
          if (voltMode == RefVoltageMode.LN)
          {
            refVoltage = volt;
            refVoltageMode = RefVoltageMode.LN;
          }
        }
        break;
        case WiringMode.Wiring1P3W:
        {
          if (voltMode == RefVoltageMode.LN)
          {
            refVoltage = volt;
            refVoltageMode = RefVoltageMode.LN;
          }
          else if (voltMode == RefVoltageMode.LL)
          {
            // On 1P3W a line-to-line value is halved to give line-to-neutral, e.g. 240 becomes
            // 120.
            refVoltage = (float)Math.Round((volt) / 2d, 6);
            refVoltageMode = RefVoltageMode.LN;
          }
        }
        break;
        case WiringMode.Wiring3P3W:
        {
          if (voltMode == RefVoltageMode.LL)
          {
            // 3P3W is the only case that keeps the result as line-to-line, and it accepts no LN
            // input.
            refVoltage = volt;
            refVoltageMode = RefVoltageMode.LL;
          }
        }
        break;
      }
      r.WiringMode = wiringMode;
      r.RefVoltage = refVoltage;
      r.RefVoltageMode = refVoltageMode;

      // True only when info value 7 is 0 or 1 and info value 8 is below 7.
      r.IsValidSlidingReferenceVoltage = _rInfoM.Buffer[7] <= 1 && _rInfoM.Buffer[8] < 7;

      return r;
    }
    #endregion

    #region implements IBizSetter<StuffMainEventSetup>
    public void FillData(StuffMainEventSetup r)
    {
      // Clearing the stored sections makes the next GetBlocksWriteSmart write all sections.
      _sections = null;
      FillDataInner(r);
    }
    #endregion

    #region implements IBizSetterSmart<StuffMainEventSetup>
    List<SectionType> _sections = null;
    public void FillData(StuffMainEventSetup r, List<SectionType> sections)
    {
      // The caller's list is kept by reference, so changing it before GetBlocksWriteSmart runs
      // changes which sections are sent.
      _sections = sections;
      FillDataInner(r);
    }
    #endregion

    /// <summary>
    /// Only fills write buffers and sends nothing. The DO-type fields are not written anywhere
    /// here, so those slots keep whatever the write buffers held.
    /// </summary>
    void FillDataInner(StuffMainEventSetup r)
    {
      _rwDip.BlockWrite.Buffer[0] = (ushort)r.DipDetection;
      _rwDip.BlockWrite.Buffer[1] = r.DipThreshold;
      _rwDip.BlockWrite.Buffer[2] = r.DipHysteresis;
      _rwDip.BlockWrite.Buffer[4] = (ushort)r.DipDo;

      _rwDip3.BlockWrite.Buffer[0] = (ushort)r.Dip3Detection;
      _rwDip3.BlockWrite.Buffer[1] = r.Dip3Ratio;
      _rwDip3.BlockWrite.Buffer[2] = r.Dip3DelayTime;
      _rwDip3.BlockWrite.Buffer[3] = (ushort)r.Dip3Do;

      _rwSwell.BlockWrite.Buffer[0] = (ushort)r.SwellDetection;
      _rwSwell.BlockWrite.Buffer[1] = r.SwellThreshold;
      _rwSwell.BlockWrite.Buffer[2] = r.SwellHysteresis;
      _rwSwell.BlockWrite.Buffer[4] = (ushort)r.SwellDo;

      _rwSlidingRefVolt.BlockWrite.Buffer[0] = (ushort)r.SlidingRefVoltage;
      _rwSlidingRefVolt.BlockWrite.Buffer[1] = r.SlidingRefVoltageHighLimit;
      _rwSlidingRefVolt.BlockWrite.Buffer[2] = r.SlidingRefVoltageLowLimit;

      // Each float becomes two 16-bit values, and the higher-order pair from FloatToRegisters goes
      // into the lower index.
      var ar = FloatToRegisters(r.SlidingRefVoltageA);
      var br = FloatToRegisters(r.SlidingRefVoltageB);
      var cr = FloatToRegisters(r.SlidingRefVoltageC);

      _rwSlidingRefVoltPhase.BlockWrite.Buffer[0] = ar[0];
      _rwSlidingRefVoltPhase.BlockWrite.Buffer[1] = ar[1];
      _rwSlidingRefVoltPhase.BlockWrite.Buffer[2] = br[0];
      _rwSlidingRefVoltPhase.BlockWrite.Buffer[3] = br[1];
      _rwSlidingRefVoltPhase.BlockWrite.Buffer[4] = cr[0];
      _rwSlidingRefVoltPhase.BlockWrite.Buffer[5] = cr[1];

      _rwFuseFail.BlockWrite.Buffer[0] = (ushort)r.FuseFailDetection;
      _rwFuseFail.BlockWrite.Buffer[1] = (ushort)r.FuseFailDo;

      _rwPhaseOpen.BlockWrite.Buffer[0] = (ushort)r.PhaseOpenDetection;
      _rwPhaseOpen.BlockWrite.Buffer[1] = (ushort)r.PhaseOpenDo;

      _rwBlackout.BlockWrite.Buffer[0] = (ushort)r.BlackoutDetection;
      _rwBlackout.BlockWrite.Buffer[1] = (ushort)r.BlackoutDo;

      _rwSemiF47.BlockWrite.Buffer[0] = (ushort)r.SemiF47Mode;
      _wSemiF47.Buffer[0] = (ushort)r.SemiF47Do;

      _rwItic.BlockWrite.Buffer[0] = (ushort)r.IticMode;
      _wItic.Buffer[0] = (ushort)r.IticDo;

      _rwIec61000.BlockWrite.Buffer[0] = (ushort)r.Iec61000Mode;
      _wIec61000.Buffer[0] = (ushort)r.Iec61000Do;
    }

    /// <summary>
    /// Splits the float's bytes into a high word then a low word. On a little-endian host 1.0f
    /// (bytes 00 00 80 3F) gives {0x3F80, 0x0000}.
    /// </summary>
    internal static ushort[] FloatToRegisters(float v)
    {
      var a = BitConverter.GetBytes(v);
      return new ushort[2] { (ushort)((a[3] << 8) | a[2]), (ushort)((a[1] << 8) | (a[0])) };
    }
  }
}
