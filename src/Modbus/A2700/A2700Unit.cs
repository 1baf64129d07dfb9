/*
 * Reads and writes per-subunit status and setup registers of an A2700 over Modbus. Public getters
 * and setters are thin wrappers that pass a start address, a register count and a buffer converter
 * (or a Biz type) to the private helpers below. The helpers build one block or Biz object per
 * subunit and let IModbusEx split or process them within REQUEST_PACKET_MAX_SIZE and
 * RESPONSE_PACKET_MAX_SIZE. They then turn the filled buffers back into Stuff objects. Status
 * getters scan every ID from ID_LOWER to ID_UPPER and keep entries that are Operating, while setup
 * getters query only the subunits GetUnitPListConnected returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2700
{
    public sealed class A2700Unit : A2700Core
    {
        /// <summary>
        /// _client is the transport that every read and write in this class goes through.
        /// </summary>
        public A2700Unit(IModbus iModbus)
        {
            this._client = iModbus;
        }

        #region ToGetter

        public List<A2700.Unit.StuffUnitInfoPDP2> GetUnitInfoPDP2ListConnected()
        {
            // Reads 70 registers for every ID at 10001 + (id - 1) * 700, so ID 3 reads from 11401.
            // Null results and units not Operating are dropped, so the list can be shorter than
            // the ID range.
            var ieInfo = this.GetListStuffOffset<A2700.Unit.StuffUnitInfoPDP2>
                (10001, 70, 700, InnerMethods.MakeStuffUnitInfoPDP2).Where(f => f != null && f.OperationStateP == A2700.Unit.OperationStateP.Operating);
            return ieInfo.ToList();
        }

        public List<A2700.Unit.StuffUnitInfoP> GetUnitInfoPListConnected()
        {
            // Uses the same start and 700-register stride as the PDP2 scan, but reads only the
            // first 22 registers of each unit's area.
            var ieInfo = this.GetListStuffOffset<A2700.Unit.StuffUnitInfoP>
                (10001, 22, 700, InnerMethods.MakeStuffUnitInfoP).Where(f => f != null && f.OperationStateP == A2700.Unit.OperationStateP.Operating);
            return ieInfo.ToList();
        }
        public List<A2700.Unit.StuffUnitInfoLC> GetUnitInfoLCListConnected()
        {
            // LC fields start at 10071, right after the 70 registers the PDP2 scan reads from
            // 10001, with the same stride per ID.
            var ieInfo = this.GetListStuffOffset<A2700.Unit.StuffUnitInfoLC>
                (10071, 16, 700, InnerMethods.MakeStuffUnitInfoLC).Where(f => f != null && f.OperationState == A2700.Unit.OperationStateLC.Operating);
            return ieInfo.ToList();
        }
        public List<A2700.Unit.StuffUnitInfoINV> GetUnitInfoINVListConnected()
        {
            // INV fields start 20 registers after the LC start, and filtering uses
            // OperationStateINV rather than OperationStateP.
            var ieInfo = this.GetListStuffOffset<A2700.Unit.StuffUnitInfoINV>
                (10091, 14, 700, InnerMethods.MakeStuffUnitInfoINV).Where(f => f != null && f.OperationState == A2700.Unit.OperationStateINV.Operating);
            return ieInfo.ToList();
        }

        public List<A2700.Unit.StuffUnitDescSetup> GetUnitDescSetupList()
            => this.GetListStuff<A2700.Unit.StuffUnitDescSetup>(51051, 65, InnerMethods.MakeStuffUnitDescSetup);
        public void SetUnitDescSetupList(List<A2700.Unit.StuffUnitDescSetup> data)
            => this.SetListStuff<A2700.Unit.StuffUnitDescSetup>(51051, 65, data, InnerMethods.MakeBufferUnitDesc);
        /// <summary>
        /// Writes only the first 17 of the 65 desc-setup registers that start at 51051; the other
        /// 48 are not part of this write.
        /// </summary>
        public void SetUnitPanelNameList(List<Stuff<string>> data)
            => this.SetListStuff<Stuff<string>>(51051, 17, data, InnerMethods.MakeBufferPanelName);

        public List<A2700.Unit.StuffUnitMeasurementSetup> GetUnitMeasurementSetupList()
            => this.GetListStuff<A2700.Unit.StuffUnitMeasurementSetup>(51391, 17, InnerMethods.MakeStuffUnitMeasurement);
        public void SetUnitMeasurementSetupList(List<A2700.Unit.StuffUnitMeasurementSetup> data)
            => this.SetListStuff<A2700.Unit.StuffUnitMeasurementSetup>(51391, 17, data, InnerMethods.MakeBufferUnitMeasurement);

        /// <summary>
        /// Address and size come from BizUnitProtectionSetup itself, while the setter below writes
        /// 91 registers from 51541 through a converter.
        /// </summary>
        public List<A2700.Unit.StuffUnitProtectionSetup> GetUnitProtectionSetupList()
            => this.GetListStuff<A2700.Unit.StuffUnitProtectionSetup, A2700.Unit.BizUnitProtectionSetup>();

        public void SetUnitProtectionSetupList(List<A2700.Unit.StuffUnitProtectionSetup> data)
            => this.SetListStuff<A2700.Unit.StuffUnitProtectionSetup>(51541, 91, data, InnerMethods.MakeBufferUnitProtection);

        /// <summary>
        /// Reading goes through BizUnitMotorControlSetup, while writing uses 45 registers from
        /// 51711.
        /// </summary>
        public List<A2700.Unit.StuffUnitMotorControlSetup> GetUnitMotorControlSetupList()
            => this.GetListStuff<A2700.Unit.StuffUnitMotorControlSetup, A2700.Unit.BizUnitMotorControlSetup>();
        public void SetUnitMotorControlSetupList(List<A2700.Unit.StuffUnitMotorControlSetup> data)
            => this.SetListStuff<A2700.Unit.StuffUnitMotorControlSetup>(51711, 45, data, InnerMethods.MakeBufferUnitMotorControl);


        /// <summary>
        /// For each setup, writes SubunitID to 52390, reads 52391, and writes each non-null
        /// Variable_k to 52395 + 15 * k (Variable_2 goes to 52425). It then writes 1 to 52391. A
        /// null variable produces no block, and all blocks use unit 0xffff.
        /// </summary>
        public void SetUnitUserDefinedVariable(List<A2700.Unit.StuffUnitMotorControlSetup> data)
        {
            var blocks = new List<IModbusBlock>();

            foreach(var setup in data)
            {
                // Select records each variable's position before nulls are filtered out, so a
                // skipped variable does not shift the addresses of later ones. The query is lazy
                // and runs when AddRange enumerates it.
                var isSubmitBlock = new[]{
                    setup.Variable_0, setup.Variable_1, setup.Variable_2, setup.Variable_3, setup.Variable_4,
                    setup.Variable_5, setup.Variable_6, setup.Variable_7, setup.Variable_8, setup.Variable_9}
                .Select((f, order) => new { Value = f, Order = order })
                .Where(f => f.Value != null)
                .Select(f => new ModbusBlockWrite(0xffff, (ushort)(52395 + 15 * f.Order), 1)
                { Buffer = new[] { f.Value.GetValueOrDefault() } })
                .OfType<IModbusBlock>();


                // This subunit write is placed ahead of this setup's variable writes, and the
                // closing write of 1 comes after them.
                blocks.Add(new ModbusBlockWrite(0xffff, 52390, new[] { setup.SubunitID }));
                blocks.Add(new ModbusBlockRead(0xffff, 52391, 1));

                blocks.AddRange(isSubmitBlock);

                blocks.Add(new ModbusBlockWrite(0xffff, 52391, new ushort[] { 1 }));
            }

            // Blocks of all setups go out in one call, in the order they were added.
            this._client.ReadWriteExpandedMultiblockRegisters(blocks.ToArray());
        }
        

        public List<A2700.Unit.StuffUnitMaintenanceSetup> GetUnitMaintenanceSetupList()
            => this.GetListStuff<A2700.Unit.StuffUnitMaintenanceSetup>(51771, 14, InnerMethods.MakeStuffUnitMaintenanceSetup);

        public void SetUnitMaintenanceSetupList(List<A2700.Unit.StuffUnitMaintenanceSetup> data)
            => this.SetListStuff<A2700.Unit.StuffUnitMaintenanceSetup>(51771, 14, data, InnerMethods.MakeBufferUnitMaintenance);

        public List<A2700.Unit.StuffUnitEnergySetup> GetUnitEnergySetupList()
            => this.GetListStuff<A2700.Unit.StuffUnitEnergySetup>(51971, 22, InnerMethods.MakeStuffUnitEnergySetup);
        public void SetUnitEnergySetupList(List<A2700.Unit.StuffUnitEnergySetup> data)
            => this.SetListStuff<A2700.Unit.StuffUnitEnergySetup>(51971, 22, data, InnerMethods.MakeBufferUnitEnergy);

        
        /// <summary>
        /// Reads per connected subunit, but the setter writes through SetListOther, which does not
        /// address by subunit.
        /// </summary>
        public List<A2700.Unit.StuffUnitDemoMode> GetUnitDemoModeList()
            => this.GetListStuff<A2700.Unit.StuffUnitDemoMode>(55902, 3, InnerMethods.MakeStuffUnitDemoMode);

        public void SetUnitDemoModeList(List<A2700.Unit.StuffUnitDemoMode> data)
        {
            // Each item becomes its own 3-register write at 55902 with unit 0.
            SetListOther<A2700.Unit.StuffUnitDemoMode>(55902, 3, data, InnerMethods.MakeBufferUnitDemoMode);
        }

        public void SetUnitCommandClearList(List<Stuff<CommandMotorClearType>> data)
            => SetListOther(55016, 2, data, InnerMethods.MakeBufferCommandClear);

        public List<A2700.Unit.StuffUnitUISetupWhole> GetUnitUISetupWholeList()
            => this.GetListStuff<A2700.Unit.StuffUnitUISetupWhole, A2700.Unit.BizUnitUISetupWhole>();
        public void SetUnitUISetupWholeList(List<A2700.Unit.StuffUnitUISetupWhole> data)
            => this.SetListStuff<A2700.Unit.StuffUnitUISetupWhole, A2700.Unit.BizUnitUISetupWhole>(data);

        public List<A2700.Unit.StuffUnitDIOSetup> GetUnitDIOSetupList()
            => this.GetListStuff<A2700.Unit.StuffUnitDIOSetup, A2700.Unit.BizUnitDIOSetup>();
        public void SetUnitDIOSetupList(List<A2700.Unit.StuffUnitDIOSetup> data)
            => this.SetListStuff<A2700.Unit.StuffUnitDIOSetup, A2700.Unit.BizUnitDIOSetup>(data);

        public List<A2700.Unit.StuffUnitDC485Setup> GetUnitDC485SetupList()
        {
            // Casting through UInt16 and back gives the same DigitalConv485 value, which selects
            // which connected units are queried.
            var iFCT = (A2700.Unit.ModuleTypeD)(UInt16)A2700.Unit.ModuleTypeD.DigitalConv485;
            var connIFCTList = GetUnitPListConnected(iFCT);

            // Rating current and FLC are passed as 0, and the converter below is called directly,
            // so no IStuffRating values are copied.
            var bizes = connIFCTList
                .Select(f => new A2700.Unit.BizUnitCommon(f.SubunitID, 0, 0, 52861, 6))
                .ToList();

            IModbusEx.ProcessGetter<ushort[]>
                (this._client, bizes, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            return bizes
                .Select(f => InnerMethods.MakeUnitDC485Setup(f.ID, f.MakeStuff()))
                .ToList();
        }

        public void SetUnitDC485SetupList(List<A2700.Unit.StuffUnitDC485Setup> data)
        {
            if (data == null) return;
            if (data.Count <= 0) return;

            var psaIFCT = data.Select(f =>
            {
                var bizUnit = new A2700.Unit.BizUnitCommon(f.SubunitID, 52861, 6);
                // 52867 - 52861 is 6, the same register count given to the BizUnitCommon.
                bizUnit.FillData(InnerMethods.MakeBufferUnitDC485Setup(f, 52867 - 52861));

                return bizUnit;
            })
            .ToList();

            IModbusEx.ProcessSetter<ushort[]>
                (this._client, psaIFCT, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
        }

        public List<A2700.Unit.StuffUnitSystemSetup> GetUnitSystemSetupList() => this.GetListStuff<A2700.Unit.StuffUnitSystemSetup>(54910, 4, InnerMethods.MakeStuffUnitSystemSetup);
        public void SetUnitSystemSetupList(List<A2700.Unit.StuffUnitSystemSetup> data) => this.SetListStuff<A2700.Unit.StuffUnitSystemSetup>(54910, 4, data, InnerMethods.MakeBufferUnitSystem);
        #endregion

        #region Helper

        /// <summary>
        /// Builds one read of size registers per ID in ID_LOWER..ID_UPPER at addr + (id - 1) *
        /// offset with unit 0. The converter runs for every ID, and callers do the filtering.
        /// </summary>
        private List<T> GetListStuffOffset<T>(uint addr, uint size, uint offset, Func<UInt16, UInt16[], T> converter)
            where T : IStuff
        {
            var blocks = Enumerable.Range(ID_LOWER, ID_UPPER - ID_LOWER + 1)
                .Select(f => (UInt16)f)
                .Select(id =>
                {
                    var block = new ModbusBlockRead(0, addr + ((id - 1u) * offset), size);

                    return new { ID = id, Block = block };
                })
                .ToList();

            var totalBlocks = blocks.Select(f => f.Block).OfType<IModbusBlock>().ToArray();

            // SplitBlock groups the blocks so that each request and response fits the packet size
            // limits, and each group becomes one ReadWriteExpandedMultiblockRegisters call.
            var fragmentedBlocks = IModbusEx.SplitBlock(totalBlocks, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            foreach (var frag in fragmentedBlocks)
                this._client.ReadWriteExpandedMultiblockRegisters(frag.ToArray());

            // The reads fill each block's Buffer, and the converter takes it from the same block
            // object kept alongside its ID.
            return blocks.Select(f => converter.Invoke(f.ID, f.Block.Buffer)).ToList();
        }

        /// <summary>
        /// Queries addr/size only on connected subunits, carrying each unit's RatingCurrentP and
        /// MotorFlcP in its BizUnitCommon.
        /// </summary>
        private List<T> GetListStuff<T>(UInt32 addr, UInt32 size, Func<UInt16, UInt16[], T> converter)
            where T : IStuff
        {
            var listConnectedP = this.GetUnitPListConnected();

            var bizes = listConnectedP.Select(f => new A2700.Unit.BizUnitCommon(f.SubunitID, f.RatingCurrentP, f.MotorFlcP, addr, size)).ToList();

            IModbusEx.ProcessGetter<ushort[]>
                (this._client, bizes, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            var stuffList = bizes.Select(f => 
            {
                var stuff = converter.Invoke(f.ID, f.MakeStuff());

                // Only a result implementing IStuffRating gets RatingCurrent and MotorFlc, copied
                // from the connected-unit values held by the Biz object.
                if (!(stuff is IStuffRating)) return stuff;

                var stuffRating = stuff as IStuffRating;
                stuffRating.RatingCurrent = f.RatingCurrent;
                stuffRating.MotorFlc = f.MotorFlc;

                return stuff;
            }).ToList();

            return stuffList;
        }

        /// <summary>
        /// Builds one write per item, each at the same addr with unit 0 and the converter's size
        /// registers. SubunitID is not used, and a null or empty list returns with no I/O.
        /// </summary>
        private void SetListOther<T>(UInt32 addr, UInt32 size, List<T> data, Func<T, UInt32, UInt16[]> converter)
            where T : IStuff
        {
            if (data == null) return;
            if (data.Count <= 0) return;

            var totalBlocks = data.Select(f => new ModbusBlockWrite(0, addr, size, converter.Invoke(f, size))).OfType<IModbusBlock>().ToArray();

            var fragmentedBlocks = IModbusEx.SplitBlock(totalBlocks, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            foreach (var frag in fragmentedBlocks)
                this._client.ReadWriteExpandedMultiblockRegisters(frag.ToArray());
        }

        /// <summary>
        /// Each item is wrapped in a BizUnitCommon keyed by its SubunitID and filled with the
        /// converter's buffer, so writes go per subunit. A null or empty list returns with no I/O.
        /// </summary>
        private void SetListStuff<T>(UInt32 addr, UInt32 size, List<T> data, Func<T, UInt32, UInt16[]> converter)
            where T : IStuff
        {
            if (data == null) return;
            if (data.Count <= 0) return;

            var bizes = data.Select(f =>
            {
                var bizUnit = new A2700.Unit.BizUnitCommon(f.SubunitID, addr, size);
                bizUnit.FillData(converter.Invoke(f, size));

                return bizUnit;
            })
            .ToList();

            IModbusEx.ProcessSetter<ushort[]>
                (this._client, bizes, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
        }

        /// <summary>
        /// TSetter needs a public constructor that takes the SubunitID, or Activator.CreateInstance
        /// throws. An instance that is not an IBizSetter&lt;T&gt; becomes null and stays in the
        /// list unfilled.
        /// </summary>
        private void SetListStuff<T, TSetter>(List<T> data)
            where T : IStuff
            where TSetter : LanvoNix.Modbus.Common.IBizSetter<T>
        {
            if (data == null) return;
            if (data.Count <= 0) return;

            var bizSetter =
            data.Select
                (f => {
                    var setter = Activator.CreateInstance(typeof(TSetter), f.SubunitID) as IBizSetter<T>;
                    if (setter != null) 
                        setter.FillData(f);

                    return setter;
                        })
            .ToList();

            IModbusEx.ProcessSetter<T>
                (this._client, bizSetter, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);
        }

        /// <summary>
        /// Creates one TGetter per connected subunit through a constructor that takes the
        /// SubunitID. ProcessGetter fills them, and MakeStuff turns each one into T.
        /// </summary>
        private List<T> GetListStuff<T, TGetter>()
            where T : IStuff
            where TGetter : LanvoNix.Modbus.Common.IBizGetter<T>
        {
            var listConnectedP = this.GetUnitPListConnected();

            var biz =
                listConnectedP.Select
                    (f => Activator.CreateInstance(typeof(TGetter), f.SubunitID) as IBizGetter<T>).ToList();

            IModbusEx.ProcessGetter<T>
                (this._client, biz, REQUEST_PACKET_MAX_SIZE, RESPONSE_PACKET_MAX_SIZE);

            return biz.Select(f => f.MakeStuff()).ToList();
        }
        #endregion
    }
}
