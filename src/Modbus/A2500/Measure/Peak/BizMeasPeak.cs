/*
 * Builds the peak-measurement reading plan for one module and turns the words read back into a
 * typed StuffMeas. The constructor asks GetInfo for a pair of delegates chosen by module type and
 * voltage. One delegate lists the measurement blocks, each anchored through MakeBlock on a
 * register base derived from the module ID. The other parses one merged word buffer into a result.
 * A caller enumerates GetBlocksRead to learn which blocks to read, then calls MakeStuff, which
 * merges the blocks' buffers, runs the parser and stamps the module's identity onto the result.
 * Both methods yield nothing or null for an ID outside 0 to 39 and 100, or when no parser exists
 * for the type and voltage pair. GetBlocksRead is an iterator, so its checks run only when it is
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// Peak Measurement Master Class
    /// </summary>
    public class BizMeasPeak : IBizGetter<StuffMeas>
    {
        #region "Properties"

        /// <summary>
        /// Module ID
        /// </summary>
        public UInt16 ModuleID
        { get; private set; }

        /// <summary>
        /// Module Type
        /// </summary>
        public MeasModuleType ModuleType
        { get; private set; }

        /// <summary>
        /// Module Voltage
        /// </summary>
        public VoltageType ModuleVoltage
        { get; private set; }

        /// <summary>
        /// Module Wiring
        /// </summary>
        public UInt16 ModuleWiringValue
        { get; private set; }

        /// <summary>
        /// Measured Blocks
        /// </summary>
        private List<ModbusBlockMeas> _listMeasured;

        /// <summary>
        /// Module's Constructor
        /// </summary>
        private InfoMeasCtor _innerMeasCtor;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor
        /// </summary>
        public BizMeasPeak(UInt16 id, MeasModuleType moduleType, VoltageType moduleVoltage, UInt16 wiringValue)
        {
            //
            // Property Settting
            //

            this.ModuleID = id;
            // These values are kept only so MakeStuff can copy them onto each parsed result,
            // because the parsers see nothing but the word buffer.
            this.ModuleType = moduleType;
            this.ModuleVoltage = moduleVoltage;
            this.ModuleWiringValue = wiringValue;

            //
            // Get Memory Map Base
            //

            UInt32 mapBase = (UInt32)((id == 100) ? 32001 : 32501 + (id * 500));

            //
            // Access Module - Constructor
            //

            this._innerMeasCtor = BizMeasPeak.GetInfo(moduleType, moduleVoltage);
            // The base computed above is 32001 for ID 100 and 32501 + 500 × ID otherwise, so ID 0
            // gives 32501, ID 1 gives 33001 and ID 39 gives 52001, with modules spaced 500
            // registers apart. When GetInfo returns null for an unsupported type and voltage pair,
            // _listMeasured stays null and both public methods stop at their constructor check.
            if (this._innerMeasCtor != null && this._innerMeasCtor.MakeWords != null)
            {
                //
                // Get Measure Struct, Use Constructor of Each Modules
                //

                this._listMeasured = this._innerMeasCtor.MakeWords().ToList();

                //
                // Make Blocks on the Memory Map Base
                //

                foreach (var item in this._listMeasured)
                { item.MakeBlock(mapBase); }
            }
        }

        #endregion

        #region "IGetBlocksRead''Method"
        
        /// <summary>
        /// Get Blocks Read from Memory Map, if there is no data, return nothing.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            //
            // Check Module ID, if not valid, return nothing.
            //

            if (this.ModuleID != 100 && (this.ModuleID < 0 || this.ModuleID > 39))
            { yield break; }

            //
            // Check Constructor
            //

            if (this._innerMeasCtor == null || this._innerMeasCtor.Constructor == null)
            { yield break; }

            //
            // Read Blocks, Convert ModbusMeasBlock to ModbusBlock
            //

            foreach (var item in this._listMeasured)
            { if (item.BlockToRead != null) { yield return item.BlockToRead; } }
        }

        /// <summary>
        /// Construct Measure Stuff
        /// </summary>
        /// <returns></returns>
        public StuffMeas MakeStuff()
        {
            //
            // Check Module ID, if not valid, return null.
            //

            if (this.ModuleID != 100 && (this.ModuleID < 0 || this.ModuleID > 39))
            { return null; }

            //
            // Check Constructor
            //

            if (this._innerMeasCtor == null || this._innerMeasCtor.Constructor == null)
            { return null; }

            //
            // Catch Buffer
            // - Merge Every Measured Data Buffer to One Array
            //

            UInt16[] buff = ModbusBlockMeas.MakeBuffer(this._listMeasured);

            //
            // Construct with All Buffers Got From Modules
            //

            StuffMeas mStuff = this._innerMeasCtor.Constructor(buff);
            // A parser returns null for a buffer it cannot use; for example, the CM1P parsers
            // reject a null buffer or one under 500 words. That null is passed straight to the
            // caller without filling in any module fields.
            if (mStuff == null) { return null; }

            //
            // Assign Module Properties
            //

            mStuff.ModuleID = this.ModuleID;
            mStuff.ModuleType = this.ModuleType;
            mStuff.ModuleVoltage = this.ModuleVoltage;

            //
            // For Module with Wiring Dependency
            //

            if (mStuff is IMeasWiring) { ((IMeasWiring)mStuff).ModuleWiringValue = this.ModuleWiringValue; }
            // Only results that implement IMeasWiring receive ModuleWiringValue; every other
            // result ignores the wiring value given to the constructor.
            return mStuff;
        }

        /// <summary>
        /// Get Info with MeasModuleType
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private static InfoMeasCtor GetInfo(MeasModuleType type, VoltageType voltage)
        {
            //
            // Universal Modules
            //

            switch (type)
            {
                // Types in this first switch have one parser for any voltage, so a match returns
                // here whatever the voltage argument is.
                case MeasModuleType.DCM:
                    return new InfoMeasCtor(() => StuffMeasDcmPeak.MakeWords(), (data) => StuffMeasDcmPeak.MakeStuff(data));
                // These six types share the base parser and therefore read the same block layout.
                case MeasModuleType.IO_DI1:
                case MeasModuleType.IO_DI2:
                case MeasModuleType.IO_DO1:
                case MeasModuleType.IO_DO2:
                case MeasModuleType.GW:
                case MeasModuleType.GWM:
                    return new InfoMeasCtor(() => StuffMeasBasePeak.MakeWords(), (data) => StuffMeasBasePeak.MakeStuff(data));
                case MeasModuleType.IO_AI1:
                    return new InfoMeasCtor(() => StuffMeasIOAI1Peak.MakeWords(), (data) => StuffMeasIOAI1Peak.MakeStuff(data));
                case MeasModuleType.IO_AO1:
                    return new InfoMeasCtor(() => StuffMeasIOAO1Peak.MakeWords(), (data) => StuffMeasIOAO1Peak.MakeStuff(data));
                case MeasModuleType.IO_RTD1:
                    return new InfoMeasCtor(() => StuffMeasIORTD1Peak.MakeWords(), (data) => StuffMeasIORTD1Peak.MakeStuff(data));
                case MeasModuleType.IO_AI2:
                    return new InfoMeasCtor(() => StuffMeasIOAI2Peak.MakeWords(), (data) => StuffMeasIOAI2Peak.MakeStuff(data));
                case MeasModuleType.IO_AO2:
                    return new InfoMeasCtor(() => StuffMeasIOAO2Peak.MakeWords(), (data) => StuffMeasIOAO2Peak.MakeStuff(data));
                case MeasModuleType.IO_RTD2:
                    return new InfoMeasCtor(() => StuffMeasIORTD2Peak.MakeWords(), (data) => StuffMeasIORTD2Peak.MakeStuff(data));
                case MeasModuleType.MVM:
                    return new InfoMeasCtor(() => StuffMeasMvmPeak.MakeWords(), (data) => StuffMeasMvmPeak.MakeStuff(data));
                // SAL has no peak parser. The break leaves this switch, and since SAL appears in
                // neither voltage switch below, GetInfo ends by returning null for it.
                case MeasModuleType.SAL:
                    break;
                case MeasModuleType.TEMP:
                    return new InfoMeasCtor(() => StuffMeasTempPeak.MakeWords(), (data) => StuffMeasTempPeak.MakeStuff(data));
            }

            //
            // Modules of AC
            //

            if (voltage == VoltageType.AC)
            {
                // Reached only for types the first switch did not return for. Under AC, MCU, the
                // single-phase and three-phase CM families, the CMS variants and VOL each map to a
                // parser.
                switch (type)
                {
                    case MeasModuleType.MCU:
                        return new InfoMeasCtor(() => StuffMeasMcuAcPeak.MakeWords(), (data) => StuffMeasMcuAcPeak.MakeStuff(data));
                    case MeasModuleType.CM1P_OnePhase:
                    case MeasModuleType.CMZ1P_OnePhase:
                    case MeasModuleType.CMD1P_OnePhase:
                    case MeasModuleType.CMDR1P_OnePhase:
                        return new InfoMeasCtor(() => StuffMeasCm1PAcPeak.MakeWords(), (data) => StuffMeasCm1PAcPeak.MakeStuff(data));
                    // These three-phase types all share one parser and layout. The _OnePhase
                    // variants of the same families below use a different one.
                    case MeasModuleType.CM3P_ThreePhase:
                    case MeasModuleType.CMZ3P_ThreePhase:
                    case MeasModuleType.CMZ3P4W_ThreePhase:
                    case MeasModuleType.CMM3P_ThreePhase:
                    case MeasModuleType.CMMZ3P_ThreePhase:
                    case MeasModuleType.CMS3P4W_ThreePhase:
                        return new InfoMeasCtor(() => StuffMeasCm3PAc3PhasePeak.MakeWords(), (data) => StuffMeasCm3PAc3PhasePeak.MakeStuff(data));
                    // These four types share a separate parser from the three-phase group above.
                    case MeasModuleType.CM3P_OnePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                    case MeasModuleType.CMD3P_OnePhase:
                    case MeasModuleType.CMM3P_OnePhase:
                        return new InfoMeasCtor(() => StuffMeasCm3PAc3FeederPeak.MakeWords(), (data) => StuffMeasCm3PAc3FeederPeak.MakeStuff(data));
                    case MeasModuleType.CMS1P3F_OnePhase:
                        return new InfoMeasCtor(() => StuffMeasCm1P3FAcPeak.MakeWords(), (data) => StuffMeasCm1P3FAcPeak.MakeStuff(data));
                    case MeasModuleType.CMS1P2F_OnePhase:
                        return new InfoMeasCtor(() => StuffMeasCm1P2FAcPeak.MakeWords(), (data) => StuffMeasCm1P2FAcPeak.MakeStuff(data));
                    case MeasModuleType.VOL:
                        return new InfoMeasCtor(() => StuffMeasVolAcPeak.MakeWords(), (data) => StuffMeasVolAcPeak.MakeStuff(data));
                }
            }

            //
            // Modules of DC
            //

            else
            {
                // A voltage that is neither AC nor DC skips both switches, so any non-universal
                // type falls through to the final null.
                if (voltage == VoltageType.DC)
                {
                    // DC covers only MCU and the two _OnePhase CM groups, so a type such as
                    // CM3P_ThreePhase or VOL paired with DC voltage returns null.
                    switch (type)
                    {
                        case MeasModuleType.MCU:
                            return new InfoMeasCtor(() => StuffMeasMcuDcPeak.MakeWords(), (data) => StuffMeasMcuDcPeak.MakeStuff(data));
                        case MeasModuleType.CM1P_OnePhase:
                        case MeasModuleType.CMZ1P_OnePhase:
                        case MeasModuleType.CMD1P_OnePhase:
                        case MeasModuleType.CMDR1P_OnePhase:
                            return new InfoMeasCtor(() => StuffMeasCm1PDcPeak.MakeWords(), (data) => StuffMeasCm1PDcPeak.MakeStuff(data));
                        case MeasModuleType.CM3P_OnePhase:
                        case MeasModuleType.CMZ3P_OnePhase:
                        case MeasModuleType.CMD3P_OnePhase:
                        case MeasModuleType.CMM3P_OnePhase:
                            return new InfoMeasCtor(() => StuffMeasCm3PDcPeak.MakeWords(), (data) => StuffMeasCm3PDcPeak.MakeStuff(data));
                    }
                }
            }

            // Null tells the constructor to skip block creation. After that, GetBlocksRead yields
            // nothing and MakeStuff returns null for this module.
            return null;
        }

        #endregion
    }
}
