/*
 * Builds the Modbus reads for one measurement module, chosen by ID, type and voltage, and turns
 * the words read into a typed StuffMeas result. The constructor asks GetInfo for a pair of factory
 * delegates that fits the type and voltage. It makes the module's word blocks and places each one
 * at a base address taken from the ID. GetBlocksRead yields those blocks, plus any from a nested
 * getter for gateway types. MakeStuff joins the words of the same block objects into one buffer
 * and passes it to the type's constructor delegate. Extension helpers map MCU types to module
 * types, and module types to display labels and a validity check.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;


namespace LanvoNix.Modbus.A2500.Measure
{
    public class BizMeas : IBizGetter<StuffMeas>
    {
        // fields
        private readonly List<ModbusBlockMeas> _listMeasured;
        /// <summary>
        /// Nested getter, set only when GetInfo returned an InfoMeasCtorV2 (GW and GWM); null for
        /// every other type.
        /// </summary>
        private readonly IBizGetter _bizGetter;
        /// <summary>
        /// Factory pair from GetInfo; null when the ID is rejected or the type and voltage pair has
        /// no entry, and both GetBlocksRead and MakeStuff then produce nothing.
        /// </summary>
        private readonly InfoMeasCtor _innerMeasCtor;

        // properties
        public ushort ModuleID { get; private set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage { get; private set; }
        public ushort ModuleWiringValue { get; private set; }


        // constructors
        public BizMeas(ushort id, MeasModuleType moduleType, VoltageType moduleVoltage, ushort wiringValue)
        {
            // The properties are assigned before the ID check, so a rejected module still reports
            // its ID, type, voltage and wiring.
            this.ModuleID = id;
            this.ModuleType = moduleType;
            this.ModuleVoltage = moduleVoltage;
            this.ModuleWiringValue = wiringValue;

            // Base address of the module's register area: the MCU uses a fixed start, and each
            // module ID gets its own 500-wide slice, e.g. id 2 gives 10501 + 2 * 500 = 11501.
            uint address;
            if (_MyConstants.IsValidMcu(id))
            {
                address = 10001u;
            }
            else if (_MyConstants.IsValidModuleID(id))
            {
                address = 10501u + id * 500u;
            }
            else
            {
                // Early return leaves _listMeasured and _bizGetter null as well.
                this._innerMeasCtor = null;
                return;
            }

            // read information about module type
            this._innerMeasCtor = GetInfo(moduleType, moduleVoltage);

            // make blocks, getter of EM, waveform etc.
            if (this._innerMeasCtor?.MakeWords != null)
            {
                // ToList materializes the blocks once, so the objects addressed here are the same
                // ones later yielded for reading and gathered into the buffer.
                this._listMeasured = this._innerMeasCtor.MakeWords().ToList();
                foreach (ModbusBlockMeas item in this._listMeasured)
                    item.MakeBlock(address);
            }
            // Gateway types build their own getter from the module ID; its blocks and data are
            // handled alongside the main blocks.
            if (this._innerMeasCtor is InfoMeasCtorV2 informationV2)
                this._bizGetter = informationV2.MakeBiz(id);
        }


        // methods
        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // GetBlocksRead is an iterator, so these checks run when the caller enumerates, not
            // when the method is called; a failed check yields an empty sequence.
            if (!_MyConstants.IsValidID(this.ModuleID))        // module ID should be 0(MCU) ~ MAX_MODULE_COUNT
                yield break;

            if (this._innerMeasCtor?.Constructor == null)      // we could not required ctor
                yield break;

            // Blocks whose BlockToRead is null are left out of the read list.
            foreach (ModbusBlockMeas item in this._listMeasured)
                if (item.BlockToRead != null)
                    yield return item.BlockToRead;

            // Blocks from the nested getter follow the module's own blocks.
            if (this._bizGetter != null)
            {
                foreach (IModbusBlock item in this._bizGetter.GetBlocksRead())
                    yield return item;
            }
        }
        public StuffMeas MakeStuff()
        {
            if (!_MyConstants.IsValidID(this.ModuleID))        // module ID should ber 0(MCU) ~ MAX_MODULE_COUNT
                return null;

            if (this._innerMeasCtor?.Constructor == null)      // we could not required ctor
                return null;

            // The buffer is built from the same block list that GetBlocksRead handed out.
            ushort[] buffer = ModbusBlockMeas.MakeBuffer(this._listMeasured);
            StuffMeas ret = this._innerMeasCtor.Constructor(buffer);
            // The type's constructor may reject the buffer, in which case no result is returned.
            if (ret == null)        // make stuff failed
                return null;

            // set module id
            ret.ModuleID = this.ModuleID;
            ret.ModuleType = this.ModuleType;
            ret.ModuleVoltage = this.ModuleVoltage;

            // Only results that implement IMeasWiring receive the wiring value; others ignore it.
            if (ret is IMeasWiring wiring)
                wiring.ModuleWiringValue = this.ModuleWiringValue;

            // For gateway types the nested getter's data is merged into the result; a null
            // ApplyStuff delegate is skipped.
            if (this._innerMeasCtor is InfoMeasCtorV2 informationV2)
                informationV2.ApplyStuff?.Invoke(ret, this._bizGetter);

            return ret;
        }

        // static methods
        private static InfoMeasCtor GetInfo(MeasModuleType type, VoltageType voltage)
        {
            // Voltage-independent types are resolved first, so TEMP, GW, DCM and the IO variants
            // get the same factory for AC and DC.
            switch (type)
            {
                case MeasModuleType.TEMP:
                    return new InfoMeasCtor(StuffMeasTemp.MakeWords, StuffMeasTemp.MakeStuff);

                // GW and GWM share one V2 factory set, which adds a nested getter and a merge
                // step.
                case MeasModuleType.GW:
                case MeasModuleType.GWM:
                    return new InfoMeasCtorV2(StuffMeasGw.MakeWords, StuffMeasGw.MakeStuff, StuffMeasGw.MakeBiz, StuffMeasGw.ApplyStuff);

                case MeasModuleType.DCM:
                    return new InfoMeasCtor(StuffMeasDcm.MakeWords, StuffMeasDcm.MakeStuff);
                case MeasModuleType.SAL:
                    return new InfoMeasCtor(StuffMeasSal.MakeWords, StuffMeasSal.MakeStuff);

                case MeasModuleType.MVM:
                    return new InfoMeasCtor(StuffMeasMvm.MakeWords, StuffMeasMvm.MakeStuff);

                case MeasModuleType.IO_DI1:
                    return new InfoMeasCtor(StuffMeasIODI1.MakeWords, StuffMeasIODI1.MakeStuff);
                case MeasModuleType.IO_DO1:
                    return new InfoMeasCtor(StuffMeasIODO1.MakeWords, StuffMeasIODO1.MakeStuff);
                case MeasModuleType.IO_AI1:
                    return new InfoMeasCtor(StuffMeasIOAI1.MakeWords, StuffMeasIOAI1.MakeStuff);
                case MeasModuleType.IO_AO1:
                    return new InfoMeasCtor(StuffMeasIOAO1.MakeWords, StuffMeasIOAO1.MakeStuff);
                case MeasModuleType.IO_RTD1:
                    return new InfoMeasCtor(StuffMeasIORTD1.MakeWords, StuffMeasIORTD1.MakeStuff);

                case MeasModuleType.IO_DI2:
                    return new InfoMeasCtor(StuffMeasIODI2.MakeWords, StuffMeasIODI2.MakeStuff);
                case MeasModuleType.IO_DO2:
                    return new InfoMeasCtor(StuffMeasIODO2.MakeWords, StuffMeasIODO2.MakeStuff);
                case MeasModuleType.IO_AI2:
                    return new InfoMeasCtor(StuffMeasIOAI2.MakeWords, StuffMeasIOAI2.MakeStuff);
                case MeasModuleType.IO_AO2:
                    return new InfoMeasCtor(StuffMeasIOAO2.MakeWords, StuffMeasIOAO2.MakeStuff);
                case MeasModuleType.IO_RTD2:
                    return new InfoMeasCtor(StuffMeasIORTD2.MakeWords, StuffMeasIORTD2.MakeStuff);
            }

            // The remaining types depend on voltage; the same CM type maps to an AC or a DC
            // factory, and the DC list is shorter.
            if (voltage == VoltageType.AC)
            {
                switch (type)
                {
                    case MeasModuleType.MCU:
                        return new InfoMeasCtor(StuffMeasMcuAc.MakeWords, StuffMeasMcuAc.MakeStuff);

                    case MeasModuleType.CM1P_OnePhase:
                    case MeasModuleType.CMZ1P_OnePhase:
                    case MeasModuleType.CMD1P_OnePhase:
                    case MeasModuleType.CMDR1P_OnePhase:
                        return new InfoMeasCtor(StuffMeasCm1PAc.MakeWords, StuffMeasCm1PAc.MakeStuff);

                    case MeasModuleType.CM3P_ThreePhase:
                    case MeasModuleType.CMZ3P_ThreePhase:
                    case MeasModuleType.CMZ3P4W_ThreePhase:
                    case MeasModuleType.CMM3P_ThreePhase:
                    case MeasModuleType.CMMZ3P_ThreePhase:
                    case MeasModuleType.CMS3P4W_ThreePhase:
                        return new InfoMeasCtor(StuffMeasCm3PAc3Phase.MakeWords, StuffMeasCm3PAc3Phase.MakeStuff);

                    // Under AC, these three-phase-family modules in one-phase mode use the
                    // three-feeder factory rather than the three-phase one.
                    case MeasModuleType.CM3P_OnePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                    case MeasModuleType.CMD3P_OnePhase:
                    case MeasModuleType.CMM3P_OnePhase:
                        return new InfoMeasCtor(StuffMeasCm3PAc3Feeder.MakeWords, StuffMeasCm3PAc3Feeder.MakeStuff);

                    case MeasModuleType.CMS1P3F_OnePhase:
                        return new InfoMeasCtor(StuffMeasCm1P3FAc.MakeWords, StuffMeasCm1P3FAc.MakeStuff);

                    case MeasModuleType.CMS1P2F_OnePhase:
                        return new InfoMeasCtor(StuffMeasCm1P2FAc.MakeWords, StuffMeasCm1P2FAc.MakeStuff);

                    case MeasModuleType.VOL:
                        return new InfoMeasCtor(StuffMeasVolAc.MakeWords, StuffMeasVolAc.MakeStuff);
                }
            }
            else if (voltage == VoltageType.DC)
            {
                switch (type)
                {
                    case MeasModuleType.MCU:
                        return new InfoMeasCtor(StuffMeasMcuDc.MakeWords, StuffMeasMcuDc.MakeStuff);

                    case MeasModuleType.CM1P_OnePhase:
                    case MeasModuleType.CMZ1P_OnePhase:
                    case MeasModuleType.CMD1P_OnePhase:
                    case MeasModuleType.CMDR1P_OnePhase:
                        return new InfoMeasCtor(StuffMeasCm1PDc.MakeWords, StuffMeasCm1PDc.MakeStuff);

                    case MeasModuleType.CM3P_OnePhase:
                    case MeasModuleType.CMZ3P_OnePhase:
                    case MeasModuleType.CMD3P_OnePhase:
                    case MeasModuleType.CMM3P_OnePhase:
                        return new InfoMeasCtor(StuffMeasCm3PDc.MakeWords, StuffMeasCm3PDc.MakeStuff);
                }
            }

            // Types with no entry end here, e.g. generic IO, Invalid, VOL under DC, or
            // CM3P_ThreePhase under DC.
            return null;
        }
    }

    /// <summary>
    /// Pairs the delegate that lists a module's word blocks with the delegate that builds a
    /// StuffMeas from the joined words.
    /// </summary>
    class InfoMeasCtor
    {
        public Func<IEnumerable<ModbusBlockMeas>> MakeWords { get; private set; }
        public Func<ushort[], StuffMeas> Constructor { get; private set; }

        public InfoMeasCtor(Func<IEnumerable<ModbusBlockMeas>> make, Func<ushort[], StuffMeas> ctor)
        {
            this.MakeWords = make;
            this.Constructor = ctor;
        }
    }
    /// <summary>
    /// Adds a factory for a nested getter keyed by module ID and an action that merges that
    /// getter's data into the built result.
    /// </summary>
    class InfoMeasCtorV2 : InfoMeasCtor
    {
        public Func<ushort, IBizGetter> MakeBiz { get; private set; }
        public Action<StuffMeas, IBizGetter> ApplyStuff { get; private set; }

        public InfoMeasCtorV2(Func<IEnumerable<ModbusBlockMeas>> make, Func<ushort[], StuffMeas> ctor, Func<ushort,IBizGetter> makeBiz ,Action<StuffMeas, IBizGetter> apply) : base(make, ctor)
        {
            this.MakeBiz = makeBiz;
            this.ApplyStuff = apply;
        }
    }


    // extensions
    public static class MeasMcuTypeEx
    {
        /// <summary>
        /// Maps an MCU type to MCU only when its own voltage matches the given one, so McuAc with
        /// DC, or McuDc with AC, gives Invalid.
        /// </summary>
        public static MeasModuleType ToModuleType(this MeasMcuType it, VoltageType voltage)
        {
            switch (it)
            {
                case MeasMcuType.McuAc when voltage == VoltageType.AC:
                case MeasMcuType.McuDc when voltage == VoltageType.DC:
                    return MeasModuleType.MCU;
            }
            return MeasModuleType.Invalid;
        }
    }
    public static class MeasModuleTypeEx
    {
        /// <summary>
        /// Display labels ignore the phase mode, so CM3P_ThreePhase and CM3P_OnePhase both show as
        /// "CM-3P".
        /// </summary>
        public static string ToDisplayString(this MeasModuleType it)
        {
            switch (it)
            {
                case MeasModuleType.Invalid:
                    // Invalid shows as an empty label rather than its number.
                    return string.Empty;

                case MeasModuleType.CM1P_OnePhase:
                    return "CM-1P";
                case MeasModuleType.CM3P_ThreePhase:
                case MeasModuleType.CM3P_OnePhase:
                    return "CM-3P";
                case MeasModuleType.CMD1P_OnePhase:
                    return "CMD-1P";
                case MeasModuleType.CMD3P_OnePhase:
                    return "CMD-3P";
                case MeasModuleType.CMM3P_ThreePhase:
                case MeasModuleType.CMM3P_OnePhase:
                    return "CMM-3P";
                case MeasModuleType.CMS1P3F_OnePhase:
                    return "CMS-1P3F";
                case MeasModuleType.CMS1P2F_OnePhase:
                    return "CMS-1P2F";
                case MeasModuleType.CMS3P4W_ThreePhase:
                    return "CMS-3P4W";
                case MeasModuleType.CMZ1P_OnePhase:
                    return "CMZ-1P";
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                    return "CMZ-3P";
                case MeasModuleType.CMZ3P4W_ThreePhase:
                    return "CMZ-3P4W";
                case MeasModuleType.CMMZ3P_ThreePhase:
                    return "CMMZ-3P";
                case MeasModuleType.CMDR1P_OnePhase:
                    return "CMDR-1P";

                case MeasModuleType.IO:
                    return "IO";
                case MeasModuleType.IO_DI1:
                    return "IO-DI1";
                case MeasModuleType.IO_DO1:
                    return "IO-DO1";
                case MeasModuleType.IO_AI1:
                    return "IO-AI1";
                case MeasModuleType.IO_AO1:
                    return "IO-AO1";
                case MeasModuleType.IO_RTD1:
                    return "IO-RTD1";
                case MeasModuleType.IO_DI2:
                    return "IO-DI2";
                case MeasModuleType.IO_DO2:
                    return "IO-DO2";
                case MeasModuleType.IO_AI2:
                    return "IO-AI2";
                case MeasModuleType.IO_AO2:
                    return "IO-AO2";
                case MeasModuleType.IO_RTD2:
                    return "IO-RTD2";

                case MeasModuleType.TEMP:
                    return "TEMP";
                case MeasModuleType.GW:
                    return "GW";
                case MeasModuleType.DCM:
                    return "DCM";
                case MeasModuleType.SAL:
                    return "SAL";
                case MeasModuleType.MVM:
                    return "MVM";
                case MeasModuleType.VOL:
                    return "VOL";
                case MeasModuleType.GWM:
                    return "GWM";
            }

            // Any value without a label, including MCU, falls through to its numeric value wrapped
            // in single quotes.
            return $"'{(ushort)it}'"; 
        }
        /// <summary>
        /// Accepts every listed module type, including generic IO; Invalid and any value not listed
        /// return false.
        /// </summary>
        public static bool IsValidType(this MeasModuleType it)
        {
            switch(it)
            {
                case MeasModuleType.MCU:
                case MeasModuleType.CM1P_OnePhase:
                case MeasModuleType.CMZ1P_OnePhase:
                case MeasModuleType.CMD1P_OnePhase:
                case MeasModuleType.CMDR1P_OnePhase:
                case MeasModuleType.CM3P_ThreePhase:
                case MeasModuleType.CM3P_OnePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMD3P_OnePhase:
                case MeasModuleType.CMZ3P4W_ThreePhase:
                case MeasModuleType.CMM3P_ThreePhase:
                case MeasModuleType.CMM3P_OnePhase:
                case MeasModuleType.CMMZ3P_ThreePhase:
                case MeasModuleType.CMS1P3F_OnePhase:
                case MeasModuleType.CMS1P2F_OnePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:

                case MeasModuleType.IO:
                case MeasModuleType.IO_DI1:
                case MeasModuleType.IO_DI2:
                case MeasModuleType.IO_DO1:
                case MeasModuleType.IO_DO2:
                case MeasModuleType.IO_AI1:
                case MeasModuleType.IO_AI2:
                case MeasModuleType.IO_AO1:
                case MeasModuleType.IO_AO2:
                case MeasModuleType.IO_RTD1:
                case MeasModuleType.IO_RTD2:
                case MeasModuleType.TEMP:
                case MeasModuleType.GW:
                case MeasModuleType.DCM:
                case MeasModuleType.SAL:
                case MeasModuleType.MVM:
                case MeasModuleType.VOL:
                case MeasModuleType.GWM:
                    return true;
            }
            return false;
        }
    }
}
