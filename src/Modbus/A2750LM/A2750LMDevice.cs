/*
 * Wraps a Modbus client to drive one A2750LM main unit and the I/O modules chained behind it. Each
 * method maps to fixed holding-register addresses or hands a Biz descriptor to the client's
 * GetData, SetData or SetDataSmart, and the client is the only state kept. Module-wide reads first
 * fetch the unit list from GetLMainUnitInfo and then issue one request per matching module.
 * Several reads write a module ID or index to a register and then read the block at or after that
 * address, so those writes must come before the reads. Event history is read record by record and
 * decoded by MakeEventData with ExtractBits.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup;
using LanvoNix.Modbus.A2750LM.Common.Chain;
using LanvoNix.Modbus.A2750LM.Measure;
using LanvoNix.Modbus.A2750LM.Event;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.Serial;
using LanvoNix.Modbus.A2750LM.Setup.IO;
using System.Threading;
using System.Linq;
using LanvoNix.Modbus.A2750LM.Info;
using StuffChainLIO = LanvoNix.Modbus.A2700.Hull.Unit.Chain.StuffChainLIO;

namespace LanvoNix.Modbus.A2750LM
{
	public class A2750LMDevice
	{
		/// <summary>
		/// Set once in the constructor and never null afterwards, because the constructor throws on
		/// a null argument.
		/// </summary>
		readonly IModbus _client = null;

        public A2750LMDevice(IModbus iModbus)
		{
            _client = iModbus;
            // The check runs after the assignment, but the throw aborts construction, so no
            // instance ever holds a null client; the exception names the parameter "client".
            if (_client == null) throw new ArgumentNullException("client");
		}

		/// <summary>
		/// Lets a ModbusRtuClient be used wherever a device is expected; a null client converts to
		/// null rather than reaching the constructor's throw.
		/// </summary>
		public static implicit operator A2750LMDevice(ModbusRtuClient device) => device == null ? null : new A2750LMDevice(device);

		public bool IsValidDevice()
		{
			ushort[] buffer = new ushort[1];
			_client.ReadHoldingRegisters(1, 1, buffer);
			// Register 1 must read exactly 2750; any other value, including 0, reports a
			// non-matching device.
			return buffer[0] == 2750;
		}

        public void LockControl()
		{
			_client.WriteSingleRegister(2000, 1);
		}

		public void UnlockControl()
		{
			ushort[] buffer = new ushort[1];
			_client.ReadHoldingRegisters(2000, 1, buffer);
			// A register already at 0 gets no writes at all.
			if (buffer[0] == 0) return;

			// Sends a fixed four-write sequence to register 2000, ending with 1; each value is a
			// separate request, issued in this order.
			_client.WriteSingleRegister(2000, 2700);
			_client.WriteSingleRegister(2000, 0);
			_client.WriteSingleRegister(2000, 1600);
			_client.WriteSingleRegister(2000, 1);
		}

		public void LockSetup()
		{
			_client.WriteSingleRegister(1000, 1);
		}

		public void UnlockSetup()
		{
			ushort[] buffer = new ushort[1];
			_client.ReadHoldingRegisters(1000, 1, buffer);
			if (buffer[0] == 0) return;

			// Same pattern as UnlockControl, but on register 1000 with a different third value;
			// nothing is sent when the register already reads 0.
			_client.WriteSingleRegister(1000, 2700);
			_client.WriteSingleRegister(1000, 0);
			_client.WriteSingleRegister(1000, 700);
			_client.WriteSingleRegister(1000, 1);
		}

        public StuffLMainInfo GetMainInfo()
        {
            return _client.GetData<StuffLMainInfo>(new BizMainInfo());
        }

		public StuffLMainRS485Setup GetMainRS485Setup()
        {
            return _client.GetData<StuffLMainRS485Setup>(new BizLMainRS485Setup());
        }

		public void SetMainRS485Setup(StuffLMainRS485Setup data) 
        {
            _client.SetData(new BizLMainRS485Setup(), data);
		}

        public StuffLMainUISetup GetLMainUISetup()
        {
            return _client.GetData<StuffLMainUISetup>(new BizMainUISetup());
        }

		public void SetLMainUISetup(StuffLMainUISetup data, List<SectionType> filter)
        {
            // Only the sections listed in filter are handed to SetDataSmart along with data.
            _client.SetDataSmart(new BizMainUISetup(), data, filter);
		}

        public StuffLMainEventSetup GetLMainEventSetup()
        {
            return _client.GetData<StuffLMainEventSetup>(new BizLMainEventSetup());
        }

		public void SetLMainEventSetup(StuffLMainEventSetup data) 
        {
            _client.SetData(new BizLMainEventSetup(), data);
		}

        public StuffLMainSystemSetup GetLMainSystemSetup()
        {
            return _client.GetData<StuffLMainSystemSetup>(new BizLMainSystemSetup());
        }

		public void SetLMainSystemSetup(StuffLMainSystemSetup data, List<SectionType> filter) 
        {
            _client.SetDataSmart(new BizLMainSystemSetup(), data, filter);
		}

        public void SetMainTimeSetupWithUtc()
        {
            DateTime nowUtc = DateTime.UtcNow;
            // Drops sub-second ticks so the written time is in whole seconds, e.g. 12:00:05.734
            // becomes 12:00:05.
            var nowSecondResolution = new DateTime(nowUtc.Year, nowUtc.Month, nowUtc.Day, nowUtc.Hour, nowUtc.Minute, nowUtc.Second, DateTimeKind.Utc);

            StuffLMainSystemSetup it = new StuffLMainSystemSetup()
            {
                SystemUtc = nowSecondResolution,
            };

            // The filter names only Main_SystemTime, the section that carries SystemUtc; every
            // other property of the object is left at its default.
            _client.SetDataSmart(new BizLMainSystemSetup(), it, new List<SectionType> { SectionType.Main_SystemTime });
        }

		public List<ushort> GetActivedUnitID()
        {
			ushort[] buffer = new ushort[3];
			// Three registers are read from 350, but only the first word is decoded below.
			_client.ReadHoldingRegisters(350, 3, buffer);

            if (buffer[0] == 0) return new List<ushort>();

            // Each set bit f of word 0 yields unit ID f, e.g. 0x0005 gives [0, 2] and 0x8001 gives
            // [0, 15]; the index i equals f because the range starts at 0.
            var data = Enumerable.Range(0, 16)
                .Select((f, i) => new { value = ((buffer[0] >> f) & 1), index = (ushort)(i) })
                .Where(f => f.value != 0)
                .Select(f => f.index)
                .ToList();

            return (data == null || data.Count() == 0) ? new List<ushort>() : data;
		}        

		public List<StuffLUnitInfoLIO> GetLMainUnitInfo()
        {
            return _client.GetData<List<StuffLUnitInfoLIO>>(new BizLUnitiInforID());
		}

        public void SetlMainDataClear(StuffLMainDataClear data)
        {
            _client.SetData(new BizLMainDataClear(), data);
        }

        public List<StuffRTDSetup> GetModuleRTDSetup()
        {
            // Only RTD2 modules get an RTD setup read, with one GetData each in unit-info order;
            // with no RTD2 module the result is empty.
            var list = GetLMainUnitInfo().Where(f => f.ModuleType == ModuleTypeLIO.RTD2).Select(f => new { ModuleId = f.SubunitID, Type = f.ModuleType }).ToList();
            return list.Select(f => _client.GetData<StuffRTDSetup>(new BizStuffRTDSetup(f.ModuleId, f.Type))).ToList();
        }

        public void SetModuleRTDSetup(List<StuffRTDSetup> list)
        {
            foreach (var data in list)
            {
                // Each entry is written to the module named by its own ModuleID and ModuleType, in
                // list order.
                _client.SetData(new BizStuffRTDSetup(data.ModuleID, data.ModuleType), data);
            }
        }

        public List<StuffModuleControlSetup> GetModuleControl(string deviceID)
        {
            // Control setups come only from DO, DO2 and DIO modules, read in unit-info order.
            var list = GetLMainUnitInfo().Select(f => new { ModuleId = f.SubunitID, Type = f.ModuleType }).ToList();
            var moduleType = new[] { ModuleTypeLIO.DO, ModuleTypeLIO.DO2, ModuleTypeLIO.DIO }.OfType<ModuleTypeLIO>().ToList();

			var output = list.Where(f => moduleType.Contains(f.Type))
								.Select(f => _client.GetData<StuffModuleControlSetup>(new BizStuffModuleControlSetup(deviceID, f.ModuleId, f.Type)))
								.ToList();

			var lmainStuff = _client.GetData<StuffModuleControlSetup>(new BizStuffLMainControlSetup(deviceID));
            // The main unit's setup is always placed at index 0, ahead of the module entries.
            output.Insert(0, lmainStuff);

            return output;
        }

        public void SetModuleControl(List<StuffModuleControlSetup> list)
        {
            // Only the first LM-typed entry is written through the main-unit descriptor; a list
            // without one skips that write.
            var liomainData = list.Find(f => f.Type == ModuleTypeLIO.LM);
            if (liomainData != null) _client.SetData(new BizStuffLMainControlSetup(), liomainData);
            
            // Every entry whose Type is numerically nonzero is then written through the module
            // descriptor, one request per entry.
            foreach (var data in list.Where(f => (uint)f.Type != 0).ToList())
            {
                _client.SetData(new BizStuffModuleControlSetup(data.ModuleID, data.Type), data);
            }
        }

        public StuffMeasWhole GetMeasuredData()
        {
            // RTD sensor types are filled in afterwards, one RTD module at a time.
            StuffMeasWhole whole = _client.GetData<StuffMeasWhole>(new BizMeas());

            // read RTD's sensor types
            foreach (var module in whole.Modules)
            {
                if (!(module is StuffMeasRTD rtd))
                    continue;

                var buffer = new ushort[17];
                // Writes the module ID to 0xce4 and then reads 17 words from that same address;
                // FillRegister starts at index 1, past that first word.
                _client.WriteSingleRegister(0xce4, module.ModuleID);
                _client.ReadHoldingRegisters(0xce4, 17, buffer);
                rtd.FillRegister(buffer, 1);

                var buffer2 = new ushort[4];
                _client.WriteSingleRegister(0x47e, module.ModuleID);
                _client.ReadHoldingRegisters(0x47e, 4, buffer2);
                // Sensor type is the high byte of the fourth word, e.g. 0x0302 gives 3.
                rtd.SenseType = (RtdSensorType)((buffer2[3] & 0xff00) >> 8);
            }

            return whole;
        }

        private void SetLEventIndexSelection(ushort indexSelection)
        {
            // Writes the single index register at 5001; GetLEventList calls this after its status
            // read, passing the same lastIndex.
            ushort startAddress = 5001;
            ushort count = 1;
            ushort[] buffer = { indexSelection, };
            _client.WriteMultipleRegisters(startAddress, count, buffer);
        }

        public List<LEventData> GetLEventList(ushort lastIndex, CancellationToken token, int count)
        {
            // Writes lastIndex to 5001 and 2 to 5002, then reads the six-word status block from
            // 5000, in which word 3 is the stored event count and words 4 and 5 are the first and
            // last index.
            _client.WriteMultipleRegisters(5001, 2, new ushort[]
            {
                lastIndex, 2,
            });

			var buffer = _client.ReadHoldingRegisters(5000, 6);
			var newFlag = buffer[1];
			var generatedEventCount = buffer[3];
			var firstIndex = buffer[4];
			var lastIndex2 = buffer[5];

            var output = new List<LEventData>();
            if (generatedEventCount == 0) return output;
			// With first <= last the indexes have not wrapped, so a request past the last index
			// has nothing to read.
			if (firstIndex <= lastIndex2)
			{
				if (lastIndex > lastIndex2) return output;
			}
			else
			{
				// With first > last the range has wrapped; a request between last and 32767 falls
				// in the gap, e.g. first 100, last 20 and lastIndex 50 return an empty list.
				if (lastIndex2 < lastIndex && lastIndex < 32767) return output;
			}

            // Re-selects lastIndex just before the record reads start.
            SetLEventIndexSelection(lastIndex);

			ushort startAddress = 5007;
			ushort count2 = 20;
            // Each read takes 20 words from 5007, which covers MakeEventData's furthest field at
            // words 18 and 19. The loop ends on cancellation, or when word 1 of a record is 0
            // (that record is still added), or once output exceeds a positive count, so count 10
            // stops at 11 records; a count of 0 or less sets no limit.
            while (true)
            {
                if (token.IsCancellationRequested) break;
				var data2 = _client.ReadHoldingRegisters(startAddress, count2);
				var temp = MakeEventData(data2);
                if (temp != null) output.Add(temp);
				var _readCount = data2[1];
                if (_readCount <= 0) break;
                if (count > 0 && output.Count > count) break;
            }
            // Reversed so the last record read comes first.
            output.Reverse();
			return output;
        }

        /// <summary>
        /// Decodes one 20-word record: the 32-bit header at word 4 gives the source in bits 31..28
        /// and the type in bits 27..23, and each type then reads its own bit fields plus 32-bit
        /// values at words 10 to 18. Unlisted types become LEventData00Unknown, so the method never
        /// returns null.
        /// </summary>
        public static LEventData MakeEventData(ushort[] data)
        {
            uint value = data.ToUInt32(4);
			var source = (LEventSource)(ushort)ExtractBits(value, 31, 28);
			var type = (LEventType)(ushort)ExtractBits(value, 27, 23);

            LEventData it = null;

			switch (type)
			{
				case LEventType.DI:
					it = new LEventData01DI()
					{
						State = (LEventDIState)(ushort)ExtractBits(value, 22, 20),
						ModuleID = (ushort)ExtractBits(value, 19, 16),
						ChannelID = (ushort)ExtractBits(value, 15, 0),
					};
					break;
				case LEventType.DO:
					it = new LEventData02DO()
					{
						State = (LEventDOState)(ushort)ExtractBits(value, 22, 20),
						ModuleID = (ushort)ExtractBits(value, 19, 16),
						ChannelID = (ushort)ExtractBits(value, 15, 0),
					};
					break;
				case LEventType.AI:
					it = new LEventData03AI()
					{
						ModuleID = (ushort)ExtractBits(value, 22, 16),
						ChannelID = (ushort)ExtractBits(value, 15, 0),
						OldValue = data.ToUInt32(10),
						NewValue = data.ToUInt32(12),
					};
					break;
				case LEventType.AO:
					it = new LEventData04AO()
					{
						ModuleID = (ushort)ExtractBits(value, 22, 16),
						ChannelID = (ushort)ExtractBits(value, 15, 0),
						OldValue = data.ToUInt32(10),
						NewValue = data.ToUInt32(12),
					};
					break;
				case LEventType.SetupChange:
					it = new LEventData05SetupChange()
					{
						SetupParameter = (LEventSetupParameter)ExtractBits(value, 22, 16),
						ModuleID = (ushort)ExtractBits(value, 15, 10),
						SetupSource = (LEventSetupSource)ExtractBits(value, 3, 0),
						OldValue = data.ToUInt32(10),
						NewValue = data.ToUInt32(12),
					};
					break;
				case LEventType.ModuleConnection:
					it = new LEventData06ModuleConnection()
					{
						ModuleType = (LEventModuleType)(ushort)ExtractBits(value, 22, 19),
						Detail1 = data.ToUInt32(10),
					};
					break;
				case LEventType.Redundancy:
					it = new LEventData07Redundancy()
					{
						ErrorType = (LEventRedundancyError)(ushort)ExtractBits(value, 22, 19),
						Detail1 = data.ToUInt32(10),
						Detail2 = data.ToUInt32(12),
					};
					break;
				case LEventType.SelfDiagnosis:
					it = new LEventData08SelfDiagnosis()
					{
						SelfDiagnosisType = (LEventSelfDiagnosis)(ushort)ExtractBits(value, 22, 16),
					};
					break;
				case LEventType.DataClear:
					it = new LEventData09DataClear()
					{
						ClearType = (LEventClearType)(ushort)ExtractBits(value, 22, 19),
						ClearSource = (LEventClearSource)(ushort)ExtractBits(value, 18, 16),
					};
					break;
				case LEventType.ModuleManagement:
					it = new LEventData10ModuleManagement()
					{
						ManagementType = (LEventManagementType)(ushort)ExtractBits(value, 18, 16),
						Detail1 = data.ToUInt32(10),
						Detail2 = data.ToUInt32(12),
						Detail3 = data.ToUInt32(14),
						Detail4 = data.ToUInt32(16),
						Detail5 = data.ToUInt32(18),
					};
					break;
				case LEventType.System:
					it = new LEventData12System();
					break;
				default:
					it = new LEventData00Unknown();
					break;
			}

			it.FetchedIndex = data[2];
			it.EventSource = source;
			// The 32-bit value at word 6 counts whole seconds and word 8 counts milliseconds after
			// 1970-01-01, with one tick being 100 ns; e.g. 60 s and 500 ms give 00:01:00.500. The
			// resulting DateTime has Unspecified kind.
			it.EventTime = new DateTime(1970, 1, 1, 0, 0, 0).AddTicks(data.ToInt32(6) * 10000000L + data[8] * 10000L);
			// Contents keeps every word from word 4 on, the header included.
			it.Contents = data.Skip(4).ToArray();

            return it;
        }

        public StuffChainLIO GetChainLIO()
        {
			ushort[] buffer = new ushort[98];
			_client.ReadHoldingRegisters(4000, 98, buffer);
			// The A2750LM block carries no separate status word: what it reads is the chain, so it
			// is passed on as valid (status 2).
			return StuffChainLIO.MakeStuff(buffer, new ushort[] { 2 });
        }

        public void SaveModuleChain()
        {
			// Writing 1 to register 4100 is the whole save request; nothing is read back.
			_client.WriteSingleRegister(4100, 1);
        }

		public void SetSaveEvent()
		{
			_client.WriteSingleRegister(2020, 1);
		}

        internal static int PowerOfTwo(byte exponent)
        {
            // Multiplies 2 by itself exponent times, so 0 gives 1 and 4 gives 16.
            return Enumerable.Repeat(2, exponent).Aggregate(1, (f, g) => f * g);
        }

        internal static int ExtractBits(uint value, byte upper, byte lower)
        {
            // Shifts the field down to bit 0 and masks it to upper - lower + 1 bits, e.g. bits
            // 27..23 of 0x01800000 give 3. The widest field decoded in this class is 16 bits, so
            // the int mask stays in range.
            return (int)(value >> lower & (PowerOfTwo((byte)(upper - lower + 1)) - 1));
        }
    }
}
