using System.Collections.Generic;

using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
    public class BizMainEnergySetupMerged : IBizGetter<StuffMainEnergySetupMerged>, IBizGetter, IBizSetter<StuffMainEnergySetupMerged>, IBizSetter, IBizBackup
    {
        // 상별 에너지 7 개 x 4 word
        const int LINE_SIZE = 28;

        readonly ModbusBrickMainReadWrite _rwEnergy;

        public BizMainEnergySetupMerged()
        {
            _rwEnergy = new ModbusBrickMainReadWrite(0, 8101, 85, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead() => _rwEnergy.GetReadBlocks();
        public IEnumerable<IModbusBlock> GetBlocksWrite() => _rwEnergy.GetWriteBlocks();

        public IEnumerable<ModbusBlockRead> GetBlockBackup()
        {
            yield return _rwEnergy.BlockRead;
        }
        public IEnumerable<ModbusBlockWrite> GetBlockRestore()
        {
            yield return _rwEnergy.BlockWrite;
        }

        public StuffMainEnergySetupMerged MakeStuff()
        {
            StuffMainEnergySetupMerged stuff = new StuffMainEnergySetupMerged();
            ushort[] buffer = _rwEnergy.BlockRead.Buffer;
            stuff.Line1 = MakeLine(buffer, 0, PhaseType.A);
            stuff.Line2 = MakeLine(buffer, LINE_SIZE, PhaseType.B);
            stuff.Line3 = MakeLine(buffer, LINE_SIZE * 2, PhaseType.C);
            return stuff;
        }
        static StuffMainEnergySetup MakeLine(ushort[] buffer, int offset, PhaseType phase)
        {
            StuffMainEnergySetup line = new StuffMainEnergySetup();
            line.Phase = phase;
            line.EnergyPRec = IDeviceEx.ToInt64(buffer, offset);
            line.EnergyPDel = IDeviceEx.ToInt64(buffer, offset + 4);
            line.EnergyQ1 = IDeviceEx.ToInt64(buffer, offset + 8);
            line.EnergyQ2 = IDeviceEx.ToInt64(buffer, offset + 12);
            line.EnergyQ3 = IDeviceEx.ToInt64(buffer, offset + 16);
            line.EnergyQ4 = IDeviceEx.ToInt64(buffer, offset + 20);
            line.EnergyS = IDeviceEx.ToInt64(buffer, offset + 24);
            return line;
        }

        public void FillData(StuffMainEnergySetupMerged r)
        {
            ushort[] buffer = _rwEnergy.BlockWrite.Buffer;
            FillLine(buffer, 0, r.Line1);
            FillLine(buffer, LINE_SIZE, r.Line2);
            FillLine(buffer, LINE_SIZE * 2, r.Line3);
        }
        static void FillLine(ushort[] buffer, int offset, StuffMainEnergySetup line)
        {
            long[] values =
            {
                line.EnergyPRec,
                line.EnergyPDel,
                line.EnergyQ1,
                line.EnergyQ2,
                line.EnergyQ3,
                line.EnergyQ4,
                line.EnergyS
            };
            for (int i = 0; i < values.Length; i++)
                PutInt64(buffer, offset + i * 4, values[i]);
        }
        // 상위 word 부터 기록
        static void PutInt64(ushort[] buffer, int index, long value)
        {
            buffer[index] = (ushort)(value >> 48);
            buffer[index + 1] = (ushort)(value >> 32 & 0xFFFF);
            buffer[index + 2] = (ushort)(value >> 16 & 0xFFFF);
            buffer[index + 3] = (ushort)(value & 0xFFFF);
        }
    }
}
