/*
 * Reads event records and event trend data from an A2700 device over Modbus holding registers, and
 * decodes them into typed EventData and trend objects. Three event-list groups, at base 56000,
 * 65000 and 65100, share one handshake: read a 9-register header, write 2 to the fetch register,
 * write the start index, then read 60-register records until the device reports no continuation.
 * Callers can select a section beforehand with the matching SetEventListSection method.
 * MakeEventData decodes every record for all three groups. Trend readers write a 4-register
 * request at 56201 (index high word, index low word, data kind, page) and read the reply from
 * 56205.
 */
using LanvoNix.Modbus.A2700.Event;
using System;
using System.Linq;
using System.Threading;

namespace LanvoNix.Modbus.A2700
{
	/// <summary>
	/// Every device call goes through the _client field that the constructor sets. No other state
	/// is kept between calls, so each method issues its whole register sequence itself.
	/// </summary>
	public sealed class A2700Event : A2700Core
	{
		#region Constructor
		public A2700Event(IModbus iModbus)
		{
			_client = iModbus;
		}

		// 기존 코드에서 강제 캐스팅하기 위해서 사용됨
		public static implicit operator A2700Event(ModbusTcpClient device)
		{
			// A null device gives a null wrapper rather than an instance holding a null client.
			if (device == null) return null;

			return new A2700Event(device);
		}
		#endregion

		public void SetEventListSection(ushort id)
		{
			// The section id is written as a single register.
			ushort start = 56000; // 0xDAC0
			_client.WriteSingleRegister(start, id);
		}

		// 이벤트 전체 리스트 요청
		public System.Collections.Generic.List<EventData> GetEventList(uint lastIndex, int count, CancellationToken token)
		{
			// The 9-register header covers 56002..56010, so the fetch register 56005 sits at
			// offset 3 inside it. Each record is 60 registers starting at 56011, which is the
			// layout MakeEventData expects.
			ushort start = 56002; // 0xDAC2
			ushort length = 9;
			ushort end = 56005; // 0xDAC5
			ushort contents = 56011; // 0xDACB
			ushort contentLength = 60;

			//IndexInformation read
			ushort[] data = new ushort[length];
			// The header is read before the fetch command is written, so the values decoded below
			// describe the state before that write.
			_client.ReadHoldingRegisters(start, length, data);

			//Event List 설정한 저장부로 설정, summaryFetch
			_client.WriteSingleRegister(end, 0x02);

			// Header offsets: 1-2 is an index at 56003-56004, the same registers
			// SetEventIndexSelection writes; 4 is the reception status; 5-6 is the oldest index;
			// 7-8 is the latest index.
			uint fetchedIndex = data.ToUInt32(1);
			ushort eventSummaryReceptionStatus = data[4];
			uint oldestIndex = data.ToUInt32(5);
			uint latestIndex = data.ToUInt32(7);

			var result = new System.Collections.Generic.List<EventData>();

			// 받아온 데이터가 없음
			if (eventSummaryReceptionStatus == 0)
			{
				return result;
			}

			// Oldest above latest means the index range has wrapped. With oldest 100 and latest
			// 50, lastIndex 60 returns empty and lastIndex 40 goes on. Without wrapping, oldest 10
			// and latest 50 return empty for lastIndex 51 but not for 50.
			if (oldestIndex > latestIndex)
			{
				if (latestIndex <= lastIndex && lastIndex < 0x7fff) return result;
			}
			else
			{
				if (lastIndex > latestIndex) return result;
			}

			//Event List 재정렬
			SetEventIndexSelection(lastIndex);

			// The loop ends only on cancellation, a zero continuation word or the count limit. A
			// cancelled call still returns the records already read.
			while (true)
			{
				if (token.IsCancellationRequested == true)
				{
					break;
				}

				ushort[] received = new ushort[contentLength];
				_client.ReadHoldingRegisters(contents, contentLength, received);

				// A record whose status is not 1 is dropped, but its continuation word at offset 1
				// still decides whether to read again.
				var item = MakeEventData(received);
				if (item != null) result.Add(item);

				ushort continuationArrange = received[1];

				if (continuationArrange <= 0) break;
				// The check runs after adding, so a positive count stops at count + 1 records
				// (count 5 gives 6). Zero or a negative count means no limit.
				if (count > 0 && result.Count > count) break;
			}
			// Reversing puts the record read last at the front of the list.
			result.Reverse();

			return result;
		}

