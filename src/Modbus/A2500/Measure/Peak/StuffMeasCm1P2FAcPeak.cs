/*
 * Holds the highest and lowest readings for two feeders, each with the time it was recorded,
 * decoded from a block of 16-bit register words. MakeWords names the word runs to fetch, and
 * MakeStuff turns a filled word array into a populated instance, so the offsets in the two must
 * stay in step. Feeder 1 values start at word 4 and feeder 2 values at word 164, 160 words apart.
 * Each value's timestamp sits 80 words after the value. ModuleParent is the only property
 * MakeStuff does not fill from the words.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
  public class StuffMeasCm1P2FAcPeak : StuffMeasPeak, IMeasVolChild
  {
    /// <summary>
    /// Backing store for ModuleParent, hidden from debugger variable windows so only the property
    /// shows. It stays null unless a caller sets it, because MakeStuff never assigns it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort? _moduleParent;

    public ushort? ModuleParent { get => _moduleParent; set => _moduleParent = value; }

    /// <summary>
    /// Taken as-is from word 0.
    /// </summary>
    public ushort NumberOfFeeder { get; set; }

    /// <summary>
    /// Feeder 1 group: maxima come from words 4 to 33 and minima from words 54 to 67. Each float
    /// spans two words, while each PfStatus takes one word and the word after it is not read. For
    /// example, PfStatus1_Max is at 16 and IThd1_Max is at 18.
    /// </summary>
    public PhaseType PhaseInfo1 { get; set; }
    public float I1_Max { get; set; }
    public float IFund1_Max { get; set; }
    public float P1_Max { get; set; }
    public float Q1_Max { get; set; }
    public float S1_Max { get; set; }
    public float Pf1_Max { get; set; }
    public PfStatus PfStatus1_Max { get; set; }
    public float IThd1_Max { get; set; }
    public float ITdd1_Max { get; set; }
    public float CrestFactor1_Max { get; set; }
    public float KFactor1_Max { get; set; }
    public float IDemand1_Max { get; set; }
    public float PDemand1_Max { get; set; }
    public float Z1_Max { get; set; }
    public float ZFund1_Max { get; set; }
    public float I1_Min { get; set; }
    public float IFund1_Min { get; set; }
    public float P1_Min { get; set; }
    public float Q1_Min { get; set; }
    public float S1_Min { get; set; }
    public float Pf1_Min { get; set; }
    public PfStatus PfStatus1_Min { get; set; }

    /// <summary>
    /// Feeder 2 mirrors feeder 1 exactly 160 words further on: I2_Max is at 164 against I1_Max at
    /// 4, and PfStatus2_Min is at 226 against 66.
    /// </summary>
    public PhaseType PhaseInfo2 { get; set; }
    public float I2_Max { get; set; }
    public float IFund2_Max { get; set; }
    public float P2_Max { get; set; }
    public float Q2_Max { get; set; }
    public float S2_Max { get; set; }
    public float Pf2_Max { get; set; }
    public PfStatus PfStatus2_Max { get; set; }
    public float IThd2_Max { get; set; }
    public float ITdd2_Max { get; set; }
    public float CrestFactor2_Max { get; set; }
    public float KFactor2_Max { get; set; }
    public float IDemand2_Max { get; set; }
    public float PDemand2_Max { get; set; }
    public float Z2_Max { get; set; }
    public float ZFund2_Max { get; set; }
    public float I2_Min { get; set; }
    public float IFund2_Min { get; set; }
    public float P2_Min { get; set; }
    public float Q2_Min { get; set; }
    public float S2_Min { get; set; }
    public float Pf2_Min { get; set; }
    public PfStatus PfStatus2_Min { get; set; }

    /// <summary>
    /// Timestamps are read as two-word unsigned values at each value's offset plus 80. For example,
    /// I1_Max at 4 has its time at 84 and ZFund1_Max at 32 has it at 112. PfStatus timestamps take
    /// two words even though the status itself is one word.
    /// </summary>
    public uint I1_Max_TimeStamp { get; set; }
    public uint IFund1_Max_TimeStamp { get; set; }
    public uint P1_Max_TimeStamp { get; set; }
    public uint Q1_Max_TimeStamp { get; set; }
    public uint S1_Max_TimeStamp { get; set; }
    public uint Pf1_Max_TimeStamp { get; set; }
    public uint PfStatus1_Max_TimeStamp { get; set; }
    
    public uint IThd1_Max_TimeStamp { get; set; }
    public uint ITdd1_Max_TimeStamp { get; set; }
    public uint CrestFactor1_Max_TimeStamp { get; set; }
    public uint KFactor1_Max_TimeStamp { get; set; }
    public uint IDemand1_Max_TimeStamp { get; set; }
    public uint PDemand1_Max_TimeStamp { get; set; }
    public uint Z1_Max_TimeStamp { get; set; }

    public uint ZFund1_Max_TimeStamp { get; set; }
    public uint I1_Min_TimeStamp { get; set; }
    public uint IFund1_Min_TimeStamp { get; set; }
    public uint P1_Min_TimeStamp { get; set; }
    public uint Q1_Min_TimeStamp { get; set; }
    public uint S1_Min_TimeStamp { get; set; }
    public uint Pf1_Min_TimeStamp { get; set; }
    public uint PfStatus1_Min_TimeStamp { get; set; }

    /// <summary>
    /// Feeder 2 timestamps start at 244, which is feeder 2's value offset 164 plus the same 80.
    /// </summary>
    public uint I2_Max_TimeStamp { get; set; }
    public uint IFund2_Max_TimeStamp { get; set; }
    public uint P2_Max_TimeStamp { get; set; }
    public uint Q2_Max_TimeStamp { get; set; }
    public uint S2_Max_TimeStamp { get; set; }
    public uint Pf2_Max_TimeStamp { get; set; }
    public uint PfStatus2_Max_TimeStamp { get; set; }

    public uint IThd2_Max_TimeStamp { get; set; }
    public uint ITdd2_Max_TimeStamp { get; set; }
    public uint CrestFactor2_Max_TimeStamp { get; set; }
    public uint KFactor2_Max_TimeStamp { get; set; }
    public uint IDemand2_Max_TimeStamp { get; set; }
    public uint PDemand2_Max_TimeStamp { get; set; }
    public uint Z2_Max_TimeStamp { get; set; }

    public uint ZFund2_Max_TimeStamp { get; set; }
    public uint I2_Min_TimeStamp { get; set; }
    public uint IFund2_Min_TimeStamp { get; set; }
    public uint P2_Min_TimeStamp { get; set; }
    public uint Q2_Min_TimeStamp { get; set; }
    public uint S2_Min_TimeStamp { get; set; }
    public uint Pf2_Min_TimeStamp { get; set; }
    public uint PfStatus2_Min_TimeStamp { get; set; }
    /// <summary>
    /// Lists the word runs to read, in ascending order, with each pair read as a start and a count.
    /// Together they cover every offset MakeStuff reads: a header run, then for each feeder a
    /// maximum run, a minimum run and the two matching timestamp runs.
    /// </summary>
    public static IEnumerable<ModbusBlockMeas> MakeWords()
    {
        // Words 0 to 2 hold the feeder count and the two phase words; word 3 falls between runs
        // and is not requested.
        yield return new ModbusBlockMeas(0, 3);

        // This 30-word run ends at word 33, the second half of ZFund1_Max, so words 34 to 53 are
        // skipped before the minimum run at 54.
        yield return new ModbusBlockMeas(4, 30);
        yield return new ModbusBlockMeas(54, 14);

        yield return new ModbusBlockMeas(84, 30);
        yield return new ModbusBlockMeas(134, 14);

        yield return new ModbusBlockMeas(164, 30);
        yield return new ModbusBlockMeas(214, 14);

        yield return new ModbusBlockMeas(244, 30);
        yield return new ModbusBlockMeas(294, 14);
    }

    public static StuffMeasCm1P2FAcPeak MakeStuff(ushort[] data)
    {
      // A null array, or one shorter than 500 words, yields null instead of an instance, so
      // callers must check the result. The highest word read below is 307.
      if (data == null || data.Length < 500) return null;

      StuffMeasCm1P2FAcPeak a = new StuffMeasCm1P2FAcPeak();

      a.NumberOfFeeder = data[0];
      // Only the low byte of word 1 is kept: a word of 0x0203 gives phase value 0x03.
      a.PhaseInfo1 = (PhaseType)(ushort)(data[1] & 0xFF);
      // Here the high byte of word 2 is used instead: a word of 0x0501 gives phase value 0x05.
      a.PhaseInfo2 = (PhaseType)(ushort)(data[2] >> 8);

      // ToFloat takes the starting word, and each following call starts two words later, so each
      // float consumes a word pair.
      a.I1_Max = data.ToFloat(4);
      a.IFund1_Max = data.ToFloat(6);
      a.P1_Max = data.ToFloat(8);
      a.Q1_Max = data.ToFloat(10);
      a.S1_Max = data.ToFloat(12);
      a.Pf1_Max = data.ToFloat(14);
      // The status is a single word cast straight to the enum with no range check, so a number the
      // enum does not name still passes through as an unnamed value.
      a.PfStatus1_Max = (PfStatus)data[16];
      a.IThd1_Max = data.ToFloat(18);
      a.ITdd1_Max = data.ToFloat(20);
      a.CrestFactor1_Max = data.ToFloat(22);
      a.KFactor1_Max = data.ToFloat(24);
      a.IDemand1_Max = data.ToFloat(26);
      a.PDemand1_Max = data.ToFloat(28);
      a.Z1_Max = data.ToFloat(30);
      a.ZFund1_Max = data.ToFloat(32);

      a.I1_Min = data.ToFloat(54);
      a.IFund1_Min = data.ToFloat(56);
      a.P1_Min = data.ToFloat(58);
      a.Q1_Min = data.ToFloat(60);
      a.S1_Min = data.ToFloat(62);
      a.Pf1_Min = data.ToFloat(64);
      a.PfStatus1_Min = (PfStatus)data[66];

      // Offset 84 is I1_Max's offset 4 plus 80; every timestamp below keeps that plus-80 link to
      // its value.
      a.I1_Max_TimeStamp = data.ToUInt32(84);
      a.IFund1_Max_TimeStamp = data.ToUInt32(86);
      a.P1_Max_TimeStamp = data.ToUInt32(88);
      a.Q1_Max_TimeStamp = data.ToUInt32(90);
      a.S1_Max_TimeStamp = data.ToUInt32(92);
      a.Pf1_Max_TimeStamp = data.ToUInt32(94);
      a.PfStatus1_Max_TimeStamp = data.ToUInt32(96);

      a.IThd1_Max_TimeStamp = data.ToUInt32(98);
      a.ITdd1_Max_TimeStamp = data.ToUInt32(100);
      a.CrestFactor1_Max_TimeStamp = data.ToUInt32(102);
      a.KFactor1_Max_TimeStamp = data.ToUInt32(104);
      a.IDemand1_Max_TimeStamp = data.ToUInt32(106);
      a.PDemand1_Max_TimeStamp = data.ToUInt32(108);
      a.Z1_Max_TimeStamp = data.ToUInt32(110);
      a.ZFund1_Max_TimeStamp = data.ToUInt32(112);

      a.I1_Min_TimeStamp = data.ToUInt32(134);
      a.IFund1_Min_TimeStamp = data.ToUInt32(136);
      a.P1_Min_TimeStamp = data.ToUInt32(138);
      a.Q1_Min_TimeStamp = data.ToUInt32(140);
      a.S1_Min_TimeStamp = data.ToUInt32(142);
      a.Pf1_Min_TimeStamp = data.ToUInt32(144);
      a.PfStatus1_Min_TimeStamp = data.ToUInt32(146);

      // Feeder 2 values are assigned after feeder 1's timestamps. The order of assignment has no
      // effect because each line reads its own fixed offset.
      a.I2_Max = data.ToFloat(164);
      a.IFund2_Max = data.ToFloat(166);
      a.P2_Max = data.ToFloat(168);
      a.Q2_Max = data.ToFloat(170);
      a.S2_Max = data.ToFloat(172);
      a.Pf2_Max = data.ToFloat(174);
      a.PfStatus2_Max = (PfStatus) data[176];
      a.IThd2_Max = data.ToFloat(178);
      a.ITdd2_Max = data.ToFloat(180);
      a.CrestFactor2_Max = data.ToFloat(182);
      a.KFactor2_Max = data.ToFloat(184);
      a.IDemand2_Max = data.ToFloat(186);
      a.PDemand2_Max = data.ToFloat(188);
      a.Z2_Max = data.ToFloat(190);
      a.ZFund2_Max = data.ToFloat(192);

      a.I2_Min = data.ToFloat(214);
      a.IFund2_Min = data.ToFloat(216);
      a.P2_Min = data.ToFloat(218);
      a.Q2_Min = data.ToFloat(220);
      a.S2_Min = data.ToFloat(222);
      a.Pf2_Min = data.ToFloat(224);
      a.PfStatus2_Min = (PfStatus) data[226];

      a.I2_Max_TimeStamp = data.ToUInt32(244);
      a.IFund2_Max_TimeStamp = data.ToUInt32(246);
      a.P2_Max_TimeStamp = data.ToUInt32(248);
      a.Q2_Max_TimeStamp = data.ToUInt32(250);
      a.S2_Max_TimeStamp = data.ToUInt32(252);
      a.Pf2_Max_TimeStamp = data.ToUInt32(254);
      a.PfStatus2_Max_TimeStamp = data.ToUInt32(256);

      a.IThd2_Max_TimeStamp = data.ToUInt32(258);
      a.ITdd2_Max_TimeStamp = data.ToUInt32(260);
      a.CrestFactor2_Max_TimeStamp = data.ToUInt32(262);
      a.KFactor2_Max_TimeStamp = data.ToUInt32(264);
      a.IDemand2_Max_TimeStamp = data.ToUInt32(266);
      a.PDemand2_Max_TimeStamp = data.ToUInt32(268);
      a.Z2_Max_TimeStamp = data.ToUInt32(270);
      a.ZFund2_Max_TimeStamp = data.ToUInt32(272);

      a.I2_Min_TimeStamp = data.ToUInt32(294);
      a.IFund2_Min_TimeStamp = data.ToUInt32(296);
      a.P2_Min_TimeStamp = data.ToUInt32(298);
      a.Q2_Min_TimeStamp = data.ToUInt32(300);
      a.S2_Min_TimeStamp = data.ToUInt32(302);
      a.Pf2_Min_TimeStamp = data.ToUInt32(304);
      a.PfStatus2_Min_TimeStamp = data.ToUInt32(306);

      // Properties not set above, ModuleParent included, keep their default values.
      return a;
    }
  } // class StuffMeasCm1P2FAcPeak
} // namespace AccuraSetup.Modbus.A2500.Measure.Peak
