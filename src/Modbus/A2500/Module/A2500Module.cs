using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500.Module._Develop;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;
namespace LanvoNix.Modbus.A2500.Module
{
    public class A2500Module
    {
        private readonly IModbus _client;

        /// <summary>
        /// Sends remote output commands as pairs of writes: the module ID to 6661, then the DO
        /// control code to 6662. Only Open and Close entries are sent; every other entry is
        /// dropped silently. An empty or fully filtered list still reaches the client with an empty
        /// block array.
        /// </summary>
        public void SetUnitSalControl( List<StuffUnitSalControl> list ) {
            // Each ID write must come before its control write, because SelectMany keeps the pair
            // order and the entries stay in list order.
            var data = list.Where(f => f.DOControl == ModuleDOControlDevelop.Open || f.DOControl == ModuleDOControlDevelop.Close).Select(f => new IModbusBlock[] {
                new ModbusBlockWrite(0, 6661, f.ModuleID),
                new ModbusBlockWrite(0, 6662, (ushort) f.DOControl),
            }).SelectMany( f => f ).ToArray();
            _client.ReadWriteExpandedMultiblockRegisters( data );
        }
        internal A2500Module( IModbus iModbus ) { _client = iModbus; }
        /// <summary>
        /// The conversion passes null through, so a null device yields a null module rather than
        /// throwing. The private constructor makes this conversion the only way to create an
        /// instance.
        /// </summary>
        public static implicit operator A2500Module( TamperedModbus device )
        { return device == null ? null : new A2500Module(device); }


        /// <summary>
        /// Unlocks setup by writing an unlock sequence to register 2901, but only when that
        /// register reads as non-zero.
        /// </summary>
        public void UnlockSetup()
        {
            const ushort address = 2901;
            var data = _client.ReadExpanded(0, address);
            // A zero in the lock register means it is already unlocked, so the method returns
            // without writing anything; the code assumes the read returns at least one word.
            if( data[0] == 0 ){ return; }

            // The four writes go to the same register in this order as a single batch. Reordering
            // them or splitting them into separate calls changes the sequence the device sees.
            IModbusBlock[] modbus = {
                                        new ModbusBlockWrite(0, address, 2300),
                                        new ModbusBlockWrite(0, address, 0x0000),
                                        new ModbusBlockWrite(0, address, 700),
                                        new ModbusBlockWrite(0, address, 0x0001),
                                    };
            _client.ReadWriteExpandedMultiblockRegisters( modbus );
        }

        /// <summary>
        /// Does the same as UnlockSetup on register 2902. The sequence differs only in its third
        /// word (1600 instead of 700).
        /// </summary>
        public void UnlockControl()
        {
            const ushort address = 2902;
            // 잠금 상태를 묻는다.
            var data = _client.ReadExpanded(0, address);
            if( data[0] == 0 )
            { return; }

            // The same four-step sequence as UnlockSetup, again written in order in one batch.
            IModbusBlock[] modbus = {
                                        new ModbusBlockWrite(0, address, 2300),
                                        new ModbusBlockWrite(0, address, 0x0000),
                                        new ModbusBlockWrite(0, address, 1600),
                                        new ModbusBlockWrite(0, address, 0x0001),
                                    };
            _client.ReadWriteExpandedMultiblockRegisters( modbus );
        }