		// 0까지 요청
		// 가장 최신 인덱스 번호부터 받아옴
		private void SetEventIndexSelection(uint indexSelection)
		{
			ushort start = 56003; // 0xDAC3
			ushort length = 2;
			// The 32-bit index is sent high word first: 0x00012345 becomes {0x0001, 0x2345}.
			ushort[] data =
			{
				(ushort)(indexSelection >> 16),
				(ushort)(indexSelection & 0xffff)
			};

			_client.WriteMultipleRegisters(start, length, data);
		}

		public EventTrendRms GetEventTrendRmsDsp(uint index, EventTrendPage page)
		{
			ushort start = 56201; // 0xDB89
			ushort length = 4;

			// The third word selects the data kind. This method sends 0, the module variant sends
			// 2 and the waveform reader sends 1.
			ushort[] save =
			{
				(ushort)(index >> 16),
				(ushort)(index & 0xffff),
				0,
				(ushort)page
			};

			_client.WriteMultipleRegisters(start, length, save);

			ushort end = 56205; // 0xDB8D
			ushort endLength = 158;
			ushort[] received = new ushort[endLength];
			_client.ReadHoldingRegisters(end, endLength, received);

			// Status 1 at offset 0 means the reply is ready. On any other value an empty trend is
			// returned with CurrentN and CurrentZ set to null.
			if (received[0] != 1) return new EventTrendRms() { CurrentN = null, CurrentZ = null };

			var result = new EventTrendRms();

			// Each channel takes 24 registers (12 floats of two registers each): VoltageA at
			// 1..24, then VoltageB, VoltageC, CurrentA, CurrentB and CurrentC. The 12 sample
			// periods follow at 145..156, and CycleFrame is at 157, the last of 158 registers.
			for (int i = 0; i < 12; i++)
			{
				result.VoltageA[i] = received.ToFloat(i * 2 + 1);
				result.VoltageB[i] = received.ToFloat(i * 2 + 25);
				result.VoltageC[i] = received.ToFloat(i * 2 + 49);
				result.CurrentA[i] = received.ToFloat(i * 2 + 73);
				result.CurrentB[i] = received.ToFloat(i * 2 + 97);
				result.CurrentC[i] = received.ToFloat(i * 2 + 121);
				result.SamplePeriods[i] = received[i + 145];
			}
			// This reply carries no neutral or zero-sequence channels, so those two arrays are
			// cleared.
			result.CurrentN = null;
			result.CurrentZ = null;

			result.CycleFrame = received[157];
			return result;
		}


		public EventTrendRms GetEventTrendRmsModule(uint index, EventTrendPage page)
		{
			ushort start = 56201; // 0xDB89
			ushort length = 4;

			ushort[] save =
			{
				(ushort)(index >> 16),
				(ushort)(index & 0xffff),
				2,
				(ushort)page
			};

			_client.WriteMultipleRegisters(start, length, save);

			ushort end = 56205; // 0xDB8D
			ushort endLength = 206;
			ushort[] received = new ushort[endLength];
			_client.ReadHoldingRegisters(end, endLength, received);

			// Unlike the DSP variant, this failure result leaves CurrentN and CurrentZ as the
			// default constructor sets them.
			if (received[0] != 1) return new EventTrendRms();

			var result = new EventTrendRms();

			// Eight channels of 24 registers fill 1..192 in the order currents A, B, C, N, Z, then
			// voltages A, B, C. Sample periods follow at 193..204 and CycleFrame at 205.
			for (int i = 0; i < 12; i++)
			{
				result.CurrentA[i] = received.ToFloat(i * 2 + 1);
				result.CurrentB[i] = received.ToFloat(i * 2 + 25);
				result.CurrentC[i] = received.ToFloat(i * 2 + 49);
				result.CurrentN[i] = received.ToFloat(i * 2 + 73);
				result.CurrentZ[i] = received.ToFloat(i * 2 + 97);
				result.VoltageA[i] = received.ToFloat(i * 2 + 121);
				result.VoltageB[i] = received.ToFloat(i * 2 + 145);
				result.VoltageC[i] = received.ToFloat(i * 2 + 169);
				result.SamplePeriods[i] = received[i + 193];
			}

			result.CycleFrame = received[205];
			return result;
		}

