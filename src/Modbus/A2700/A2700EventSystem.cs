/*
 * Reads the device's system event log through paged Modbus access and returns entries holding
 * indexes, a UTC time and an ASCII message. The start index is written once, then 150-register
 * records are read repeatedly until the loop passes the newest index.
 */
namespace LanvoNix.Modbus.A2700
{
	using Event;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;

	public sealed class A2700EventSystem : A2700Core
	{
		#region Constructor
		public A2700EventSystem(IModbus iModbus)
		{
			_client = iModbus;
		}

		// 기존 코드에서 강제 캐스팅하기 위해서 사용됨
		public static implicit operator A2700EventSystem(ModbusTcpClient device)
		{
			if (device == null) return null;

			return new A2700EventSystem(device);
		}
		#endregion

		public List<SystemEventData> GetSystemEventList(CancellationToken token)
		{
			var result = new List<SystemEventData>();

			var received = new ushort[150];
			// Only 10 registers are read here, enough to get the oldest index at 5-6 and the
			// newest at 7-8.
			IModbusEx.ReadWithPage(_client, PAGE_SYSTEM, 4101, 10, received);


			uint oldestIndex = received.ToUInt32(5);
			uint newestIndex = received.ToUInt32(7);

			// The raw oldest-index words are written back unchanged as the starting position.
			IModbusEx.WriteWithPage(_client, PAGE_SYSTEM, 4102, 2, new ushort[] { received[5], received[6] });

			// The variable i only counts iterations. newestIndex is refreshed from each reply, so
			// the upper bound can move while the loop runs.
			for (uint i = oldestIndex; i <= newestIndex; ++i)
			{
				if (token.IsCancellationRequested == true)
				{
					break;
				}

				var data = new SystemEventData();
				IModbusEx.ReadWithPage(_client, PAGE_SYSTEM, 4101, 150, received);

				data.OldestIndex = received.ToUInt32(5);
				data.NewestIndex = received.ToUInt32(7);
				newestIndex = data.NewestIndex;
				data.Validity = (received[9] == 1);
				data.RemainingCount = received[10];
				data.FetchedIndex = received.ToUInt32(11);
				var time = System.TimeSpan.FromSeconds(received.ToInt32(19));
				data.EventUtc = new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc) + time;

				// The 120-register text is cut at NUL characters and the first piece is kept; an
				// empty split gives string.Empty.
				var message =  received.ToStringWithAsciiEncoding(21, 120);
				var splits = message.Split(new [] { '\0' }, 2, System.StringSplitOptions.RemoveEmptyEntries);

				data.Contents = splits.FirstOrDefault() ?? string.Empty;

				result.Add(data);
			}
			result.Reverse();

			return result;
		}
	}
}
