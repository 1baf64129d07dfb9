/*
 * Holds the setup and measured results for flow expressions that are tied to gateway Modbus
 * channels, and the editing rows that move values between them. InnerGwFlowSetup keeps the serial,
 * channel and expression lists. It yields the enabled expression-to-channel pairs and works out
 * the next unique number for each flow type. Each StuffUnitGwFlowSetup row is built from one pair
 * and filled by TryLoadFrom. It is written back by TrySaveTo and given live results by
 * UpdateMeasurement. Call UpdateLinkedChannels with a non-empty list before IsTop, IsBottom or
 * TrySaveTo.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.ModuleSpecial
{
    public class InnerGwFlowSetup
    {
        public List<StuffUnitGwSerialSetup> ListBase { get; set; }
        public List<StuffUnitGwDataBlockSetup> ListChnl { get; set; }
        public List<StuffCustomExpressionSetup> ListExpr { get; set; }

        public StuffAnnotationGlobal AnnotationGlobal { get; set; }

        public List<StuffCustomExprResult> MeasuredExpr { get; set; }
        public List<StuffMeasGw> MeasuredData { get; set; }

        /// <summary>
        /// Lazy iterator, so the null checks and the filtering run only when the caller enumerates
        /// the result. Either list being null yields nothing. Enabled expressions are de-duplicated
        /// by Distinct and ordered by Index, then their pairs are flattened in that order. An
        /// expression whose GetListPair returns null is skipped.
        /// </summary>
        public IEnumerable<InnerGwFlowPair> GetListPair()
        {
            if (ListExpr == null)
                yield break;
            if (ListChnl == null)
                yield break;

            var listExpr = ListExpr
                .Where(f => f.Enable == EnableState.Enable)
                .Distinct()
                .OrderBy(f => f.Index)
                .ToList();

            foreach (var expr in listExpr)
            {
                var listPair = expr.GetListPair();
                if (listPair == null)
                    continue;

                foreach (var pair in listPair)
                    yield return pair;
            }
        }
        /// <summary>
        /// Creates the annotation object on first use, then refreshes the next free number for each
        /// of the five flow types from the current expression list.
        /// </summary>
        public void UpdateGlobal()
        {
            if (AnnotationGlobal == null)
                AnnotationGlobal = new StuffAnnotationGlobal();

            AnnotationGlobal.NextNumber_PCW = GetNextNumber(CustomExprFlowType.PCW);
            AnnotationGlobal.NextNumber_CDA = GetNextNumber(CustomExprFlowType.CDA);
            AnnotationGlobal.NextNumber_DI = GetNextNumber(CustomExprFlowType.DI);
            AnnotationGlobal.NextNumber_PN = GetNextNumber(CustomExprFlowType.PN);
            AnnotationGlobal.NextNumber_GN = GetNextNumber(CustomExprFlowType.GN);
        }

        /// <summary>
        /// Disabled expressions count too, because only FlowType is filtered. A null list or a type
        /// with no expressions gives 0.
        /// </summary>
        private ushort GetNextNumber(CustomExprFlowType type)
        {
            if (ListExpr == null)
                return 0;

            var listFilter = ListExpr
                .Where(f => f.FlowType == type)
                .ToList();
            if (listFilter.Count <= 0)
                return 0;

            // Takes the highest UniqueNumber plus one; numbers 3 and 7 give 8. The sum is computed
            // as int, so a maximum of 65535 gives 65536, which the ushort cast wraps to 0 in an
            // unchecked context.
            var newValue = listFilter.Max(f => f.UniqueNumber) + 1;
            return (ushort)newValue;
        }
    }

    /// <summary>
    /// Carries only the measured expression results and gateway data, without any setup lists.
    /// </summary>
    public class InnerGwFlowMeasure
    {
        public List<StuffCustomExprResult> MeasuredExpr { get; set; }
        public List<StuffMeasGw> MeasuredData { get; set; }
    }

    class StuffUnitGwFlowSetup
    {
        /// <summary>
        /// Channel IDs of the group this row belongs to. The first and last entries decide IsTop
        /// and IsBottom.
        /// </summary>
        private readonly List<ushort> _listChannelID = new List<ushort>();
        /// <summary>
        /// Grows through AppendPropertyChanged and is never cleared by the code in this class.
        /// </summary>
        private readonly List<string> _listPropertyName = new List<string>();
        private MeasGwDataBlock _resultGather = null;
        private StuffCustomExprResult _resultIntegrate = null;

        public bool ExprChecked { get; set; }
        public ushort ExprIndex { get; private set; }

        public byte[] Expression { get; set; }
        public CustomExprFlowType FlowType { get; set; }
        public ushort UniqueNumber { get; set; }
        public CustomExprVolumeType VolumeGather { get; set; }
        public CustomExprVolumeType VolumeIntegrate { get; set; }
        public byte[] Description { get; set; }

        public bool ChnlChecked { get; set; }
        public ushort GWModuleID { get; private set; }
        public ushort ChannelID { get; private set; }
        public bool IsAddedChannel { get; private set; }

        // Serial Param
        public ModuleType ModuleType { get; set; } = ModuleType.GW;
        public ModuleGwPort ModulePort { get; set; } = ModuleGwPort.Port1;
        public ushort ModbusDevID { get; set; }

        public ModuleGwFuncCode FuncCode { get; set; }

        public uint RequestAddress { get; set; }

        /// <summary>
        /// Reads and writes RequestAddress directly; no conversion happens in this property.
        /// </summary>
        public uint RequestAddressHex
        {
            get { return RequestAddress; }
            set { RequestAddress = value; }
        }

        public ModuleGwDataType DataType { get; set; }

        public ModuleGwEndianComplex EndianType { get; set; }

        public ReadOnlyCollection<ushort> ListChannelID
        {
            // A new read-only wrapper over the live list on each call, so later
            // UpdateLinkedChannels calls show through it.
            get { return new ReadOnlyCollection<ushort>(_listChannelID); }
        }

        public string ResultIntegrate
        {
            get { return _resultIntegrate?.ToString(); }
        }

        public string ResultGather
        {
            get { return _resultGather?.MakeStringDec(); }
        }

        public string ResultGatherWithHex
        {
            get { return _resultGather?.MaksStringHex(); }
        }

        public string ExpressionErrorMessage { get; set; }

        public string ExpressionLastText { get; set; }

        /// <summary>
        /// Rows built from a pair are always marked as not newly added.
        /// </summary>
        public StuffUnitGwFlowSetup(InnerGwFlowPair pair)
            : this(pair.ExprIndex, pair.GWModuleID, pair.ChannelID, false)
        { }

        public StuffUnitGwFlowSetup(ushort exprIndex, ushort gwModuleID, ushort channelID, bool isAddedNew = false)
        {
            ExprIndex = exprIndex;
            GWModuleID = gwModuleID;
            ChannelID = channelID;

            IsAddedChannel = isAddedNew;
        }

        /// <summary>
        /// Replaces the contents in place, keeping the same list instance that ListChannelID wraps.
        /// </summary>
        public void UpdateLinkedChannels(List<ushort> list)
        {
            _listChannelID.Clear();
            _listChannelID.AddRange(list);
        }

        public void AppendPropertyChanged(string propName)
            => _listPropertyName.Add(propName);

        public bool IsPropertyChanged(string propName)
            => _listPropertyName.Contains(propName);

        /// <summary>
        /// Finds the expression by Index equal to ExprIndex and the channel by module and channel
        /// ID, taking the first match of each. If the config, either list or either match is
        /// missing, it returns false before any field changes. On success it also clears the
        /// checked flags and the cached results.
        /// </summary>
        public bool TryLoadFrom(InnerGwFlowSetup config)
        {
            if (config == null)
                return false;
            if (config.ListExpr == null)
                return false;
            if (config.ListChnl == null)
                return false;

            var exprSetup = config.ListExpr
                .FirstOrDefault(f => f.Index == ExprIndex);
            if (exprSetup == null)
                return false;

            var modbusSetup = config.ListChnl
                .FirstOrDefault(f => f.ModuleID == GWModuleID && f.ChannelID == ChannelID);
            if (modbusSetup == null)
                return false;

            ExprChecked = false;
            Expression = exprSetup.Script;
            FlowType = exprSetup.FlowType;
            UniqueNumber = exprSetup.UniqueNumber;
            VolumeGather = exprSetup.VolumeGather;
            VolumeIntegrate = exprSetup.VolumeIntegrate;
            Description = exprSetup.Description;

            ChnlChecked = false;
            // Only Func03 and Func04 are kept; any other code loads as Func03.
            FuncCode = FitToRange(modbusSetup.FuncCode);
            ModbusDevID = modbusSetup.DeviceAddress;
            RequestAddress = modbusSetup.RequestAddress;
            DataType = modbusSetup.DataType;
            // Packs two endian flags into one value, with the byte order in bit 1 and the word
            // order in bit 0. Raw values 1 and 0 give 2.
            EndianType = (ModuleGwEndianComplex)((byte)((byte)modbusSetup.EndianForByte << 1 | (byte)modbusSetup.EndianForWord));

            ModuleType = modbusSetup.ModuleType;
            ModulePort = modbusSetup.ModulePort;

            _resultGather = null;
            _resultIntegrate = null;
            return true;
        }

        /// <summary>
        /// Uses the same lookups as TryLoadFrom. Expression fields are written only by the top row
        /// of a channel group, while every row writes its own channel settings. Returns false
        /// without writing if a lookup fails.
        /// </summary>
        public bool TrySaveTo(
            InnerGwFlowSetup config,
            CustomExprVoltageType volt,
            CustomExprAggregation aggr
            )
        {
            if (config == null)
                return false;
            if (config.ListExpr == null)
                return false;
            if (config.ListChnl == null)
                return false;

            var exprSetup = config.ListExpr
                .FirstOrDefault(f => f.Index == ExprIndex);
            if (exprSetup == null)
                return false;

            var modbusSetup = config.ListChnl
                .FirstOrDefault(f => f.ModuleID == GWModuleID && f.ChannelID == ChannelID);
            if (modbusSetup == null)
                return false;

            // Ratio of the gather unit to the integrate unit. If ToUnitRatio gave 0.001 and 1, the
            // scale would be 0.001.
            var scale_f = (float)(StuffCustomExpressionSetupEx.ToUnitRatio(VolumeGather) / StuffCustomExpressionSetupEx.ToUnitRatio(VolumeIntegrate));
            // Formats the float with round-trip "R" and parses it as a double, so 0.1f is stored
            // as 0.1 rather than 0.100000001490116. If parsing fails, the boxed float is stored
            // instead.
            object scale_c = double.TryParse(string.Format("{0:R}", scale_f), out double scale_d) ? scale_d : (object)scale_f;

            // is top
            if (IsTop())
            {
                // update result type for link to
                exprSetup.Enable = EnableState.Enable;
                exprSetup.Voltage = volt;
                exprSetup.Aggregation = aggr;
                exprSetup.ResultType = CustomExprResultType.Double64;

                // save GW unit only for expression
                exprSetup.EnableFinalScale = (VolumeIntegrate == VolumeGather) ? EnableState.Disable : EnableState.Enable;

                exprSetup.FinalScale = scale_c;
                exprSetup.Script = Expression;
                exprSetup.GWModuleID = GWModuleID;
                exprSetup.FlowType = FlowType;
                exprSetup.UniqueNumber = UniqueNumber;
                exprSetup.VolumeIntegrate = VolumeIntegrate;
                exprSetup.VolumeGather = VolumeGather;
                exprSetup.Description = Description;
            }

            // save modbus, update result type for inner
            {
                modbusSetup.Enable = EnableState.Enable;
                modbusSetup.ModulePort = ModulePort; // GW Port#1/#2

                // Narrowing casts keep only the low bits: a device ID above 255 is truncated, and
                // a request address of 0x10005 is saved as 5.
                modbusSetup.DeviceAddress = (byte)ModbusDevID;
                modbusSetup.FuncCode = FuncCode;
                modbusSetup.RequestAddress = (ushort)RequestAddress;
                modbusSetup.DataType = DataType;
                // Inverse of the packing in TryLoadFrom: bit 1 goes back to byte order and bit 0
                // to word order.
                modbusSetup.EndianForByte = (ModuleGwEndian)((ushort)EndianType >> 1 & 1);
                modbusSetup.EndianForWord = (ModuleGwEndian)((ushort)EndianType >> 0 & 1);
            }
            return true;
        }

        /// <summary>
        /// The config must not be null. A missing expression result, module or data block leaves
        /// the matching cache null, and the result properties then return null.
        /// </summary>
        public void UpdateMeasurement(InnerGwFlowSetup config)
        {
            _resultIntegrate = config.MeasuredExpr?
                .FirstOrDefault(f => f.Index == ExprIndex);

            _resultGather = config.MeasuredData?
                .FirstOrDefault(f => f.ModuleID == GWModuleID)?
                .GetDataBlock(ChannelID);
        }

        /// <summary>
        /// Calls First on the linked list, so it needs a non-empty list from UpdateLinkedChannels.
        /// </summary>
        public bool IsTop()
            => (_listChannelID == null) || (_listChannelID.First() == ChannelID);

        /// <summary>
        /// Calls Last, which has the same non-empty requirement as IsTop.
        /// </summary>
        public bool IsBottom()
            => (_listChannelID == null) || (_listChannelID.Last() == ChannelID);

        private static ModuleGwFuncCode FitToRange(ModuleGwFuncCode funcCode)
        {
            switch (funcCode)
            {
                case ModuleGwFuncCode.Func03:
                case ModuleGwFuncCode.Func04:
                    return funcCode;

                default:
                    return ModuleGwFuncCode.Func03;
            }
        }
    }

    /// <summary>
    /// Groups the digital I/O, interface and event setup lists for temperature modules, with no
    /// logic of its own.
    /// </summary>
    public class InnerTempWholeSetup
    {
        public List<StuffUnitTempDigitalIOSetup> ListDigitalIO { get; set; }
        public List<StuffUnitTempInterfaceSetup> ListInterface { get; set; }
        public List<StuffUnitTempEventSetupMerged> ListEvent { get; set; }
    }
}