		public EventTrendWaveform GetEventTrendWaveform(uint index, EventTrendPage page)
		{
			ushort start = 56201; // 0xDB89
			ushort length = 4;
			ushort end = 56205; // 0xDB8D
			ushort contents = 56206; // 0xDB8E
			ushort contentsLength = 396;

			//1.2 시간 파형 
			var result = new EventTrendWaveform();
			bool dataReceived = false;

			for (int i = 0; i < 12; i++)
			{
				// Each trend page expands to 12 device sub-pages, so page 2 requests sub-pages 24
				// through 35.
				ushort readPage = (ushort)((ushort)page * 12 + i);

				//데이터 요청 
				ushort[] save =
				{
					(ushort)(index >> 16),
					(ushort)(index & 0xffff),
					1, // waveform
					readPage
				};
				_client.WriteMultipleRegisters(start, length, save);

				//데이터 준비 완료 확인 
				ushort[] endReceived = new ushort[1];
				_client.ReadHoldingRegisters(end, 1, endReceived);

				// When a sub-page is not ready it is skipped, and its 64 slots in the result keep
				// their default values.
				if (endReceived[0] != 1) continue;
				dataReceived = true;

				//데이터 카운트만큼 요청
				ushort[] contentsReceived = new ushort[contentsLength];
				_client.ReadHoldingRegisters(contents, contentsLength, contentsReceived);

				float voltageARatio = contentsReceived.ToFloat(0x0);
				float voltageBRatio = contentsReceived.ToFloat(0x2);
				float voltageCRatio = contentsReceived.ToFloat(0x4);

				float currentARatio = contentsReceived.ToFloat(0x6);
				float currentBRatio = contentsReceived.ToFloat(0x8);
				float currentCRatio = contentsReceived.ToFloat(0xa);

				// The reply begins with six float scale factors in registers 0..11, followed by
				// six blocks of 64 samples each at 0x0c, 0x4c, 0x8c, 0xcc, 0x10c and 0x14c; the
				// last block ends at register 395. Each raw word is read as a signed short before
				// scaling. Sub-page i fills samples 64*i to 64*i+63, so 12 sub-pages give 768
				// samples per channel.
				for (int j = 0; j < 64; j++)
				{
					int offset = 64 * i + j;

					result.VoltageA[offset] = voltageARatio * (short)contentsReceived[j + 0xc];
					result.VoltageB[offset] = voltageBRatio * (short)contentsReceived[j + 0x4c];
					result.VoltageC[offset] = voltageCRatio * (short)contentsReceived[j + 0x8c];
					result.CurrentA[offset] = currentARatio * (short)contentsReceived[j + 0xcc];
					result.CurrentB[offset] = currentBRatio * (short)contentsReceived[j + 0x10c];
					result.CurrentC[offset] = currentCRatio * (short)contentsReceived[j + 0x14c];
				}
			}

			// Null is returned only when none of the 12 sub-pages reported ready.
			if (dataReceived) return result;
			return null;
		}

		public void SetEventListSection_FaultCaptured(ushort id)
		{
			// This is the same section register as the base list, shifted to the fault-captured
			// group at 65000.
			ushort start = 65000; // 0xFDE8
			_client.WriteSingleRegister(start, id);
		}

