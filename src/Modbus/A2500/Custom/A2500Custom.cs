using System;
using Setup = LanvoNix;
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A2500.Measure;
using System.Threading;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.A2500.Custom
{
	public class A2500Custom
	{
		private readonly IModbus _client;
		private A2500Custom(IModbus iModbus)
		{
			_client = iModbus;
		}

		public static implicit operator A2500Custom(TamperedModbus device) =>
			device == null ? null : new A2500Custom(device);

        public void UnlockSetup()
        {
            ushort[] rReadNeedUnlock = _client.ReadExpanded(0, 2901, 1);
            if (rReadNeedUnlock[0] == 0) { return; }

            IModbusBlock[] rBlocks = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, 2901, new ushort[] { 2300 }),
                new ModbusBlockWrite(0, 2901, new ushort[] { 0 }),
                new ModbusBlockWrite(0, 2901, new ushort[] { 700 }),
                new ModbusBlockWrite(0, 2901, new ushort[] { 1 }),
            };

            _client.ReadWriteExpandedMultiblockRegisters(rBlocks);
        }

        public void UnlockControl()
        {
            ushort REG = 2902;
            ushort[] rReadNeedUnlock = _client.ReadExpanded(0, REG, 1);
            if (rReadNeedUnlock[0] == 0) { return; }

            IModbusBlock[] rBlocks = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, REG, new ushort[] { 2300 }),
                new ModbusBlockWrite(0, REG, new ushort[] { 0 }),
                new ModbusBlockWrite(0, REG, new ushort[] { 1600 }),
                new ModbusBlockWrite(0, REG, new ushort[] { 1 }),
            };

            _client.ReadWriteExpandedMultiblockRegisters(rBlocks);
        }

        public List<StuffUnitInfo> GetUnitInfo()
        {
            return _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id), 0, 40);
        }

        public List<StuffCustomEventSetup> GetCustomEventSetup()
        {
            return _client.GetData<StuffCustomEventSetup, ushort>(
                ii => new BizCustomEventSetup(ii),
                Enumerable.Range(1, 40).Select(f => (ushort)f).ToList()
                );
        }

        public void SetCustomEventSetup(List<StuffCustomEventSetup> list)
        {
            _client.SetData((StuffCustomEventSetup ii) => new BizCustomEventSetup(ii.Index), list);
        }

        public List<StuffCustomExpressionSetup> GetCustomExprSetup()
        {
            return _client.GetData<StuffCustomExpressionSetup, ushort>(
                ii => new BizCustomExpressionSetup(ii),
                Enumerable.Range(1, 60).Select(f => (ushort)f).ToList()
                );
        }

        public void SetCustomExprSetup(List<StuffCustomExpressionSetup> list)
        {
            _client.SetData((StuffCustomExpressionSetup ii) => new BizCustomExpressionSetup(ii.Index), list);
        }

        public List<StuffCustomExprResult> GetCustomExprResult()
        {
            return _client.GetData<StuffCustomExprResult, ushort>(
                ii => new BizCustomExprResult(ii),
                Enumerable.Range(1, 60).Select(f => (ushort)f).ToList()
                );
        }

        public List<StuffCustomExprResult> GetCustomExprResult(List<ushort> indice)
        {
            return _client.GetData<StuffCustomExprResult, ushort>(
                ii => new BizCustomExprResult(ii),
                indice
                );
        }

        public StuffAnnotationGlobal GetAnnotationGlobal()
        {
            var rBuffer = _client.ReadExpanded(0, 60201, 101);
            return new StuffAnnotationGlobal
            {
                NextNumber_PCW = rBuffer[2],
                NextNumber_CDA = rBuffer[7],
                NextNumber_DI = rBuffer[12],
                NextNumber_PN = rBuffer[17],
                NextNumber_GN = rBuffer[22],
            };
        }

        public void SetAnnotationGlobal(StuffAnnotationGlobal data)
        {
            IModbusBlock[] rBlocks = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, 60203, new ushort[] { data.NextNumber_PCW }),
                new ModbusBlockWrite(0, 60208, new ushort[] { data.NextNumber_CDA }),
                new ModbusBlockWrite(0, 60213, new ushort[] { data.NextNumber_DI }),
                new ModbusBlockWrite(0, 60218, new ushort[] { data.NextNumber_PN }),
                new ModbusBlockWrite(0, 60223, new ushort[] { data.NextNumber_GN }),
                new ModbusBlockWrite(0, 60201, new ushort[] { 1 }),
            };

            _client.ReadWriteExpandedMultiblockRegisters(rBlocks);
        }

        public List<StuffUnitGwSerialSetupMerged> GetUnitGwSerialSetup() {

            var unitTypes = _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id), 0, 40)
                .OfType<StuffUnitInfo>()
                .Where(f => f.OperState != ModuleOperState.Unidentified) //{Short Address}인 유닛도, SW/IO/GW 설정은 할 수 있으므로.
                .Where(f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM)
                .Select(f => new { f.ModuleID, f.ModuleType })
                .ToList();

            return _client.GetData(
                ii => new BizUnitGwSerialSetupMerged(ii.ModuleID, ii.ModuleType),
                unitTypes
                );
        }

        public List<StuffUnitGwDataBlockSetupMerged> GetUnitGwDataBlockSetup()
        {

            var unitTypes = _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id), 0, 40)
                .OfType<StuffUnitInfo>()
                .Where(f => f.OperState != ModuleOperState.Unidentified) //{Short Address}인 유닛도, SW/IO/GW 설정은 할 수 있으므로.
                .Where(f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM)
                .Select(f => new { f.ModuleID, f.ModuleType })
                .ToList();

            return _client.GetData(
                ii => new BizUnitGwDataBlockSetupMerged(ii.ModuleID, ii.ModuleType, false),
                unitTypes
                );
        }

        public StuffMeasWhole GetMeasuredData_ForGW()
        {
            return GetMeasuredData_ForGW(AggregationType.Aggregation1, null, IndexUpdateType.Newest, CancellationToken.None);
        }
		private StuffMeasWhole GetMeasuredData_ForGW(AggregationType aggr, uint? indexLast, IndexUpdateType updateType, CancellationToken token)
		{
			var bMeasuredInfo = new ModbusBlockRead(0, 4201, 2);
			var brMeasureData = new ModbusBrickUnitReadWrite(0, 4501, 3, 100, 2);
			var bSetAggregation = new ModbusBlockWrite(0, 9901, 1u, new ushort[] { (ushort)aggr });
			var bGetAggregation = new ModbusBlockRead(0, 9901, 1);
			var bSetItemRange = new ModbusBlockWrite(0, 9902, new ushort[] { (ushort)updateType });

			var blocks = new List<IModbusBlock>
			{
				bSetAggregation,
				bGetAggregation,
				bSetItemRange,
				bMeasuredInfo,
			};
			blocks.AddRange(brMeasureData.GetReadBlocks());

			var dataUnit = _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id), 0, 40, blocks.ToArray());

			var dxnryModel = dataUnit
				.Where(f => f.OperState != ModuleOperState.Unidentified) //{Short Address}인 유닛도, SW/IO/GW 설정은 할 수 있으므로.
				.Where(f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM)
				.ToDictionary(f => f.ModuleID, f => new { f.Model, f.ModelShort });

			var moduleVoltage = (VoltageType)bMeasuredInfo.Buffer[1];
			var wiringValue = brMeasureData.BlockRead.Buffer[0];

			var info = _client.GetData(new BizMeasuredDataInfo(moduleVoltage, wiringValue));

			if (info == null || (indexLast != null && indexLast.Value == info.FetchedIndex)) { return null; }

			var measureMcuType = info.McuType.ToModuleType(moduleVoltage);
			var bizMeasList = info.ModuleTypes
				.Select((type, id) => new { ModuleID = (UInt16)id, MeasModuleType = (MeasModuleType)type })
				.Where(f => f.MeasModuleType == MeasModuleType.GW || f.MeasModuleType == MeasModuleType.GWM)
				.Select(ii => new BizMeas(ii.ModuleID, ii.MeasModuleType, moduleVoltage, wiringValue))
				.ToList();

			var rBlocks = bizMeasList
				.SelectMany(f => f.GetBlocksRead()).ToArray();

			foreach (var blk in rBlocks.SplitBlockAuto(50000))
			{
				if (token.IsCancellationRequested) { break; }
				_client.ReadWriteExpandedMultiblockRegisters(blk);
			}

			//실측값이 N/A이면 Model name이 생략된다. => 실측값이 N/A인 친구들은 Unit Info에서 Model 가져오도록 복구.
			var measList = bizMeasList
				.OrderBy(f => f.ModuleID).Select(f =>
				{
					var stuff = f.MakeStuff();
					if (stuff == null) { return null; }

					//StuffMeas에는 Model Name이 없다. => MeasWhole에서 불러와야한다.
					//실측값이 N/A이면 Model name이 생략된다. => 실측값이 N/A인 친구들은 Unit Info에서 Model 가져오도록 복구.
					if (dxnryModel.ContainsKey(f.ModuleID))
					{
						stuff.ModelName = dxnryModel[f.ModuleID].Model;
						stuff.ModelNameShort = dxnryModel[f.ModuleID].ModelShort;
					}
					else
					{
						if (stuff is Measure.Peak.StuffMeasPeak stuffPM) { stuffPM.IsConnected = false; }
					}

					return stuff;
				})
				.Where(f => f != null)
				.ToList();

			return new StuffMeasWhole { Info = info, Modules = measList, };

		}


    }
}
