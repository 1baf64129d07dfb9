/*
 * Gathers a subunit's layout data into a StuffUnitLayoutTwo. The data are P and LC states, motor
 * operation and control mode, a validity flag, four float readings and a panel name. The motor
 * detail and lock state come from the constructor and are copied through unchanged. GetBlocksRead
 * starts with a write of the subunit id, then yields the reads. MakeStuff decodes their buffers
 * after they have been read.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
	internal sealed class BizUnitLayoutTwo : IBizGetter<StuffUnitLayoutTwo>
	{
		private readonly ushort _id;
		private readonly MotorStateDetail _detail;
		private readonly TotalLockState _lockState;

		private readonly ModbusBlockWrite _wDesc;
		private readonly ModbusBlockRead _rInfoP;
		private readonly ModbusBlockRead _rTypeP;
		private readonly ModbusBlockRead _rInfoLC1;
		private readonly ModbusBlockRead _rInfoLC2;
		private readonly ModbusBlockRead _rOperation;
		private readonly ModbusBlockRead _rCtrlMode;
		private readonly ModbusBlockRead _rValidity;
		private readonly ModbusBlockRead _rIGround;
		private readonly ModbusBlockRead _rIRatio;
		private readonly ModbusBlockRead _rDesc;

		public BizUnitLayoutTwo(ushort id, MotorStateDetail detail, TotalLockState lockState)
		{
			_id = id;
			_detail = detail;
			_lockState = lockState;

			uint d = unchecked(700u * (id - 1u));

			// Carries the subunit id as its only register. The description read at 51052 has no
			// per-id offset, so the description appears to depend on this write going out first.
			_wDesc = new ModbusBlockWrite(0, 51051, new []{id});
			// Three registers: operation state, LC matching state and the LC check function flag.
			_rInfoP = new ModbusBlockRead(0, 10001 + d, 3);
			_rTypeP = new ModbusBlockRead(0, 10014 + d, 1);
			_rInfoLC1 = new ModbusBlockRead(0, 10076 + d, 1);
			_rInfoLC2 = new ModbusBlockRead(0, 10086 + d, 1);
			_rOperation = new ModbusBlockRead(0, 10118 + d, 1);
			_rCtrlMode = new ModbusBlockRead(0, 10120 + d, 1);
			_rValidity = new ModbusBlockRead(0, 10455 + d, 1);
			// Four registers, decoded as two floats of two registers each.
			_rIGround = new ModbusBlockRead(0, 10485 + d, 4);
			_rIRatio = new ModbusBlockRead(0, 10611 + d, 4);
			_rDesc = new ModbusBlockRead(0, 51052, 16);
		}
        
		public IEnumerable<IModbusBlock> GetBlocksRead()
        {
	        // Keep this write ahead of the description read, because the sequence order is the
	        // order in which the blocks are handed out.
	        yield return _wDesc;
	        yield return _rInfoP;
	        yield return _rTypeP;
	        yield return _rInfoLC1;
	        yield return _rInfoLC2;
	        yield return _rOperation;
	        yield return _rCtrlMode;
	        yield return _rValidity;
	        yield return _rIGround;
	        yield return _rIRatio;
	        yield return _rDesc;
        }
        
        public StuffUnitLayoutTwo MakeStuff()
        {
	        StuffUnitLayoutTwo s = new StuffUnitLayoutTwo();
	        s.SubunitID = _id;
	        s.MotorDetail = _detail;
	        s.TotalLockState = _lockState;
	        s.OperationStateP = (OperationStateP)_rInfoP.Buffer[0];
	        s.LCMatchingStateP = (MatchingStateP)_rInfoP.Buffer[1];
	        s.LCCheckFunc = (EnableState)_rInfoP.Buffer[2];
	        s.ModuleTypeP = (ModuleTypeP)_rTypeP.Buffer[0];
	        s.LCLockState = (LCLockState)_rInfoLC1.Buffer[0];
	        s.ModuleTypeLC = (ModuleTypeLC)_rInfoLC2.Buffer[0];
	        s.MotorOperationState = (OperatingState)_rOperation.Buffer[0];
	        s.MotorControlMode = (MotorControlMode)_rCtrlMode.Buffer[0];
	        // Any nonzero register value counts as valid.
	        s.Data_Validity = _rValidity.Buffer[0] != 0;
	        // The first float is taken from indices 0–1 and the second from indices 2–3; the ratio
	        // block is split the same way.
	        s.Residual_Ground_Current = IDeviceEx.ToFloat(_rIGround.Buffer, 0);
	        s.Ground_Current = IDeviceEx.ToFloat(_rIGround.Buffer, 2);
	        s.Current_Ratio = IDeviceEx.ToFloat(_rIRatio.Buffer, 0);
	        s.TCU = IDeviceEx.ToFloat(_rIRatio.Buffer, 2);
	        // Decodes registers 1–15 of the 16-register description block, leaving index 0 out.
	        s.PanelName = IDeviceEx.ToStringWithAsciiEncoding(_rDesc.Buffer, 1, 15, new[] { '\0' });
	        return s;
        }
    }
}