		// 이벤트 전체 리스트 요청
		public System.Collections.Generic.List<EventData> GetEventList_FaultCaptured(uint lastIndex, int count, CancellationToken token)
		{
			// The protocol is the same as GetEventList, with every address moved to the 65000
			// group: header at +2, index at +3, fetch at +5, records at +11.
			ushort start = 65002; // 0xFDEA
			ushort length = 9;
			ushort end = 65005; // 0xFDED
			ushort contents = 65011; // 0xFDF3
			ushort contentLength = 60;

			//IndexInformation read
			ushort[] data = new ushort[length];
			_client.ReadHoldingRegisters(start, length, data);

			//Event List 설정한 저장부로 설정, summaryFetch
			_client.WriteSingleRegister(end, 0x02);

			uint fetchedIndex = data.ToUInt32(1);
			ushort eventSummaryReceptionStatus = data[4];
			uint oldestIndex = data.ToUInt32(5);
			uint latestIndex = data.ToUInt32(7);

			var result = new System.Collections.Generic.List<EventData>();

			// 받아온 데이터가 없음
			if (eventSummaryReceptionStatus == 0)
			{
				return result;
			}

			if (oldestIndex > latestIndex)
			{
				if (latestIndex <= lastIndex && lastIndex < 0x7fff) return result;
			}
			else
			{
				if (lastIndex > latestIndex) return result;
			}

			//Event List 재정렬
			SetEventIndexSelection_FaultCaptured(lastIndex);

			while (true)
			{
				if (token.IsCancellationRequested == true)
				{
					break;
				}

				ushort[] received = new ushort[contentLength];
				_client.ReadHoldingRegisters(contents, contentLength, received);

				var item = MakeEventData(received);
				if (item != null) result.Add(item);

				ushort continuationArrange = received[1];

				if (continuationArrange <= 0) break;
				if (count > 0 && result.Count > count) break;
			}
			result.Reverse();

			return result;
		}

		// 0까지 요청
		// 가장 최신 인덱스 번호부터 받아옴
		private void SetEventIndexSelection_FaultCaptured(uint indexSelection)
		{
			ushort start = 65003; // 0xFDEB
			ushort length = 2;
			ushort[] data =
			{
				(ushort)(indexSelection >> 16),
				(ushort)(indexSelection & 0xffff)
			};

			_client.WriteMultipleRegisters(start, length, data);
		}

		public void SetEventListSection_StartStopCaptured(ushort id)
		{
			ushort start = 65100; // 0xFE4C
			_client.WriteSingleRegister(start, id);
		}

		// 이벤트 전체 리스트 요청
		public System.Collections.Generic.List<EventData> GetEventList_StartStopCaptured(uint lastIndex, int count, CancellationToken token)
		{
			// The same protocol again, in the start/stop-captured group at 65100.
			ushort start = 65102; // 0xFE4E
			ushort length = 9;
			ushort end = 65105; // 0xFE51
			ushort contents = 65111; // 0xFE57
			ushort contentLength = 60;

			//IndexInformation read
			ushort[] data = new ushort[length];
			_client.ReadHoldingRegisters(start, length, data);

			//Event List 설정한 저장부로 설정, summaryFetch
			_client.WriteSingleRegister(end, 0x02);

			uint fetchedIndex = data.ToUInt32(1);
			ushort eventSummaryReceptionStatus = data[4];
			uint oldestIndex = data.ToUInt32(5);
			uint latestIndex = data.ToUInt32(7);

			var result = new System.Collections.Generic.List<EventData>();

			// 받아온 데이터가 없음
			if (eventSummaryReceptionStatus == 0)
			{
				return result;
			}

			if (oldestIndex > latestIndex)
			{
				if (latestIndex <= lastIndex && lastIndex < 0x7fff) return result;
			}
			else
			{
				if (lastIndex > latestIndex) return result;
			}

			//Event List 재정렬
			SetEventIndexSelection_StartStopCaptured(lastIndex);

			while (true)
			{
				if (token.IsCancellationRequested == true)
				{
					break;
				}

				ushort[] received = new ushort[contentLength];
				_client.ReadHoldingRegisters(contents, contentLength, received);

				var item = MakeEventData(received);
				if (item != null) result.Add(item);

				ushort continuationArrange = received[1];

				if (continuationArrange <= 0) break;
				if (count > 0 && result.Count > count) break;
			}
			result.Reverse();

			return result;
		}

