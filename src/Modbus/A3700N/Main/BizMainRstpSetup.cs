/*
 * Handles the device's RSTP settings. Extension methods turn two flag enums into display text, and
 * StuffMainRstpSetup carries the twenty settings. BizMainRstpSetup maps those settings one-to-one
 * onto buffer indices 0–19 of a single read/write brick. Reads must fill the brick's read buffer
 * before MakeStuff runs. FillData only fills the write buffer, and the caller then sends the
 * blocks from GetBlocksWrite.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
  public static class StuffMainRstpSetupEx
  {
    /// <summary>
    /// Values with no named case fall through to a quoted form, e.g. an undefined numeric value 5
    /// becomes "'5'".
    /// </summary>
    public static string ToDisplayString(this RootOrNot it)
    {
      switch (it)
      {
        case RootOrNot.NotRoot:
          return "Not Root Port";
        case RootOrNot.Root:
          return "Root Port";
        default:
          break;
      }
      return string.Format("'{0}'", it);
    }

    /// <summary>
    /// Follows the same pattern as the RootOrNot overload: two fixed labels, and otherwise the
    /// quoted enum text.
    /// </summary>
    public static string ToDisplayString(this EdgePortOrNot it)
    {
      switch (it)
      {
        case EdgePortOrNot.NotEdgePort:
          return "Not Edge Port";
        case EdgePortOrNot.EdgePort:
          return "Edge Port";
        default:
          break;
      }
      return string.Format("'{0}'", it);
    }
  }

  /// <summary>
  /// Property order matches the buffer indices used by BizMainRstpSetup, Enable at 0 through
  /// AllowEdgePort at 19.
  /// </summary>
  public class StuffMainRstpSetup
  {
    public EnableState Enable { get; set; }
    public ushort BridgePriority { get; set; }
    public ushort BridgeMaxAge { get; set; }
    public ushort BridgeHelloTime { get; set; }
    public ushort BridgeForwardDelay { get; set; }
    public ushort BridgeAgingValue { get; set; }
    public ushort BridgeDetectionTime { get; set; }
    public ushort TransitionToForwardTime { get; set; }
    public ushort TcTransmissionTime { get; set; }
    public ushort RecentBackupDelayTime { get; set; }
    public ushort TxHoldCount { get; set; }
    public ushort BroadcastIntensiveInterval { get; set; }
    public ushort BroadcastMaxPeriod { get; set; }
    public ushort ConnectionPollPeriod { get; set; }
    public EnableState SendBroadcastEnable { get; set; }
    public EnableState RootPortMonitoringEnable { get; set; }
    public EnableState SendTCEnable { get; set; }
    public EnableState FlushMacEnable { get; set; }
    public RootOrNot EraseAgedReceivedInformation { get; set; }
    public EdgePortOrNot AllowEdgePort { get; set; }
  }

  public sealed class BizMainRstpSetup : IBizGetter<StuffMainRstpSetup>, IBizSetter<StuffMainRstpSetup>, IBizBackup
  {
    /// <summary>
    /// The brick is built with 21 as its third argument, but MakeStuff and FillData touch only
    /// indices 0–19.
    /// </summary>
    private readonly ModbusBrickMainReadWrite _rwRstp = new ModbusBrickMainReadWrite(0, 3641, 21, 1);

    #region implements IBizGetter
    /// <summary>
    /// An iterator: the brick's read blocks are produced lazily each time the result is enumerated.
    /// </summary>
    public IEnumerable<IModbusBlock> GetBlocksRead()
    {
      var list = new[] { _rwRstp };
      foreach (var rw in list)
        foreach (var r in rw.GetReadBlocks())
          yield return r;

    }

    public IEnumerable<IModbusBlock> GetBlocksWrite()
    {
      var list = new[] { _rwRstp };
      foreach (var rw in list)
        foreach (var r in rw.GetWriteBlocks())
          yield return r;
    }
    #endregion

    public IEnumerable<ModbusBlockRead> GetBlockBackup()
    {
      yield return _rwRstp.BlockRead;
    }
    public IEnumerable<ModbusBlockWrite> GetBlockRestore()
    {
      yield return _rwRstp.BlockWrite;
    }

    #region implements IBizGetter<StuffMainRstpSetup>
    /// <summary>
    /// Every field is a direct copy of one buffer value. The enum fields are cast straight from the
    /// raw value, so an out-of-range number yields an unnamed enum value, which ToDisplayString
    /// shows in quotes.
    /// </summary>
    public StuffMainRstpSetup MakeStuff()
    {
      var r = new StuffMainRstpSetup();

      r.Enable = (EnableState)_rwRstp.BlockRead.Buffer[0];
      r.BridgePriority = _rwRstp.BlockRead.Buffer[1];
      r.BridgeMaxAge = _rwRstp.BlockRead.Buffer[2];
      r.BridgeHelloTime = _rwRstp.BlockRead.Buffer[3];
      r.BridgeForwardDelay = _rwRstp.BlockRead.Buffer[4];
      r.BridgeAgingValue = _rwRstp.BlockRead.Buffer[5];
      r.BridgeDetectionTime = _rwRstp.BlockRead.Buffer[6];
      r.TransitionToForwardTime = _rwRstp.BlockRead.Buffer[7];
      r.TcTransmissionTime = _rwRstp.BlockRead.Buffer[8];
      r.RecentBackupDelayTime = _rwRstp.BlockRead.Buffer[9];
      r.TxHoldCount = _rwRstp.BlockRead.Buffer[10];
      r.BroadcastIntensiveInterval = _rwRstp.BlockRead.Buffer[11];
      r.BroadcastMaxPeriod = _rwRstp.BlockRead.Buffer[12];
      r.ConnectionPollPeriod = _rwRstp.BlockRead.Buffer[13];
      r.SendBroadcastEnable = (EnableState)_rwRstp.BlockRead.Buffer[14];
      r.RootPortMonitoringEnable = (EnableState)_rwRstp.BlockRead.Buffer[15];
      r.SendTCEnable = (EnableState)_rwRstp.BlockRead.Buffer[16];
      r.FlushMacEnable = (EnableState)_rwRstp.BlockRead.Buffer[17];
      r.EraseAgedReceivedInformation = (RootOrNot)_rwRstp.BlockRead.Buffer[18];
      r.AllowEdgePort = (EdgePortOrNot)_rwRstp.BlockRead.Buffer[19];

      return r;
    }
    #endregion

    #region implements IBizSetter<StuffMainRstpSetup>
    /// <summary>
    /// Overwrites indices 0–19 of the write buffer. Nothing is sent until the blocks from
    /// GetBlocksWrite are written.
    /// </summary>
    public void FillData(StuffMainRstpSetup r)
    {
      _rwRstp.BlockWrite.Buffer[0] = (ushort)r.Enable;
      _rwRstp.BlockWrite.Buffer[1] = r.BridgePriority;
      _rwRstp.BlockWrite.Buffer[2] = r.BridgeMaxAge;
      _rwRstp.BlockWrite.Buffer[3] = r.BridgeHelloTime;
      _rwRstp.BlockWrite.Buffer[4] = r.BridgeForwardDelay;
      _rwRstp.BlockWrite.Buffer[5] = r.BridgeAgingValue;
      _rwRstp.BlockWrite.Buffer[6] = r.BridgeDetectionTime;
      _rwRstp.BlockWrite.Buffer[7] = r.TransitionToForwardTime;
      _rwRstp.BlockWrite.Buffer[8] = r.TcTransmissionTime;
      _rwRstp.BlockWrite.Buffer[9] = r.RecentBackupDelayTime;
      _rwRstp.BlockWrite.Buffer[10] = r.TxHoldCount;
      _rwRstp.BlockWrite.Buffer[11] = r.BroadcastIntensiveInterval;
      _rwRstp.BlockWrite.Buffer[12] = r.BroadcastMaxPeriod;
      _rwRstp.BlockWrite.Buffer[13] = r.ConnectionPollPeriod;
      _rwRstp.BlockWrite.Buffer[14] = (ushort)r.SendBroadcastEnable;
      _rwRstp.BlockWrite.Buffer[15] = (ushort)r.RootPortMonitoringEnable;
      _rwRstp.BlockWrite.Buffer[16] = (ushort)r.SendTCEnable;
      _rwRstp.BlockWrite.Buffer[17] = (ushort)r.FlushMacEnable;
      _rwRstp.BlockWrite.Buffer[18] = (ushort)r.EraseAgedReceivedInformation;
      _rwRstp.BlockWrite.Buffer[19] = (ushort)r.AllowEdgePort;
    }
    #endregion
  }
}