        public List<StuffUnitInfo> GetUnitInfo()
        { return _client.GetData<StuffUnitInfo, ushort>( id => new BizStuffUnitInfo( id ), _MyConstants.GetListModule() ); }
        /// <summary>
        /// Reads the standard module list and keeps only I/O modules that are in operation. Entries
        /// of other info types are dropped by OfType.
        /// </summary>
        public List<StuffUnitInfoIO> GetUnitInfoIO()
         {
             return _client.GetData<StuffUnitInfo, ushort>(id => new BizStuffUnitInfo(id), _MyConstants.GetListModule())
                               .OfType<StuffUnitInfoIO>()
                               .Where(f => f.OperState != ModuleOperState.Unidentified)
                               .ToList();
         }
        /// <summary>
        /// Each module ID returns several sensor entries, and SelectMany flattens them into one
        /// list in ID order.
        /// </summary>
        public List<StuffSubunitInfoTsen> GetSubunitInfoTsen( List<ushort> list ) { return _client.GetData( id => new BizStuffSubunitInfoTsen( id ), list ).SelectMany( f => f ).ToList(); }
        /// <summary>
        /// Zm and Rm share one reader type and differ only in the CM kind passed (CMS or CMDR).
        /// </summary>
        public List<StuffSubunitInfoZmRm> GetSubunitInfoZm  ( List<ushort> list ) { return _client.GetData( id => new BizStuffSubunitInfoZmRm(id, ModuleCmType.CMS ), list ).ToList(); }
        public List<StuffSubunitInfoZmRm> GetSubunitInfoRm  ( List<ushort> list ) { return _client.GetData( id => new BizStuffSubunitInfoZmRm(id, ModuleCmType.CMDR ), list ).ToList(); }

        /// <summary>
        /// Reads module info over range 0 to 40 and, in the same exchange, reads two words from
        /// 4201. The second of those words is the module voltage type.
        /// </summary>
        public List<StuffUnitInfo> GetUnitInfo( out VoltageType moduleVoltage )
        {
            var block = new ModbusBlockRead(0, 4201, 2);
            var data = _client.GetData<StuffUnitInfo>(id => new BizStuffUnitInfo(id), 0, 40, new IModbusBlock[] { block });
            // Buffer is read only after GetData, so this depends on GetData filling the block
            // during its exchange. Index 1 needs the two-word read above.
            moduleVoltage = (VoltageType) block.Buffer[1];
            return data;
        }


