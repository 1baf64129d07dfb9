/*
 * Extension helpers allocate result arrays for IModbus and IModbusCoil reads, so callers need not
 * pass their own. The expanded-register helpers wrap one page/address block in a single-element
 * array for the multiblock call. ManagerTcpHandleInfo holds an alias and two callbacks that take a
 * ModbusTcpClient.
 */
using System;

namespace LanvoNix.Modbus {
    public static class IModbusEx {
        public static void ReadHoldingRegisters(this IModbus it, uint address, uint length, out ushort[] buffer) {
            // A new array of the given length is allocated before the call, so any array the
            // caller held is replaced, not reused.
            buffer = new ushort[length];
            it.ReadHoldingRegisters(address, length, buffer);
        }

        public static ushort[] ReadHoldingRegisters(this IModbus it, uint address, uint length) {
            var buffer = new ushort[length];
            it.ReadHoldingRegisters(address, length, buffer);
            return buffer;
        }

        public static bool[] ReadCoils(this IModbusCoil it, uint address, uint length) {
            var buffer = new bool[length];
            it.ReadCoils(address, length, buffer);
            return buffer;
        }

        public static ushort[] ReadExpanded(this IModbus it, uint page, uint address, uint length = 1) {
            //! バッファ                                               
            var buffer = new ModbusBlockRead(page, address, length);
            // Only one block is sent, and the method returns whatever its Buffer holds once the
            // call returns.
            it.ReadWriteExpandedMultiblockRegisters(new[] {buffer});
            return buffer.Buffer;
        }

        public static void WriteExpanded(this IModbus it, uint page, uint address, ushort value) {
            // The single value becomes a one-element array, so one register is written at page and
            // address.
            var buffer = new ModbusBlockWrite(page, address, new ushort[] {value});
            it.ReadWriteExpandedMultiblockRegisters(new[] {buffer});
        }

        public static void WriteExpanded(this IModbus it, uint page, uint address, ushort[] values) {
            var buffer = new ModbusBlockWrite(page, address, values);
            it.ReadWriteExpandedMultiblockRegisters(new[] {buffer});
        }
    }
}

namespace LanvoNix.Modbus {
    public class ManagerTcpHandleInfo {
        public DaldadexType Alias {
            get;
            set;
        }
        /// <summary>
        /// Callers supply this per client; its result type is left open as object.
        /// </summary>
        public Func<ModbusTcpClient, object> GetUserState {
            get;
            set;
        }
        public Func<ModbusTcpClient, bool> GetCompatible {
            get;
            set;
        }
    }
}
