/*
 * Wraps a Modbus client held in _client, which stays null until a derived class assigns it and is
 * needed by every instance method. It reads and writes single holding registers for a type value,
 * a map page and two lock flags. It also queries subunits 1 through 40. For each subunit it builds
 * an info object, passes them all to IModbusEx.ProcessGetter in one call under the packet size
 * limits, then converts each with MakeStuff and filters on operation state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.Modbus.A2700
{
	public abstract class A2700Core
	{
		/// <summary>
		/// ID_LOWER and ID_UPPER bound the subunit IDs inclusively, so the ranges below cover 40 -
		/// 1 + 1 = 40 IDs.
		/// </summary>
		protected static readonly ushort ID_LOWER = 0x0001;
		protected static readonly ushort ID_UPPER = 40;
        protected static readonly ushort PAGE_OFFICIAL = 0;
        protected static readonly ushort PAGE_SYSTEM = 0xFFFF;
		/// <summary>
		/// These two limits are passed unchanged to every ProcessGetter call in this class.
		/// </summary>
		protected static readonly uint REQUEST_PACKET_MAX_SIZE = 65000;
		protected static readonly uint RESPONSE_PACKET_MAX_SIZE = 65000;

		protected IModbus _client = null;

		protected A2700Core()
			: base()
		{
			// Do nothing.
		}

		/// <summary>
		/// Reads one register at address 20 and casts it straight to ModbusExtType; a value with no
		/// matching enum member is returned as is, not rejected.
		/// </summary>
		internal ModbusExtType GetModbusTcpType()
		{
			ModbusExtType type;
			ushort registerAddress = 20;
			ushort numberOfPoints = 1;
			var	registers = new ushort[numberOfPoints];

			_client.ReadHoldingRegisters(registerAddress, numberOfPoints, registers);

			type = (ModbusExtType)registers[0];

			return type;
		}

        /// <summary>
        /// Reads register 51000 and returns early when it is zero, so the four writes run only when
        /// the register is non-zero; the values are written one register write at a time, in the
        /// order shown.
        /// </summary>
        public void UnlockSetup()
        {
            ushort P_REG_SETUP_LOCK_FLAG = 51000;
            ushort[] locked = new ushort[1];

            _client.ReadHoldingRegisters(P_REG_SETUP_LOCK_FLAG, 1, locked);
            if (locked[0] == 0) 
                return;

            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x08FC);
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x0000);
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x02BC);
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x0001);
        }

        /// <summary>
        /// Writes 0xFFFF to the same register 51000 that UnlockSetup checks.
        /// </summary>
        public void LockSetup()
        {
            ushort P_REG_SETUP_LOCK_FLAG = 51000;
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0xFFFF);
        }

        /// <summary>
        /// Same read-then-write pattern as UnlockSetup but on register 55000, and only the third
        /// written value differs; the local name is reused even though the address is not 51000.
        /// </summary>
        public void UnlockControl()
        {
            ushort P_REG_SETUP_LOCK_FLAG = 55000;
            ushort[] locked = new ushort[1];

            _client.ReadHoldingRegisters(P_REG_SETUP_LOCK_FLAG, 1, locked);
            if (locked[0] == 0)
                return;

            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x08FC);
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x0000);
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x0640);
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0x0001);
        }

        public void LockControl()
        {
            ushort P_REG_SETUP_LOCK_FLAG = 55000;
            _client.WriteSingleRegister(P_REG_SETUP_LOCK_FLAG, 0xFFFF);
        }

		/// <summary>
		/// Yields 1 through 40 lazily; ++id cannot wrap because ID_UPPER is far below ushort's
		/// maximum.
		/// </summary>
		public static IEnumerable<ushort> GetAllSubunitID()
		{
			for (ushort id = ID_LOWER; id <= ID_UPPER; ++id)
			{
				yield return id;
			}
		}

		/// <summary>
		/// Enumerable.Range(1, 40) gives the 40 IDs; one batched ProcessGetter call covers them
		/// all, then only units whose P state is Operating are kept.
		/// </summary>
		internal List<StuffUnitInfoSimpleP> GetUnitPListConnected()
		{
			var bizUnitInfoSimpleP = Enumerable.Range(ID_LOWER, ID_UPPER - ID_LOWER + 1).Select(f => (ushort)f).Select(id => new BizUnitInfoSimpleP(id)).ToArray();

			IModbusEx.ProcessGetter(_client, bizUnitInfoSimpleP, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

			return bizUnitInfoSimpleP.Select(f => f.MakeStuff()).Where(f => f.OperationStateP == OperationStateP.Operating).ToList();
		}

		/// <summary>
		/// A unit is kept only if its P state and its D state are both Operating and its
		/// ModuleTypeD equals the argument.
		/// </summary>
		internal List<StuffUnitInfoSimplePD> GetUnitPListConnected(ModuleTypeD moduleTypeD)
		{
			var bizUnitInfoSimpleP = Enumerable.Range(ID_LOWER, ID_UPPER - ID_LOWER + 1).Select(f => (ushort)f).Select(id => new BizUnitInfoSimplePD(id)).ToArray();

			IModbusEx.ProcessGetter(_client, bizUnitInfoSimpleP, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

			return bizUnitInfoSimpleP.Select(f => f.MakeStuff()).Where(f => f.OperationStateP == OperationStateP.Operating).Where(f => f.OperationStateD == OperationStatePD.Operating).Where(f => f.ModuleTypeD == moduleTypeD).ToList();
		}

		internal List<StuffUnitInfoSimpleD> GetUnitDListConnected()
		{
			var bizUnitInfoSimpleD = Enumerable.Range(ID_LOWER, ID_UPPER - ID_LOWER + 1).Select(f => (ushort)f).Select(id => new BizUnitInfoSimpleD(id)).ToArray();

			IModbusEx.ProcessGetter(_client, bizUnitInfoSimpleD, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

			return bizUnitInfoSimpleD.Select(f => f.MakeStuff()).Where(f => f.OperationStateD == OperationStatePD.Operating).ToList();
		}

        internal List<StuffUnitInfoSimpleLC > GetUnitLCListConnected()
        {
            var bizUnitInfoSimpleLC = Enumerable.Range(ID_LOWER, ID_UPPER - ID_LOWER + 1).Select(f => (ushort)f).Select(id => new BizUnitInfoSimpleLC (id)).ToArray();

            IModbusEx.ProcessGetter(_client, bizUnitInfoSimpleLC, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            // Unlike the other lists, this keeps every state except Disconnect, not just an
            // operating one.
            return bizUnitInfoSimpleLC.Select(f => f.MakeStuff()).Where(f =>  f.OperationState != OperationStateLC.Disconnect ).ToList();
        }

		internal List<StuffUnitInfoSimplePCINV> GetUnitInfoPCINVListConnected()
		{
			var bizUnitInfoSimpleE = Enumerable.Range(ID_LOWER, ID_UPPER - ID_LOWER + 1).Select(f => (ushort)f).Select(id => new BizUnitInfoSimplePCINV(id)).ToArray();

			IModbusEx.ProcessGetter(_client, bizUnitInfoSimpleE, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

			return bizUnitInfoSimpleE.Select(f => f.MakeStuff()).Where(f => f.OperationStateP == OperationStateP.Operating).ToList();
		}

		/// <summary>
		/// Queries one ID through the same batched path and returns null, not the object, when its
		/// P state is not Operating.
		/// </summary>
		internal StuffUnitInfoSimplePCINV GetUnitInfoPCINV(ushort id)
		{
			var bizUnitInfoSimpleE = new BizUnitInfoSimplePCINV(id);

			IModbusEx.ProcessGetter(_client, new[] { bizUnitInfoSimpleE }, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            StuffUnitInfoSimplePCINV unitInfoSimpleE = bizUnitInfoSimpleE.MakeStuff();

            return unitInfoSimpleE.OperationStateP == OperationStateP.Operating ? unitInfoSimpleE : null;
		}

		/// <summary>
		/// Address 0xFFFF equals PAGE_SYSTEM's value; the raw register content is returned
		/// unchecked.
		/// </summary>
		internal ushort GetModbusMapPage()
		{
			ushort page;
			ushort registerAddress = 0xFFFF;
			ushort numberOfPoints = 1;
			var registers = new ushort[numberOfPoints];

			_client.ReadHoldingRegisters(registerAddress, numberOfPoints, registers);

			page = registers[0];

			return page;
		}

		/// <summary>
		/// Writes the page without reading it back, so GetModbusMapPage is the way to confirm it.
		/// </summary>
		internal void SetModbusMapPage(ushort page)
		{
			ushort registerAddress = 0xFFFF;

			_client.WriteSingleRegister(registerAddress, page);
		}
	}
}