        // 상간/누설 전류 측정값 초기화
        public void SetUnitCmMeasurementSetup_Reset( List<ushort> indice )
        {
            const ushort ok = 0x0101;
            var data = indice.SelectMany( id => new IModbusBlock[]{
                new ModbusBlockWrite(0, 4501, id),
                new ModbusBlockWrite(0, 4502, ok),
            } ).ToArray();
            _client.ReadWriteExpandedMultiblockRegisters( data );
        }
        // 적산 파라미터 설정
        public List<StuffUnitCmEnergySetupMerged> GetUnitCmEnergySetup()
        {
            // Only these five CM module types carry energy settings. Any other type is skipped
            // even when it is in operation.
            var listCm = new[] { ModuleType.CM3P, ModuleType.CM1P, ModuleType.CM1P3F, ModuleType.CM1P2F, ModuleType.CM3P4W};
            var block = new ModbusBlockRead(0, 4201, 2);
            // Unlike the event and measurement readers, this one does not filter with
            // OfType<StuffUnitInfoCm>, so it matches on ModuleType alone.
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id), 0, 40, new IModbusBlock[] { block } )
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => listCm.Contains( f.ModuleType ) )
                                .Select( f => new { f.ModuleID, f.ModuleType, f.Model } )
                                .ToList();
            // The voltage type shared by all modules comes from the second word of the 4201 block,
            // which was filled during the module scan above.
            var moduleVoltage = (VoltageType) block.Buffer[1];

            return _client.GetData( ii => new BizUnitCmEnergySetupMerged( ii.ModuleID, ii.ModuleType, moduleVoltage, ii.Model ), listId );
        }
        /// <summary>
        /// The write rebuilds each Biz object from the values stored on the item, including
        /// ModuleVoltage, rather than reading the voltage again.
        /// </summary>
        public void SetUnitCmEnergySetup( List<StuffUnitCmEnergySetupMerged> list )
        { _client.SetData( ii => new BizUnitCmEnergySetupMerged( ii.ModuleID, ii.ModuleType, ii.ModuleVoltage, ii.Model ), list ); }
        // 이벤트 파라미터 설정
        public List<StuffUnitCmEventSetupMerged> GetUnitCmEventSetup()
        {
            var listCm = new[] { ModuleType.CM3P, ModuleType.CM1P, ModuleType.CM1P3F, ModuleType.CM1P2F, ModuleType.CM3P4W};
            var block = new ModbusBlockRead(0, 4201, 2);
            // OfType limits this to CM info, which supplies CMProperty and RatingCurrent. The
            // rating current is passed on as the base current for events.
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id), 0, 40, new IModbusBlock[] { block } )
                                .OfType<StuffUnitInfoCm>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => listCm.Contains( f.ModuleType ) )
                                .Select( f => new { f.ModuleID, f.ModuleType, ModuleTypeCm = f.CMProperty, BaseCurrent = f.RatingCurrent, f.Model } )
                                .ToList();
            var moduleVoltage = (VoltageType) block.Buffer[1];

            return _client.GetData( ii => new BizUnitCmEventSetupMerged( ii.ModuleID, ii.ModuleType, ii.ModuleTypeCm, moduleVoltage, ii.BaseCurrent, ii.Model ), listId );
        }
        public void SetUnitCmEventSetup( List<StuffUnitCmEventSetupMerged> list )
        { _client.SetData( ii => new BizUnitCmEventSetupMerged( ii.ModuleID, ii.ModuleType, ii.ModuleTypeCm, ii.ModuleVoltage, ii.BaseCurrent, ii.Model ), list ); }

        // 측정 파라미터 설정
        public List<StuffUnitCmMeasSetupRevised> GetUnitCmMeasuSetup_Revised()
        {
            // Uses the same CM type filter and voltage read as the energy and event readers.
            var listCm = new[] { ModuleType.CM3P, ModuleType.CM1P, ModuleType.CM1P3F, ModuleType.CM1P2F, ModuleType.CM3P4W};
            var block = new ModbusBlockRead(0, 4201, 2);
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id), 0, 40, new IModbusBlock[] { block } )
                                .OfType<StuffUnitInfoCm>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => listCm.Contains( f.ModuleType ) )
                                .Select( f => new { f.ModuleID, f.ModuleType, ModuleTypeCm = f.CMProperty, f.RatingCurrent, f.Model } )
                                .ToList();
            var moduleVoltage = (VoltageType) block.Buffer[1];

            return _client.GetData( ii => new BizUnitCmMeasSetupRevised( ii.ModuleID, ii.ModuleType, ii.ModuleTypeCm, moduleVoltage, ii.RatingCurrent, ii.Model ), listId );
        }
        public void SetUnitCmMeasuSetup_Revised( List<StuffUnitCmMeasSetupRevised> list )
        { _client.SetData( ii => new BizUnitCmMeasSetupRevised( ii.ModuleID, ii.ModuleType, ii.ModuleTypeCm, ii.ModuleVoltage, ii.RatingCurrent, ii.Model ), list ); }

        // 차단기 동작상태 설정
        public List<StuffUnitCmMccbSetupMerged> GetUnitCmMccbSetup()
        {
            // Breaker status settings exist only for CMS and CMMZ kinds, so the filter is on
            // CMProperty rather than ModuleType.
            var listDetail = new[] { ModuleCmType.CMS, ModuleCmType.CMMZ} ;
            var block = new ModbusBlockRead(0, 4201, 2);
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id), 0, 40, new IModbusBlock[] { block } )
                                .OfType<StuffUnitInfoCm>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => listDetail.Contains( f.CMProperty ) )
                                .Select( f => new { f.ModuleID, f.ModuleType, ModuleCm = f.CMProperty, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitMccbStatusSetupMerged( ii.ModuleID, ii.ModuleType, ii.ModuleCm, ii.Model ), listId );

        }
        /// <summary>
        /// The reader is given f.CMProperty under the name ModuleCm. The writer takes ModuleTypeCm
        /// from the stored item.
        /// </summary>
        public void SetUnitCmMccbSetup( List<StuffUnitCmMccbSetupMerged> list )
        { _client.SetData( ii => new BizUnitMccbStatusSetupMerged( ii.ModuleID, ii.ModuleType, ii.ModuleTypeCm, ii.Model ), list ); }

        public List<StuffUnitDcmMeasurementSetup> GetUnitDcmMeasurementSetup()
        {
            // The DC readers call GetData without an explicit ID list or range, so they use
            // whatever scan GetData applies by default.
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoDcm>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Select( f => new { f.ModuleID, f.RatingVoltage, f.RatingCurrent, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitDcmMeasurementSetup( ii.ModuleID, ii.RatingVoltage, ii.RatingCurrent, ii.Model ), listId );
        }
        public void SetUnitDcmMeasurementSetup( List<StuffUnitDcmMeasurementSetup> list )
        { _client.SetData( ii => new BizUnitDcmMeasurementSetup( ii.ModuleID, ii.RatingVoltage, ii.RatingCurrent, ii.Model ), list ); }

        public List<StuffUnitDcmEnergySetup> GetUnitDcmEnergySetup()
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoDcm>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Select( f => new { f.ModuleID, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitDcmEnergySetup( ii.ModuleID, ii.Model ), listId );
        }
        public void SetUnitDcmEnergySetup( List<StuffUnitDcmEnergySetup> list )
        { _client.SetData( ii => new BizUnitDcmEnergySetup( ii.ModuleID, ii.Model ), list ); }

        public List<StuffUnitDcmDigitalOutputSetup> GetUnitDcmDigitalOutputSetup()
        {
            // The whole info objects are kept here instead of being projected, because the factory
            // needs only ModuleID and Model.
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoDcm>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .ToList();
            return _client.GetData( ii => new BizUnitDcmDigitalOutputSetup( ii.ModuleID, ii.Model ), listId );
        }
        /// <summary>
        /// Items are wrapped in Applicable, and the factory reads ID and model through Stuff. The
        /// same wrapping is used for the TEMP digital I/O writer.
        /// </summary>
        public void SetUnitDcmDigitalOutputSetup( List<Applicable<StuffUnitDcmDigitalOutputSetup>> list )
        { _client.SetData( ii => new BizUnitDcmDigitalOutputSetup( ii.Stuff.ModuleID, ii.Stuff.Model ), list ); }

        public List<StuffUnitDcmEventSetup> GetUnitDcmEventSetup() {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoDcm>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Select( f => new { f.ModuleID, f.RatingVoltage, f.RatingCurrent, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitDcmEventSetup( ii.ModuleID, ii.RatingVoltage, ii.RatingCurrent, ii.Model ), listId );
        }
        public void SetUnitDcmEventSetup( List<StuffUnitDcmEventSetup> list ) { _client.SetData( ii => new BizUnitDcmEventSetup( ii.ModuleID, ii.RatingVoltage, ii.RatingCurrent, ii.Model ), list ); }


        public List<StuffUnitMvmMeasSetup> GetUnitMvmMeasurementSetup()
        {
            // MVM is chosen by ModuleType, without an OfType filter.
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.MVM )
                                .Select( f => new { f.ModuleID, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitMvmMeasSetup( ii.ModuleID, ii.Model ), listId );
        }
        public void SetUnitMvmMeasurementSetup( List<StuffUnitMvmMeasSetup> list )
        { _client.SetData( ii => new BizUnitMvmMeasSetup( ii.ModuleID, ii.Model ), list ); }

        public List<StuffUnitMvmEventSetup> GetUnitMvmEventSetup()
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.MVM )
                                .Select( f => new { f.ModuleID, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitMvmEventSetup( ii.ModuleID, ii.Model ), listId );
        }
        public void SetUnitMvmEventSetup( List<StuffUnitMvmEventSetup> list )
        { _client.SetData( ii => new BizUnitMvmEventSetup( ii.ModuleID, ii.Model ), list ); }


        #region "PT-VOLT" MODULE
        public List<StuffUnitVolMeasurementSetup> GetUnitVolMeasurementSetup()
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.VOL )
                                .Select( f => new { f.ModuleID, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitVolMeasurementSetup( ii.ModuleID, ii.Model ), listId );
        }
        public void SetUnitVolMeasurementSetup( List<StuffUnitVolMeasurementSetup> list ) { _client.SetData( ii => new BizUnitVolMeasurementSetup( ii.ModuleID, ii.Model ), list ); }
        #endregion

        #region "CT" MODULE : TEMP
        public List<StuffUnitTempDigitalIOSetup> GetUnitTempDigitalIOSetup()
        {
            // OfType<StuffUnitInfo> here only repeats the element type and filters nothing. TEMP
            // modules are chosen by ModuleType.
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfo>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.TEMP )
                                .Select( f => new { f.ModuleID } )
                                .ToList();
            return _client.GetData( ii => new BizUnitTempDigitalIOSetup( ii.ModuleID ), listId );
        }
        public void SetUnitTempDigitalIOSetup( List<Applicable<StuffUnitTempDigitalIOSetup>> list )
        { _client.SetData( ii => new BizUnitTempDigitalIOSetup( ii.Stuff.ModuleID ), list ); }

        public List<StuffUnitTempInterfaceSetup> GetUnitTempInterfaceSetup()
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfo>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.TEMP )
                                .Select( f => new {  f.ModuleID } )
                                .ToList();
            return _client.GetData( ii => new BizUnitTempInterfaceSetup( ii.ModuleID ), listId );
        }
        public void SetUnitTempInterfaceSetup( List<StuffUnitTempInterfaceSetup> list )
        { _client.SetData( ii => new BizUnitTempInterfaceSetup( ii.ModuleID ), list ); }

        public List<StuffUnitTempEventSetupMerged> GetUnitTempEventSetup()
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfo>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.TEMP )
                                .Select( f => new { f.ModuleID } )
                                .ToList();
            return _client.GetData( ii => new BizUnitTempEventSetupMerged( ii.ModuleID ), listId );
        }
        public void SetUnitTempEventSetup( List<StuffUnitTempEventSetupMerged> list )
        { _client.SetData( ii => new BizUnitTempEventSetupMerged( ii.ModuleID ), list ); }
        #endregion


        #region "GATEWAY" MODULE
        public List<StuffUnitGwSerialSetupMerged> GetUnitGwSerialSetup()
        {
            // GW and GWM modules both qualify, and ModuleType is passed along so the reader can
            // tell them apart.
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfo>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM )
                                .Select( f => new { f.ModuleID,  f.ModuleType } )
                                .ToList();
            return _client.GetData( ii => new BizUnitGwSerialSetupMerged( ii.ModuleID, ii.ModuleType ), listId );
        }
        public void SetUnitGwSerialSetup( List<StuffUnitGwSerialSetupMerged> data ) { _client.SetData( ii => new BizUnitGwSerialSetupMerged( ii.ModuleID, ii.ModuleType ), data ); }

        public List<StuffUnitGwDataBlockSetupMerged> GetUnitGwDataBlockSetup()
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfo>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleType == ModuleType.GW || f.ModuleType == ModuleType.GWM )
                                .Select( f => new { f.ModuleID, f.ModuleType } )
                                .ToList();
            // The third argument is always false, both here and in the matching writer, so reads
            // and writes use the same layout.
            return _client.GetData( ii => new BizUnitGwDataBlockSetupMerged( ii.ModuleID, ii.ModuleType, false ), listId );
        }
        public void SetUnitGwDataBlockSetup( List<StuffUnitGwDataBlockSetupMerged> data ) { _client.SetData( ii => new BizUnitGwDataBlockSetupMerged( ii.ModuleID, ii.ModuleType, false ), data ); }
        #endregion




        #region "IO" MODULE
        public List<StuffUnitDIChannelSetupMerged> GetUnitIODIChannelSetup()
        {
            // Only DI1 and DI2 I/O variants qualify. AI and RTD use their own pairs below.
            var listAllowed = new[] { ModuleIOComplex.DI1, ModuleIOComplex.DI2};
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoIO>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => listAllowed.Contains( f.ModuleIOType ) )
                                .Select( f => new { f.ModuleID, f.ModuleIOType } )
                                .ToList();
            return _client.GetData( ii => new BizUnitDISetupMerged( ii.ModuleID, ii.ModuleIOType ), listId );
        }
        public void SetUnitIODIChannelSetup( List<StuffUnitDIChannelSetupMerged> list )
        { _client.SetData( ii => new BizUnitDISetupMerged( ii.ModuleID, ii.ModuleIOType ), list ); }
        public List<StuffUnitDOChannelSetupMerged> GetUnitIODOChannelSetup()
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoIO>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => f.ModuleIOType.HasDOChannel() )

                                .Select( f => new { f.ModuleID, f.ModuleIOType } )
                                .ToList();
            return _client.GetData( ii => new BizUnitDOSetupMerged( ii.ModuleID, ii.ModuleIOType ), listId );
        }
        public void SetUnitIODOChannelSetup( List<StuffUnitDOChannelSetupMerged> list )
        { _client.SetData( ii => new BizUnitDOSetupMerged( ii.ModuleID, ii.ModuleIOType ), list ); }
        public List<StuffUnitAIChannelSetupMerged> GetUnitIOAIChannelSetup()
        {
            var listAllowed = new[] { ModuleIOComplex.AI1, ModuleIOComplex.AI2};
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoIO>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => listAllowed.Contains( f.ModuleIOType ) )
                                .Select( f => new { f.ModuleID, f.ModuleIOType } )
                                .ToList();
            return _client.GetData( ii => new BizUnitAISetupMerged( ii.ModuleID, ii.ModuleIOType ), listId );
        }
        public void SetUnitIOAIChannelSetup( List<StuffUnitAIChannelSetupMerged> list )
        { _client.SetData( ii => new BizUnitAISetupMerged( ii.ModuleID, ii.ModuleIOType ), list ); }
        public List<StuffUnitRtdChannelSetupMerged> GetUnitIORtdChannelSetup()
        {
            var listAllowed = new[] { ModuleIOComplex.RTD1, ModuleIOComplex.RTD2};
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id) )
                                .OfType<StuffUnitInfoIO>()
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => listAllowed.Contains( f.ModuleIOType ) )
                                .Select( f => new { f.ModuleID, f.ModuleIOType } )
                                .ToList();
            return _client.GetData( ii => new BizUnitRtdSetupMerged( ii.ModuleID, ii.ModuleIOType ), listId );
        }
        public void SetUnitIORtdChannelSetup( List<StuffUnitRtdChannelSetupMerged> list )
        { _client.SetData( ii => new BizUnitRtdSetupMerged( ii.ModuleID, ii.ModuleIOType ), list ); }
        #endregion



        /// <summary>
        /// A null or empty listModule means every module type in operation. Otherwise only the
        /// listed types are kept.
        /// </summary>
        public List<StuffUnitTypicalSystemSetupMerged> GetUnitTypicalSystemSetup( List<ModuleType> listModule = null )
        {
            var listId = _client.GetData<StuffUnitInfo>( id => new BizStuffUnitInfo(id), _MyConstants.GetListModule() )
                                .Where( f => f.OperState != ModuleOperState.Unidentified )
                                .Where( f => !( listModule != null && listModule.Any() ) || listModule.Contains(f.ModuleType) )
                                .Select( f => new { f.ModuleID, f.ModuleType, f.Model } )
                                .ToList();
            return _client.GetData( ii => new BizUnitTypicalSystemSetupMerged( ii.ModuleID, ii.ModuleType, ii.Model ), listId );
        }
        public void SetUnitTypicalSystemSetup( List<StuffUnitTypicalSystemSetupMerged> list )
        { _client.SetData( ii => new BizUnitTypicalSystemSetupMerged( ii.ModuleID, ii.ModuleType, ii.Model ), list ); }

        // 설정내역 자동적용
        public void SetUnitTypicalAdjustmentControl( List<StuffUnitTypicalAdjustmentControl> listNext )
        {
            var data = listNext.Select(f => new []{
                new ModbusBlockWrite(0, 6301, f.ModuleID),
                new ModbusBlockWrite(0, 6302, (ushort) f.Action),
            }).SelectMany( f => f ).ToArray();
            _client.ReadWriteExpandedMultiblockRegisters( data );
        }





        /// <summary>
        /// ID setup uses a single Biz object, with no per-module ID scan before the read.
        /// </summary>
        public List<StuffUnitIDSetup> GetUnitIDSetup()
        { return _client.GetData( new BizUnitIDSetup() ); }
        public void SetUnitIDSetup( List<ushort> list )
        { _client.SetData( new BizUnitIDSetup(), list ); }
    }
}
