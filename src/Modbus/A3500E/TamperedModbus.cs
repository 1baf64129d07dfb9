using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

using LanvoNix.Modbus.AccuraTools;

namespace LanvoNix.Modbus.A3500E
{
	/// <summary>
	/// Wraps an IModbus and rewrites block addresses for the chosen device type, only in
	/// ReadWriteExpandedMultiblockRegisters; every other call passes straight through.
	/// </summary>
	public class TamperedModbus : IModbus
	{
		readonly AccuraType _alias;
		readonly IModbus _client;

		public TamperedModbus(AccuraType alias, IModbus client)
		{
			_alias = alias;
			_client = client;
		}

		public string IPAddress
		{
			get
			{
				var sock = _client as ModbusTcpClient;
				// Only TCP clients have an address; others give null.
				if (sock == null) return null; 
				return IPEndPointEx.ToAddressString(sock.IpEndpoint);
			}
		}
		public DateTime LastWriteTime
		{
			get { return _client.LastWriteTime; }
		}

		static void AlterMapOption(AccuraType alias, IModbusBlock blk)
		{
			switch (alias)
			{
				case AccuraType.A3700N:
					// For A3700N, only page 1 blocks are moved to page 0; other pages stay as they
					// are.
					if (blk.Page != 1)
						return;
					blk.AlterPage(0);
					break;
				case AccuraType.A3500E:
					// A3500E addresses from 44101 to 54100 would clash with shifted ones, so they
					// are rejected.
					if (blk.Address >= 44101 && blk.Address < 54101)
						throw new IndexOutOfRangeException();
					if (blk.Address >= 44101)
						break;
					// Addresses below 44101 are shifted up by 10000, so 2901 becomes 12901.
					blk.AlterOffset(10000);		//구버전 3500E 번역
					break;
			}
		}

		public void ReadHoldingRegisters(uint address, uint length, ushort[] buffer) => _client.ReadHoldingRegisters(address, length, buffer);
		public void WriteMultipleRegisters(uint address, uint length, ushort[] data) => _client.WriteMultipleRegisters(address, length, data);
		public void WriteSingleRegister(uint address, ushort value) => _client.WriteSingleRegister(address, value);

		public void ReadMultiblockRegisters(uint address, uint length, ushort[] buffer) => _client.ReadMultiblockRegisters(address, length, buffer);
		public void ReadMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer) => _client.ReadMultiblockRegisters(pairs, buffer);
		public void ReadMultiblockRegisters(params ModbusMultiblockPair2[] pairs) => _client.ReadMultiblockRegisters(pairs);
		public void ReadWriteExpandedMultiblockRegisters(IModbusBlock[] blocks)
		{
			// Blocks are changed in place before sending, so the caller's array holds the altered
			// pages and offsets afterwards.
			foreach (var it in blocks)
				AlterMapOption(_alias, it);
			_client.ReadWriteExpandedMultiblockRegisters(blocks);
		}

		#region long
		public void WriteExpandedMultipleRegisters(uint address, uint length, ushort[] data) => _client.WriteExpandedMultipleRegisters(address, length, data);

		public void ReadExpandedMultiblockRegisters(uint address, uint length, ushort[] buffer) => _client.ReadExpandedMultiblockRegisters(address, length, buffer);
		public void ReadExpandedMultiblockRegisters(ModbusMultiblockPair[] pairs, ushort[] buffer) => _client.ReadExpandedMultiblockRegisters(pairs, buffer);
		#endregion
	}
}
