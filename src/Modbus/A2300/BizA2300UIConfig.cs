/*
 * Converts twelve UI and display settings between a flat ushort register buffer and a
 * StuffA2300UIConfig object. The settings come from two register blocks: 7 registers starting at
 * 911 and 5 starting at 1571. The combined buffer puts them in that order, so indices 0–6 belong
 * to the first block and 7–11 to the second. ConvertFrom and ConvertTo both depend on the order of
 * ListSetup. MakeBufferUI1 and MakeBufferUI2 return each block's read buffer separately.
 */
using System.Linq;
using LanvoNix.Modbus.A2300.Extensions;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300 {
    public class BizA2300UIConfig : ModbusHandlerMany<StuffA2300UIConfig> {
        public BizA2300UIConfig() {
            // The list order sets the buffer layout, and both converters index into it. The block
            // at 911 comes first and the block at 1571 second.
            ListSetup = new List<ModbusBlobMainSetup> {
                new ModbusBlobMainSetup(_addr1, null, _size1),
                new ModbusBlobMainSetup(_addr2, null, _size2)
            };
        }

        public override StuffA2300UIConfig ConvertFrom(ushort[] buffer) {
            // The expected length is the sum of the write lengths of both blocks. Any other length
            // returns null instead of a partly filled object. A null buffer also returns null,
            // because the null-conditional gives null and null never equals an int.
            var len = ListSetup.Sum(f => (int)f.BlobWrite.Length);
            if (buffer?.Length != len) return null;

            var inst = new StuffA2300UIConfig();
            inst.BacklightOffTimeout = buffer[0];
            inst.SetupExitTimeout = buffer[1];
            // The enum casts do not check their values, so a register value that matches no
            // defined member is kept as it is.
            inst.EnergyDisplayType = (EnergyDisplayType)buffer[2];
            inst.LocalSetupLock = (LockType)buffer[3];
            inst.Reserved1 = buffer[4];
            inst.EventBacklightTime = buffer[5];
            inst.EventLedTimeout = buffer[6];

            // Indices 7 to 11 come from the second block.
            inst.BacklightDutyHigh = buffer[7];
            inst.BacklightDutyMiddle = buffer[8];
            inst.BacklightDutyLow = buffer[9];
            inst.EventBacklightOnPeriod = buffer[10];
            inst.EventBacklightOnHoldTime = buffer[11];

            return inst;
        }

        public override ushort[] ConvertTo(StuffA2300UIConfig config) {
            if (config == null) return null;
            var len = ListSetup.Sum(f => (int)f.BlobWrite.Length);
            // The array has the same length that ConvertFrom requires, so the output of ConvertTo
            // passes the length check of ConvertFrom.
            var newBuffer = new ushort[len];

            newBuffer[0] = config.BacklightOffTimeout;
            newBuffer[1] = config.SetupExitTimeout;
            newBuffer[2] = (ushort)config.EnergyDisplayType;
            newBuffer[3] = (ushort)config.LocalSetupLock;
            newBuffer[4] = config.Reserved1;
            newBuffer[5] = config.EventBacklightTime;
            newBuffer[6] = config.EventLedTimeout;

            newBuffer[7] = config.BacklightDutyHigh;
            newBuffer[8] = config.BacklightDutyMiddle;
            newBuffer[9] = config.BacklightDutyLow;
            newBuffer[10] = config.EventBacklightOnPeriod;
            newBuffer[11] = config.EventBacklightOnHoldTime;

            return newBuffer;
        }

        public System.UInt16[] MakeBufferUI1() {
            // ElementAtOrDefault returns null when there are fewer setups than the index, so the
            // method returns null instead of throwing.
            var blob = ListSetup.ElementAtOrDefault(0);
            if (blob == null) return null;

            return blob.BlobRead.Buffer.ToArray();
        }

        public System.UInt16[] MakeBufferUI2() {
            var blob = ListSetup.ElementAtOrDefault(1);
            if (blob == null) return null;

            return blob.BlobRead.Buffer.ToArray();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these addresses and sizes are
        /// already set when ListSetup is built.
        /// </summary>
        private readonly uint _addr1 = 911;
        private readonly uint _size1 = 7;

        private readonly uint _addr2 = 1571;
        private readonly uint _size2 = 5;
    }
}
