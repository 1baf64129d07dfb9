/*
 * Wraps an IModbus client to drive one device through its holding registers. Lock and unlock steps
 * write fixed values to a control register and a setup register, IsValidDevice checks an identity
 * register, and ReadData and WriteData pass raw register blocks straight through. The print log is
 * fetched by handing the client and a new BizDSPPrintLog to IBizGetterEx.GetData. BizDSPPrintLog
 * reads up to three 125-register blocks into its list, and its MakeStuff folds them into one
 * StuffMainDspLog.
 */
using LanvoNix.Modbus.Serial;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3300EN.MainDsp
{
    public class A3300ENDsp : IDevice
    {
        private IModbus _client = null;
        public A3300ENDsp(IModbus iModbus)
        {
            _client = iModbus;
        }

        /// <summary>
        /// Lets a ModbusRtuClient be used wherever an A3300ENDsp is expected. A null client
        /// converts to null rather than to a wrapper around null.
        /// </summary>
        public static implicit operator A3300ENDsp(ModbusRtuClient device)
        {
            if (device == null) return null;
            return new A3300ENDsp(device);
        }

        public void LockControl()
        {
            _client.WriteSingleRegister(10300, 1);
        }

        /// <summary>
        /// Reads register 10300 first and returns without writing when it already holds 0.
        /// Otherwise it writes the four values to that same register in this order.
        /// </summary>
        public void UnlockControl()
        {
            var buffer = new ushort[1];
            _client.ReadHoldingRegisters(10300, 1, buffer);
            if (buffer[0] == 0) return;

            _client.WriteSingleRegister(10300, 0x8FC);
            _client.WriteSingleRegister(10300, 0x000);
            _client.WriteSingleRegister(10300, 0x640);
            _client.WriteSingleRegister(10300, 0x001);
        }

        /// <summary>
        /// 설정 비밀번호
        /// </summary>
        public void LockSetup()
        {
            _client.WriteSingleRegister(10100, 1);
        }

        /// <summary>
        /// Follows the same pattern as UnlockControl on register 10100; only the third value
        /// written differs.
        /// </summary>
        public void UnlockSetup()
        {
            var buffer = new ushort[1];
            _client.ReadHoldingRegisters(10100, 1, buffer);
            if (buffer[0] == 0) return;

            _client.WriteSingleRegister(10100, 0x8FC);
            _client.WriteSingleRegister(10100, 0x000);
            _client.WriteSingleRegister(10100, 0x2BC);
            _client.WriteSingleRegister(10100, 0x001);
        }

        /// <summary>
        /// 알람 기준값 보정 비밀번호
        /// </summary>
        public void UnlockCalibration()
        {
        }

        public void LockCalibration()
        {
        }

        /// <summary>
        /// Returns true only when holding register 1 reads exactly 3301.
        /// </summary>
        public bool IsValidDevice()
        {
            var buffer = new ushort[1];
            _client.ReadHoldingRegisters(1, 1, buffer);
            return buffer[0] == 3301;
        }

        public ushort[] ReadData(uint add, uint len)
        {
            ushort[] buffer = new ushort[len];
            _client.ReadHoldingRegisters(add, len, buffer);
            return buffer;
        }

        public void WriteData(uint add, uint len, ushort[] buffer)
        {
            _client.WriteMultipleRegisters(add, len, buffer);
        }

        /// <summary>
        /// Writes the single value 1 to register add through the multi-register write, with a count
        /// of 1.
        /// </summary>
        public void WriteData(uint add)
        {
            _client.WriteMultipleRegisters(add, 1, new ushort[1] { 0x01 });
        }

        public StuffMainDspLog GetA3300ENPrintLog()
        {
            // Each call builds a new BizDSPPrintLog, so its collected list starts empty every
            // time.
            return Serial.IBizGetterEx.GetData<StuffMainDspLog>(_client, new BizDSPPrintLog());
        }
    }

    public class StuffMainDspLog
    {
        public ushort Count { get; set; }
        public ushort RemainCount { get; set; }
        public string PrintLog { get; set; }
    }

    public sealed class BizDSPPrintLog : IBizGetterRtu<StuffMainDspLog>
    {
        private ModbusRegisterRead _rLogData = null;
        private readonly List<StuffMainDspLog> _stuffList = new List<StuffMainDspLog>();

        public BizDSPPrintLog()
        {
            _rLogData = new ModbusRegisterRead(50100, 125);
        }

        public void GetRegistersRead(IModbus client)
        {
            // The do-while always reads at least once. It stops after the third read or after the
            // first reply whose RemainCount is 0. For example, RemainCount values 5, 2, 0 give
            // three reads, and a first reply of 0 gives one read.
            int count = 0;
            do
            {
                _rLogData = new ModbusRegisterRead(50100, 125);
                _rLogData.ReadData(client);

                StuffMainDspLog stuffLog = new StuffMainDspLog();
                stuffLog.Count = _rLogData.Buffer[0];
                stuffLog.RemainCount = _rLogData.Buffer[1];
                // When Count is 0, PrintLog stays null. Otherwise the decoded text, with null
                // turned into empty, is cut to its first Count characters, so a Count larger than
                // the decoded length makes Substring throw. Each "\n" is then widened to
                // Environment.NewLine.
                if (stuffLog.Count > 0)
                {
                    string traceLog = _rLogData.Buffer.ToStringWithAsciiEncoding_LittleEndian(4, 121, new char[0] { }) ?? "";
                    traceLog = traceLog.Substring(0, stuffLog.Count);
                    traceLog = traceLog.Replace("\n", Environment.NewLine);
                    // An empty char array makes TrimStart strip leading white space.
                    stuffLog.PrintLog = traceLog.TrimStart(new char[0] { });
                }

                _stuffList.Add(stuffLog);
                count++;
            } while (_rLogData.Buffer[1] > 0 && count < 3);
        }

        /// <summary>
        /// Sums every entry collected on this instance. Count and RemainCount are ushort, so the
        /// sums wrap: 40000 plus 30000 stores 4464. Null PrintLog parts concatenate as empty, and
        /// PrintLog stays null when the list is empty.
        /// </summary>
        public StuffMainDspLog MakeStuff()
        {
            var temp = new StuffMainDspLog();
            foreach (var stuff in _stuffList)
            {
                temp.Count += stuff.Count;
                temp.RemainCount += stuff.RemainCount;
                temp.PrintLog += stuff.PrintLog;
            }
            return temp;
        }
    }
}
