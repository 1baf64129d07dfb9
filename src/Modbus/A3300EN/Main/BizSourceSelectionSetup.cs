/*
 * Reads and writes the phase-sequence and per-phase direction settings for voltage and current,
 * held as eight consecutive words starting at 0x27C1. MakeStuff and FillData share one layout:
 * words 0 to 3 hold the voltage sequence and the A, B and C voltage directions, and words 4 to 7
 * hold the same for current. A write sends the eight-word block first and then puts 1 into
 * register 0x27A6.
 */
namespace LanvoNix.Modbus.A3300EN.Main
{
    using System;
    using System.Collections.Generic;

    using LanvoNix.Modbus.Common;
    using LanvoNix.Modbus.Serial;

    public class StuffMainSourceSelectionSetup
    {
        public PhaseSelection VoltageSequence { get; set; }
        public PhaseDirection VoltageDirecionA { get; set; }
        public PhaseDirection VoltageDirecionB { get; set; }
        public PhaseDirection VoltageDirecionC { get; set; }
        public PhaseSelection CurrentSequence { get; set; }
        public PhaseDirection CurrentDirecionA { get; set; }
        public PhaseDirection CurrentDirecionB { get; set; }
        public PhaseDirection CurrentDirecionC { get; set; }
    }

    public sealed class BizSourceSelectionSetup
        : IBizGetterRtu<StuffMainSourceSelectionSetup>, IBizSetterRtu<StuffMainSourceSelectionSetup>
    {
        private readonly ModbusRegisterReadWriteOnly _rwSourceSeleciton;

        public BizSourceSelectionSetup()
        {
            // Eight words, one for each of the eight StuffMainSourceSelectionSetup properties.
            _rwSourceSeleciton = new ModbusRegisterReadWriteOnly(0x27C1, 8);
        }

        public void GetRegistersRead(IModbus client)
        {
            {
                ushort[] buff = new ushort[1];
                client.ReadHoldingRegisters(0x27A6, 1, buff);
            }

            _rwSourceSeleciton.ReadData(client);
        }

        public void GetRegistersWrite(IModbus client)
        {
            // The block must be written before 0x27A6 is set, so the new values are already in
            // place when that register is written.
            _rwSourceSeleciton.WriteData(client);

            // 저장을 누르면 setting 값을 경유하여 적용하도록 한다
            client.WriteSingleRegister(0x27A6, 1);
        }

        public StuffMainSourceSelectionSetup MakeStuff()
        {
            StuffMainSourceSelectionSetup stuff = new StuffMainSourceSelectionSetup();
            // Example: a read buffer of [s, a, b, c, t, d, e, f] gives VoltageSequence s,
            // CurrentSequence t and CurrentDirecionA d. Each word is a plain enum cast with no
            // range check.
            stuff.VoltageSequence = (PhaseSelection)_rwSourceSeleciton.RegisterRead.Buffer[0];
            stuff.VoltageDirecionA = (PhaseDirection)_rwSourceSeleciton.RegisterRead.Buffer[1];
            stuff.VoltageDirecionB = (PhaseDirection)_rwSourceSeleciton.RegisterRead.Buffer[2];
            stuff.VoltageDirecionC = (PhaseDirection)_rwSourceSeleciton.RegisterRead.Buffer[3];
            stuff.CurrentSequence = (PhaseSelection)_rwSourceSeleciton.RegisterRead.Buffer[4];
            stuff.CurrentDirecionA = (PhaseDirection)_rwSourceSeleciton.RegisterRead.Buffer[5];
            stuff.CurrentDirecionB = (PhaseDirection)_rwSourceSeleciton.RegisterRead.Buffer[6];
            stuff.CurrentDirecionC = (PhaseDirection)_rwSourceSeleciton.RegisterRead.Buffer[7];
            return stuff;
        }

        public void FillData(StuffMainSourceSelectionSetup data)
        {
            // Mirrors MakeStuff index for index, so running MakeStuff and then FillData on the
            // result writes back the same words that were read.
            _rwSourceSeleciton.RegisterWrite.Buffer[0] = (ushort)data.VoltageSequence;
            _rwSourceSeleciton.RegisterWrite.Buffer[1] = (ushort)data.VoltageDirecionA;
            _rwSourceSeleciton.RegisterWrite.Buffer[2] = (ushort)data.VoltageDirecionB;
            _rwSourceSeleciton.RegisterWrite.Buffer[3] = (ushort)data.VoltageDirecionC;
            _rwSourceSeleciton.RegisterWrite.Buffer[4] = (ushort)data.CurrentSequence;
            _rwSourceSeleciton.RegisterWrite.Buffer[5] = (ushort)data.CurrentDirecionA;
            _rwSourceSeleciton.RegisterWrite.Buffer[6] = (ushort)data.CurrentDirecionB;
            _rwSourceSeleciton.RegisterWrite.Buffer[7] = (ushort)data.CurrentDirecionC;
        }

        public void GetRegistersWriteSamrt(IModbus client, List<SectionType> filters)
        {
        }
    }
}
