/*
 * Reads a subunit's digital and analog I/O setup registers over Modbus, decodes them into a
 * StuffUnitDIOSetup, and encodes such an object back into write buffers. Reading goes
 * GetBlocksRead, then MakeStuff, which decodes whatever the returned blocks' buffers hold when it
 * is called. Writing goes FillData, then GetBlocksWrite. The order matters because FillData stores
 * the module type that GetBlocksWrite uses to decide whether the analog output block is sent.
 * Plain block reads are shifted by a per-subunit offset, while the brick-unit reads and writes
 * take the id itself.
 */
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700.Unit
{
    internal sealed class BizUnitDIOSetup : IBizGetter<StuffUnitDIOSetup>, IBizSetter<StuffUnitDIOSetup>
    {
        private readonly ushort _id;
        
        /// <summary>
        /// Set only by FillData, and read only by GetBlocksWrite; before FillData runs it holds the
        /// enum's default value.
        /// </summary>
        private ModuleTypeD _moduleTypeD;

        private readonly ModbusBrickUnitRead _getterMeas;

        private readonly ModbusBrickUnitRead _getterCtrl;
        
        private readonly ModbusBlockRead _getterModuleTypePC;

        private readonly ModbusBlockRead _getterModuleTypeDC;

        private readonly ModbusBlockRead _getterModuleTypeINV;

        private readonly ModbusBlockRead _getterRating;

        private readonly ModbusBlockRead _getterInverter;

        private readonly ModbusBrickUnitRead _getterDI;

        private readonly ModbusBrickUnitRead _getterDO;

        private readonly ModbusBrickUnitRead _getterAO;

        private readonly ModbusBrickUnitRead _getterName;

        private readonly ModbusBrickUnitWrite _setterDI;

        private readonly ModbusBrickUnitWrite _setterDO;

        private readonly ModbusBrickUnitWrite _setterAO;

        public BizUnitDIOSetup(ushort id)
        {
	        _id = id;
            // Each subunit id selects a 700-register bank: id 1 adds 0 and id 2 adds 700, so the
            // DC module type of id 2 is read at 10738.
            uint d = unchecked(700u * (id - 1u));

            // Two registers: index 0 is the P module type and index 1 is the rating current, as
            // MakeStuff decodes them.
            _getterModuleTypePC = new ModbusBlockRead(0, 10014 + d, 2);
            _getterModuleTypeDC = new ModbusBlockRead(0, 10038 + d, 1);
            _getterModuleTypeINV = new ModbusBlockRead(0, 10099 + d, 1);

            // The brick reads get the subunit id rather than the 700-register offset, so these
            // addresses stay the same for every subunit.
            _getterDI = new ModbusBrickUnitRead(0, 51831, 21, id);
	        _getterDO = new ModbusBrickUnitRead(0, 51851, 18, id);
	        _getterAO = new ModbusBrickUnitRead(0, 52851, 6, id);
	        _getterName = new ModbusBrickUnitRead(0, 54401, 142, id);

	        _getterMeas = new ModbusBrickUnitRead(0, 51391, 2, id);
            _getterCtrl = new ModbusBrickUnitRead(0, 51711, 2, id);
            // The rating and inverter blocks are not offset by id, so every subunit reads the same
            // addresses here.
            _getterRating = new ModbusBlockRead(0, 51396, 3);
            _getterInverter = new ModbusBlockRead(0, 51748, 1);

			// The setters use the same start addresses and lengths as the DI, DO and AO getters,
			// so each setting goes back to the area it was read from.
			_setterDI = new ModbusBrickUnitWrite(0, 51831, 21, id, 1);
	        _setterDO = new ModbusBrickUnitWrite(0, 51851, 18, id, 1);
	        _setterAO = new ModbusBrickUnitWrite(0, 52851, 6, id, 1);
        }
        
		public IEnumerable<IModbusBlock> GetBlocksRead()
        {
	        // Brick-unit blocks come first, flattened through GetBlocks, followed by the plain
	        // blocks. The sequence is lazy and is built when it is enumerated.
	        var blocks1 = (new ModbusBrickUnitRead[]
	        {
		        _getterDI,
		        _getterDO,
		        _getterAO,
		        _getterName,
		        _getterMeas,
		        _getterCtrl,
	        })
	        .SelectMany(f => f.GetBlocks());

	        var blocks2 = new IModbusBlock[]
	        {
		        _getterModuleTypePC,
		        _getterModuleTypeDC,
		        _getterModuleTypeINV,
		        _getterRating,
		        _getterInverter,
	        };

	        return blocks1.Concat(blocks2);
        }
        
        public StuffUnitDIOSetup MakeStuff()
        {
	        StuffUnitDIOSetup s = new StuffUnitDIOSetup();
	        s.SubunitID = _id;
	        s.ModuleTypeP = (ModuleTypeP)_getterModuleTypePC.Buffer[0];
	        s.RatingCurrent = _getterModuleTypePC.Buffer[1];
	        s.ModuleTypeD = (ModuleTypeD)_getterModuleTypeDC.Buffer[0];
	        s.ModuleTypeINV = (ModuleTypeINV)_getterModuleTypeINV.Buffer[0];
	        s.InverterSupport = (EnableState)_getterInverter.Buffer[0];
	        // CtPrimary is taken from the two registers at indices 0 and 1 of the three-register
	        // rating block, and CtSecondary from index 2.
	        s.CtPrimary = IDeviceEx.ToUInt32(_getterRating.Buffer, 0);
	        s.CtSecondary = _getterRating.Buffer[2];
	        // In the read layout, use codes start at index 1: inputs 1–10 are at indices 1–10, and
	        // inputs 11–15 are at indices 12–16.
	        s.DI_Use_01 = (DigitalInputUse)_getterDI.BlockValue.Buffer[1];
	        s.DI_Use_02 = (DigitalInputUse)_getterDI.BlockValue.Buffer[2];
	        s.DI_Use_03 = (DigitalInputUse)_getterDI.BlockValue.Buffer[3];
	        s.DI_Use_04 = (DigitalInputUse)_getterDI.BlockValue.Buffer[4];
	        s.DI_Use_05 = (DigitalInputUse)_getterDI.BlockValue.Buffer[5];
	        s.DI_Use_06 = (DigitalInputUse)_getterDI.BlockValue.Buffer[6];
	        s.DI_Use_07 = (DigitalInputUse)_getterDI.BlockValue.Buffer[7];
	        s.DI_Use_08 = (DigitalInputUse)_getterDI.BlockValue.Buffer[8];
	        s.DI_Use_09 = (DigitalInputUse)_getterDI.BlockValue.Buffer[9];
	        s.DI_Use_10 = (DigitalInputUse)_getterDI.BlockValue.Buffer[10];
	        // Index 11 of the read buffer is the polarity bitmask rather than a use code, which is
	        // why the use codes skip over it.
	        ushort tmp = _getterDI.BlockValue.Buffer[11];
	        s.DI_Use_11 = (DigitalInputUse)_getterDI.BlockValue.Buffer[12];
	        s.DI_Use_12 = (DigitalInputUse)_getterDI.BlockValue.Buffer[13];
	        s.DI_Use_13 = (DigitalInputUse)_getterDI.BlockValue.Buffer[14];
	        s.DI_Use_14 = (DigitalInputUse)_getterDI.BlockValue.Buffer[15];
	        s.DI_Use_15 = (DigitalInputUse)_getterDI.BlockValue.Buffer[16];
	        // Bit n-1 holds the polarity of input n, masked to 0 or 1. For example, a mask of 5
	        // gives input 1 = 1, input 2 = 0 and input 3 = 1.
	        s.DI_Polarity_01 = (DigitalInputPolarity)((tmp >> 0) & 1);
	        s.DI_Polarity_02 = (DigitalInputPolarity)((tmp >> 1) & 1);
	        s.DI_Polarity_03 = (DigitalInputPolarity)((tmp >> 2) & 1);
	        s.DI_Polarity_04 = (DigitalInputPolarity)((tmp >> 3) & 1);
	        s.DI_Polarity_05 = (DigitalInputPolarity)((tmp >> 4) & 1);
	        s.DI_Polarity_06 = (DigitalInputPolarity)((tmp >> 5) & 1);
	        s.DI_Polarity_07 = (DigitalInputPolarity)((tmp >> 6) & 1);
	        s.DI_Polarity_08 = (DigitalInputPolarity)((tmp >> 7) & 1);
	        s.DI_Polarity_09 = (DigitalInputPolarity)((tmp >> 8) & 1);
	        s.DI_Polarity_10 = (DigitalInputPolarity)((tmp >> 9) & 1);
	        s.DI_Polarity_11 = (DigitalInputPolarity)((tmp >> 10) & 1);
	        s.DI_Polarity_12 = (DigitalInputPolarity)((tmp >> 11) & 1);
	        s.DI_Polarity_13 = (DigitalInputPolarity)((tmp >> 12) & 1);
	        s.DI_Polarity_14 = (DigitalInputPolarity)((tmp >> 13) & 1);
	        s.DI_Polarity_15 = (DigitalInputPolarity)((tmp >> 14) & 1);
	        // Outputs 1–4 come from indices 1–4 and outputs 5–13 from indices 6–14. Index 5 is not
	        // decoded into a use code.
	        s.DO_Use_01 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[1];
	        s.DO_Use_02 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[2];
	        s.DO_Use_03 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[3];
	        s.DO_Use_04 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[4];
	        tmp = _getterDO.BlockValue.Buffer[5];
	        s.DO_Use_05 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[6];
	        s.DO_Use_06 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[7];
	        s.DO_Use_07 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[8];
	        s.DO_Use_08 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[9];
	        s.DO_Use_09 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[10];
	        s.DO_Use_10 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[11];
	        s.DO_Use_11 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[12];
	        s.DO_Use_12 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[13];
	        s.DO_Use_13 = (DigitalOutputUse)_getterDO.BlockValue.Buffer[14];
	        // The analog output fields come from indices 1–4; index 0 is not decoded.
	        s.AO_SourceType = (AnalogInputSourceType)_getterAO.BlockValue.Buffer[1];
	        s.AO_RangeType = (AnalogInputRangeType)_getterAO.BlockValue.Buffer[2];
	        s.AO_HighValue = _getterAO.BlockValue.Buffer[3];
	        s.AO_LowValue = _getterAO.BlockValue.Buffer[4];
	        // The whole 142-register name block is passed to the helper together with the subunit
	        // id.
	        s.GeneralDIOName = InnerMethods.MakeItemUnitDIOName(_id, _getterName.BlockValue.Buffer);
	        return s;
        }
        
        public IEnumerable<IModbusBlock> GetBlocksWrite()
        {
	        // The analog output block is added only when the module type last given to FillData is
	        // A2750DC_AO. Otherwise only the DI and DO blocks are written.
	        bool hasAO = _moduleTypeD == ModuleTypeD.A2750DC_AO;
	        if (hasAO)
		        return (new ModbusBrickUnitWrite[] {_setterDI, _setterDO, _setterAO})
			        .SelectMany(f => f.GetBlocks());

	        return (new ModbusBrickUnitWrite[] {_setterDI, _setterDO})
		        .SelectMany(f => f.GetBlocks());
        }
        
        public void FillData(StuffUnitDIOSetup r)
        {
	        // Kept so that a later GetBlocksWrite can tell whether to include the analog output
	        // block.
	        _moduleTypeD = r.ModuleTypeD;

	        // Polarity n is shifted to bit n-1 and the results are summed. For example, if only
	        // inputs 1 and 3 have value 1, the sum is 1 + 4 = 5, which MakeStuff decodes back bit
	        // by bit.
	        int tmp = ((ushort)r.DI_Polarity_01 << 0) + ((ushort)r.DI_Polarity_02 << 1) +
			          ((ushort)r.DI_Polarity_03 << 2) + ((ushort)r.DI_Polarity_04 << 3) +
			          ((ushort)r.DI_Polarity_05 << 4) + ((ushort)r.DI_Polarity_06 << 5) +
			          ((ushort)r.DI_Polarity_07 << 6) + ((ushort)r.DI_Polarity_08 << 7) +
			          ((ushort)r.DI_Polarity_09 << 8) + ((ushort)r.DI_Polarity_10 << 9) +
			          ((ushort)r.DI_Polarity_11 << 10) + ((ushort)r.DI_Polarity_12 << 11) +
			          ((ushort)r.DI_Polarity_13 << 12) + ((ushort)r.DI_Polarity_14 << 13) +
			          ((ushort)r.DI_Polarity_15 << 14);
	        // Write buffers start at index 0. Inputs 1–10 go to indices 0–9, the polarity mask to
	        // index 10, and inputs 11–15 to indices 11–15.
	        _setterDI.BlockValue.Buffer[0] = (ushort) r.DI_Use_01;
	        _setterDI.BlockValue.Buffer[1] = (ushort) r.DI_Use_02;
	        _setterDI.BlockValue.Buffer[2] = (ushort) r.DI_Use_03;
	        _setterDI.BlockValue.Buffer[3] = (ushort) r.DI_Use_04;
	        _setterDI.BlockValue.Buffer[4] = (ushort) r.DI_Use_05;
	        _setterDI.BlockValue.Buffer[5] = (ushort) r.DI_Use_06;
	        _setterDI.BlockValue.Buffer[6] = (ushort) r.DI_Use_07;
	        _setterDI.BlockValue.Buffer[7] = (ushort) r.DI_Use_08;
	        _setterDI.BlockValue.Buffer[8] = (ushort) r.DI_Use_09;
	        _setterDI.BlockValue.Buffer[9] = (ushort) r.DI_Use_10;
	        _setterDI.BlockValue.Buffer[10] = (ushort) tmp;
	        _setterDI.BlockValue.Buffer[11] = (ushort) r.DI_Use_11;
	        _setterDI.BlockValue.Buffer[12] = (ushort) r.DI_Use_12;
	        _setterDI.BlockValue.Buffer[13] = (ushort) r.DI_Use_13;
	        _setterDI.BlockValue.Buffer[14] = (ushort) r.DI_Use_14;
	        _setterDI.BlockValue.Buffer[15] = (ushort) r.DI_Use_15;
	        // Outputs 1–4 go to indices 0–3 and outputs 5–13 to indices 5–13; index 4 is not
	        // written here.
	        _setterDO.BlockValue.Buffer[0] = (ushort) r.DO_Use_01;
	        _setterDO.BlockValue.Buffer[1] = (ushort) r.DO_Use_02;
	        _setterDO.BlockValue.Buffer[2] = (ushort) r.DO_Use_03;
	        _setterDO.BlockValue.Buffer[3] = (ushort) r.DO_Use_04;
	        _setterDO.BlockValue.Buffer[5] = (ushort) r.DO_Use_05;
	        _setterDO.BlockValue.Buffer[6] = (ushort) r.DO_Use_06;
	        _setterDO.BlockValue.Buffer[7] = (ushort) r.DO_Use_07;
	        _setterDO.BlockValue.Buffer[8] = (ushort) r.DO_Use_08;
	        _setterDO.BlockValue.Buffer[9] = (ushort) r.DO_Use_09;
	        _setterDO.BlockValue.Buffer[10] = (ushort) r.DO_Use_10;
	        _setterDO.BlockValue.Buffer[11] = (ushort) r.DO_Use_11;
	        _setterDO.BlockValue.Buffer[12] = (ushort) r.DO_Use_12;
	        _setterDO.BlockValue.Buffer[13] = (ushort) r.DO_Use_13;
	        // The analog output buffer is filled on every call, even though GetBlocksWrite sends
	        // it only for the A2750DC_AO module type.
	        _setterAO.BlockValue.Buffer[0] = (ushort) r.AO_SourceType;
	        _setterAO.BlockValue.Buffer[1] = (ushort) r.AO_RangeType;
	        _setterAO.BlockValue.Buffer[2] = r.AO_HighValue;
	        _setterAO.BlockValue.Buffer[3] = r.AO_LowValue;
        }
    }
}