		// 0까지 요청
		// 가장 최신 인덱스 번호부터 받아옴
		private void SetEventIndexSelection_StartStopCaptured(uint indexSelection)
		{
			ushort start = 65103; // 0xFE4F
			ushort length = 2;
			ushort[] data =
			{
				(ushort)(indexSelection >> 16),
				(ushort)(indexSelection & 0xffff)
			};

			_client.WriteMultipleRegisters(start, length, data);
		}

		/// <summary>
		/// Record layout: 0 status, 1 continuation (read by the callers), 2-3 index, 4 source id, 5
		/// source, 6 inner number, 7 type, 8-9 signed seconds, 10 milliseconds, 11 cycle offset, 12
		/// level, 13 capture type, and the payload at 20..59. Status other than 1 returns null. The
		/// enum casts do not check that the values are defined.
		/// </summary>
		internal static EventData MakeEventData(ushort[] data)
		{
			// 메시지 유무
			ushort receptionStatus = data[0];
			if (receptionStatus != 1) return null;

			// 이벤트를 받아옴
			var fetchedIndex = data.ToUInt32(2);
			var eventSourceID = data[4];
			var eventSource = (EventSource)data[5];
			ushort innerEventNumber = data[6];
			var eventType = (EventType)data[7];
			// Seconds count from the Unix epoch in UTC, and milliseconds are added on top: seconds
			// 1 with milliseconds 500 gives 1.5 s after 1970-01-01. The multiplication is done as
			// long, so large second counts do not overflow int.
			var eventUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)
					.AddTicks(data.ToInt32(8) * TimeSpan.TicksPerSecond + data[10] * TimeSpan.TicksPerMillisecond);
			ushort cycleOffset = data[11];
			var eventLevel = (EventLevelType)data[12];
			var captureType = (EventCaptureType)data[13];

			// 컨텐츠 앞에 있는 오프셋 20 넘김
			// 컨텐츠 정보 40 만큼 넘김
			var contents = data.Skip(20).Take(40).ToArray();

			EventData result;
			// Payload offsets inside each case are relative to contents. A 32-bit value takes two
			// registers and a 64-bit value takes four.
			switch (eventType)
			{
				case EventType.MotorProtection:
					result = new EventData01MotorProtection()
					{
						ProtectionType = (MotorProtectionProtectionType)contents[0],
						PhaseType = (MotorProtectionPhaseType)contents[1],
						SignalType = (MotorProtectionSignalType)contents[2],
						Detail1 = contents.ToFloat(3),
						Detail2 = contents.ToFloat(5),
						Detail3 = contents.ToFloat(7),
						Detail4 = contents.ToFloat(9),
						Detail5 = contents.ToFloat(11),
					};
					break;
				case EventType.MotorStatus:
					result = new EventData02MotorStatus()
					{
						MotorStatus = (MotorStatusType)contents[0],
						Detail1 = contents.ToUInt32(1),
						Detail2 = contents.ToUInt32(3),
						Detail3 = contents.ToFloat(5),
						Detail4 = contents.ToFloat(7),
					};
					break;
				case EventType.StartInhibit:
					result = new EventData03StartInhibit()
					{
						InhibitState = (MotorInhibitState)contents[0],
						InhibitType = (MotorInhibitType)contents[1],
					};
					break;
				case EventType.ControlCommand:
					result = new EventData04ControlCommand()
					{
						CommandType = (MotorControlCommandType)contents[0],
						CommandSource = (MotorControlCommandSource)contents[1],
					};
					break;
				case EventType.ControlModeChange:
					result = new EventData05ControlMode()
					{
						FromMode = (ControlModeChangeSource)contents[0],
						ToMode = (ControlModeChangeSource)contents[1],
					};
					break;
				case EventType.DI:
					result = new EventData06DI()
					{
						DIState = (DIStateType)contents[0],
						DIChannel = contents[1],
					};
					break;
				case EventType.DO:
					result = new EventData07DO()
					{
						DOState = (DOStateType)contents[0],
						DOChannel = contents[1],
					};
					break;
				case EventType.Setup:
					// The setup payload is decoded several ways over the same registers. Detail1
					// and Detail2 read 3-4 and 5-6, Detail1ForEnergy reads 3-6 and
					// Detail2ForEnergy reads 7-10, and DetailBuffer copies 3..10 raw, so the
					// caller chooses which reading applies.
					result = new EventData08SetupChange()
					{
						SetupCategory = (SetupChangeCategory)contents[0],
						SetupParameter = contents[1],
						SetupSource = (SetupChangeSource)contents[2],
						Detail1 = contents.ToUInt32(3),
						Detail2 = contents.ToUInt32(5),
						Detail1ForEnergy = contents.ToUInt64(3),
						Detail2ForEnergy = contents.ToUInt64(7),
						DetailBuffer = contents.Skip(3).Take(8).ToArray()
					};
					break;
				case EventType.ModuleConnection:
					result = new EventData09ModuleConnection()
					{
						ModuleType = (ModuleConnectionModuleType)contents[0],
						ConnectionState = (ModuleConnectionConnState)contents[1],
						ConnectionModuleID = contents[2],
					};
					break;
				case EventType.RedundancyError:
					result = new EventData10Redundancy()
					{
						ErrorType = (RedundancyErrorType)contents[0],
						ErrorInfo = contents[1],
						Detail1 = contents.ToFloat(2),
						Detail2 = contents.ToFloat(4),
					};
					break;
				case EventType.ControlCommandError:
					result = new EventData11ControlCommandError()
					{
						ErrorType = (ControlCommandErrorType)contents[0],
						NoticeLevel = (ControlCommandNoticeLevel)contents[1],
						Detail1 = contents.ToFloat(2),
						Detail2 = contents.ToFloat(4),
						Detail3 = contents.ToFloat(6),
						Detail4 = contents.ToFloat(8),
						Detail5 = contents.ToFloat(10),
					};
					break;
				case EventType.OperationLimit:
					result = new EventData12OperationLimit()
					{
						OperationLimitType = (OperationLimitType)contents[0],
						NoticeLevel = (OperationLimitNoticeLevel)contents[1],
						Detail1 = contents.ToUInt32(2),
					};
					break;
				case EventType.SelfDiagnosis:
					result = new EventData13SelfDiagnosis()
					{
						SelfDiagnosisType = (SelfDiagnosisType)contents[0],
						Detail1 = contents.ToUInt32(1),
						Detail2 = contents.ToUInt32(3),
					};
					break;
				case EventType.AutoRestart:
					result = new EventData14AutoRestart()
					{
						AutoRestartType = (AutoRestartType)contents[0],
					};
					break;
				case EventType.DataClear:
					result = new EventData15DataClear()
					{
						ClearType = (DataClearType)contents[0],
						ClearSource = (DataClearSource)contents[1],
					};
					break;
				case EventType.EventReset:
					result = new EventData16FaultAlarmClear()
					{
						ClearSource = (FaultClearSource)contents[0],
						Detail1 = contents.ToUInt32(1),
					};
					break;
				case EventType.ModuleManagement:
					result = new EventData17ModuleManagement()
					{
						ManagementType = (ModuleManagementType)contents[0],
						Detail1 = contents.ToUInt32(1),
						Detail2 = contents.ToUInt32(3),
						Detail3 = contents.ToUInt32(5),
						Detail4 = contents.ToUInt32(7),
						Detail5 = contents.ToUInt32(9),
					};
					break;
				case EventType.ControlLogic:
					result = new EventData18PLC()
					{
						PlcEventType = (PlcEventType)contents[0],
						Detail = contents.ToUInt32(1),
					};
					break;
				// Unknown types still get the common fields and the raw payload assigned below.
				default: result = new EventData00Unknown(); break;
			}

			result.FetchedIndex = fetchedIndex;
			result.EventSourceID = eventSourceID;
			result.EventSource = eventSource;
			result.InnerEventNumber = innerEventNumber;
			result.EventType = eventType;
			result.EventUtc = eventUtc;
			result.CycleOffset = cycleOffset;
			result.EventLevel = eventLevel;
			result.CaptureType = captureType;
			// The raw 40-register payload is kept on every subtype alongside the decoded fields.
			result.Contents = contents;

			return result;
		}
	}
}
