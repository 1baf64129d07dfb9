using System.Collections.Generic;
using System.Linq;
using System.Threading;
using A23 = LanvoNix.Modbus.A2300;
using A23M = LanvoNix.Modbus.A2300.Measured;
using A25 = LanvoNix.Modbus.A2500;
using A25M = LanvoNix.Modbus.A2500.Measure;
using A35 = LanvoNix.Modbus.A3500E;
using A37N = LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.AccuraTools
{
    /// <summary>
    /// Reads any meter on the serial line for the connection check tool (DaldadexTools.MeasView):
    /// the product code at register 1 names the model, and the model's own reader reads the main
    /// unit's present values. Power is handed on in kW, energy in the unit GetMeasureSetup gives.
    /// </summary>
    public class DaldadexDeviceTool
    {
        private readonly ModbusRtuClient _client;
        private AccuraModel? _model;

        public DaldadexDeviceTool(ModbusRtuClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Read once per tool. A code of no model in AccuraModel is kept as it is, so the titles
        /// show it as "UNKNOWN code".
        /// </summary>
        public AccuraModel Model => (_model ?? (_model = ToModel(_client.ReadHoldingRegisters(1, 1)[0]))).Value;

        /// <summary>
        /// The product codes as the model windows accept them; 3500, 3501 and 3550 as the A3500E
        /// DisplayMode names them, and 3502, the next version of 3501, with it. A3300EN answers
        /// 3301 as A3300E does and is read the same way.
        /// </summary>
        public static AccuraModel ToModel(ushort productCode)
        {
            switch (productCode)
            {
                case 2300: return AccuraModel.A2300;
                case 2500: return AccuraModel.A2500;
                case 2700: return AccuraModel.A2700;
                case 3000: return AccuraModel.A3000F;
                case 3301: return AccuraModel.A3300E;
                case 3500: return AccuraModel.A3500F;
                case 3501:
                case 3502: return AccuraModel.A3500E;
                case 3550: return AccuraModel.A3550F;
                case 3700: return AccuraModel.A3700;
                case 3701: return AccuraModel.A3700N;
                default: return (AccuraModel)productCode;
            }
        }

        /// <summary>
        /// The energy unit from the model's own setting; A3700 counts in Wh, the others with no
        /// setting in kWh.
        /// </summary>
        public StuffMeasureSetup GetMeasureSetup()
        {
            var setup = new StuffMeasureSetup { Alias = (ushort)Model, EnergyUnit = EnergyUnit.kWh };
            switch (Model)
            {
                case AccuraModel.A2300:
                    // The A2300 enum counts Wh first.
                    if (new A23.A2300Device(_client).GetMeasurementConfig().EnergyUnit == A23.EnergyUnit.Wh)
                        setup.EnergyUnit = EnergyUnit.Wh;
                    break;
                case AccuraModel.A2500:
                    setup.EnergyUnit = (EnergyUnit)((A25.Main.A2500Main)new A35.TamperedModbus(AccuraType.A2500, _client)).GetMainSystemSetup().EnergyUnit;
                    break;
                case AccuraModel.A3500F:
                case AccuraModel.A3500E:
                case AccuraModel.A3550F:
                    setup.EnergyUnit = (EnergyUnit)(ushort)((A35.A3500EMain)new A35.TamperedModbus(AccuraType.A3500E, _client)).GetMainSystemSetup().EnergyUnit;
                    break;
                case AccuraModel.A3700N:
                    setup.EnergyUnit = (EnergyUnit)(ushort)((A37N.A3700NMain)new A37N.TamperedModbus(AccuraType.A3700N, _client)).GetMainSystemSetup().EnergyUnit;
                    break;
                case AccuraModel.A3700:
                    setup.EnergyUnit = EnergyUnit.Wh;
                    break;
            }
            return setup;
        }

        /// <summary>
        /// The main unit's values: line-to-neutral voltage, current, active power and received
        /// energy. A model this tool cannot read gives its ID and model only.
        /// </summary>
        public StuffMeasureData GetMeasureData()
        {
            var data = new StuffMeasureData { DeviceID = _client.DeviceAddr, Model = Model, Module = AccuraModule._3Phase };
            switch (data.Model)
            {
                case AccuraModel.A2300: ReadA2300(data); break;
                case AccuraModel.A2500: ReadA2500(data); break;
                case AccuraModel.A2700:
                    {
                        var m = new A2700.A2700Summary(_client).GetMeasuredData(new List<ushort>()).Main;
                        AssignVoltage(data, m.Voltage_LN_A, m.Voltage_LN_B, m.Voltage_LN_C, m.Voltage_LN_Average);
                        AssignCurrent(data, m.Current_A, m.Current_B, m.Current_C, m.Current_Average);
                        AssignPower(data, m.KW_A, m.KW_B, m.KW_C, m.KW_Total);
                        data.ETot = m.KWh_Received;
                    }
                    break;
                case AccuraModel.A3000F:
                    {
                        var m = new A3000F.A3000FDevice(_client).GetMeasData();
                        AssignVoltage(data, m.VLNA, m.VLNB, m.VLNC, m.VLNAverage);
                        AssignCurrent(data, m.IA, m.IB, m.IC, m.IAverage);
                        AssignPower(data, m.PA, m.PB, m.PC, m.PTotal);
                        AssignEnergy(data, m.PERecA, m.PERecB, m.PERecC, m.PERec);
                    }
                    break;
                case AccuraModel.A3300E:
                    {
                        var m = new A3300E.A3300EDevice(_client).GetMeasuredDataBase();
                        AssignVoltage(data, m.Voltage_LN_A, m.Voltage_LN_B, m.Voltage_LN_C, m.Voltage_LN_Average);
                        AssignCurrent(data, m.Current_A, m.Current_B, m.Current_C, m.Current_Average);
                        AssignPower(data, m.KW_A, m.KW_B, m.KW_C, m.KW_Total);
                        AssignEnergy(data, m.KWh_Received_A, m.KWh_Received_B, m.KWh_Received_C, m.KWh_Received);
                    }
                    break;
                case AccuraModel.A3500F:
                case AccuraModel.A3500E:
                case AccuraModel.A3550F:
                case AccuraModel.A3700N:
                    {
                        // The A3500E windows read their measurements through the A3700N reader.
                        var alias = data.Model == AccuraModel.A3700N ? AccuraType.A3700N : AccuraType.A3500E;
                        var whole = ((A37N.A3700NMeasure)new A37N.TamperedModbus(alias, _client)).GetMeasuredData(A37N.AggregationType.BaseAggregation, null, A37N.IndexUpdateType.Newest, CancellationToken.None);
                        var m = whole?.Modules.FirstOrDefault(f => f.ModuleID == 0) as A37N.Measure.StuffMeasMain;
                        if (m == null) break;
                        AssignVoltage(data, m.VLNA, m.VLNB, m.VLNC, m.VLNAverage);
                        AssignCurrent(data, m.IA, m.IB, m.IC, m.IAverage);
                        // These meters give power in W.
                        AssignPower(data, m.PA / 1000F, m.PB / 1000F, m.PC / 1000F, m.PTotal / 1000F);
                        data.ETot = m.PERec;
                    }
                    break;
                case AccuraModel.A3700:
                    {
                        var m = new A3700.A3700Device(_client).GetMeasuredData().Main;
                        if (m == null) break;
                        AssignVoltage(data, m.Voltage_A, m.Voltage_B, m.Voltage_C, m.Voltage_LN_Average);
                        AssignCurrent(data, m.Current_A, m.Current_B, m.Current_C, m.Current_Average);
                        AssignPower(data, m.KW_A, m.KW_B, m.KW_C, m.KW_Total);
                        AssignEnergy(data, m.KWh_Received_A, m.KWh_Received_B, m.KWh_Received_C, m.KWh_Received);
                    }
                    break;
                default:
                    data.Module = AccuraModule.None;
                    break;
            }
            return data;
        }

        /// <summary>
        /// Voltage from the PT block, the rest from the first current subunit, whose type names the
        /// module; with none, the module stays None.
        /// </summary>
        private void ReadA2300(StuffMeasureData data)
        {
            var md = new A23.A2300Device(_client).GetMeasuredData();
            data.Module = AccuraModule.None;
            if (md.PT != null)
                AssignVoltage(data, md.PT.Voltage_A, md.PT.Voltage_B, md.PT.Voltage_C, md.PT.Voltage_LN_Average);
            foreach (var sub in md.Subunits)
            {
                switch (sub)
                {
                    case A23M.MeasuredDataCT3P ct:
                        data.Module = AccuraModule._3Phase;
                        AssignCurrent(data, ct.Current_A, ct.Current_B, ct.Current_C, ct.Current_Average);
                        AssignPower(data, ct.KW_A, ct.KW_B, ct.KW_C, ct.KW_Total);
                        data.ETot = ct.KWh_Received;
                        return;
                    case A23M.MeasuredDataCT1P ct:
                        data.Module = AccuraModule._1Phase;
                        data.I1 = ct.Current;
                        data.P1 = ct.KW;
                        data.E1 = data.ETot = ct.KWh_Received;
                        return;
                    case A23M.MeasuredDataCT1P3F ct:
                        data.Module = AccuraModule._3FeederType2;
                        AssignCurrent(data, ct.Current_1st, ct.Current_2nd, ct.Current_3rd, null);
                        AssignPower(data, ct.KW_1st, ct.KW_2nd, ct.KW_3rd, null);
                        AssignEnergy(data, ct.KWh_Received_1st, ct.KWh_Received_2nd, ct.KWh_Received_3rd, null);
                        return;
                    case A23M.MeasuredDataCT1P2F ct:
                        data.Module = AccuraModule._2Feeder;
                        AssignCurrent(data, ct.Current_1st, ct.Current_2nd, null, null);
                        AssignPower(data, ct.KW_1st, ct.KW_2nd, null, null);
                        AssignEnergy(data, ct.KWh_Received_1st, ct.KWh_Received_2nd, null, null);
                        return;
                }
            }
        }

        /// <summary>
        /// Voltage from the main unit, the rest from the first current module, whose record type
        /// names the module; with none, the module stays None.
        /// </summary>
        private void ReadA2500(StuffMeasureData data)
        {
            A25M.A2500Measure obj = new A35.TamperedModbus(AccuraType.A2500, _client);
            var whole = obj.GetMeasuredData(A25.AggregationType.BaseAggregation, null, A25.IndexUpdateType.Newest);
            data.Module = AccuraModule.None;
            if (whole == null) return;
            foreach (var record in whole.Modules)
            {
                if (record is A25M.StuffMeasMcuAc mcu)
                    AssignVoltage(data, mcu.VLNA, mcu.VLNB, mcu.VLNC, mcu.VLNAverage);
                if (data.Module != AccuraModule.None)
                    continue;
                switch (record)
                {
                    case A25M.StuffMeasCm3PAc3Phase cm:
                        data.Module = AccuraModule._3Phase;
                        AssignCurrent(data, cm.IA, cm.IB, cm.IC, cm.IAverage);
                        AssignPower(data, cm.PA, cm.PB, cm.PC, cm.PTotal);
                        data.ETot = cm.PERec;
                        break;
                    case A25M.StuffMeasCm3PAc3Feeder cm:
                        data.Module = AccuraModule._3Feeder;
                        AssignCurrent(data, cm.I1, cm.I2, cm.I3, cm.IAverage);
                        AssignPower(data, cm.P1, cm.P2, cm.P3, cm.PTotal);
                        AssignEnergy(data, cm.PERec1, cm.PERec2, cm.PERec3, null);
                        break;
                    case A25M.StuffMeasCm1PAc cm:
                        data.Module = AccuraModule._1Phase;
                        data.I1 = cm.I;
                        data.P1 = cm.P;
                        data.E1 = data.ETot = cm.PERec;
                        break;
                    case A25M.StuffMeasCm1P3FAc cm:
                        data.Module = AccuraModule._3FeederType2;
                        AssignCurrent(data, cm.I1, cm.I2, cm.I3, cm.IAverage);
                        AssignPower(data, cm.P1, cm.P2, cm.P3, cm.PTotal);
                        AssignEnergy(data, cm.PERec1, cm.PERec2, cm.PERec3, null);
                        break;
                    case A25M.StuffMeasCm1P2FAc cm:
                        data.Module = AccuraModule._2Feeder;
                        AssignCurrent(data, cm.I1, cm.I2, null, cm.IAverage);
                        AssignPower(data, cm.P1, cm.P2, null, cm.PTotal);
                        AssignEnergy(data, cm.PERec1, cm.PERec2, null, null);
                        break;
                }
            }
        }

        private static void AssignVoltage(StuffMeasureData data, float? v1, float? v2, float? v3, float? vAvg)
        {
            data.V1 = v1; data.V2 = v2; data.V3 = v3; data.VAvg = vAvg;
        }

        private static void AssignCurrent(StuffMeasureData data, float? i1, float? i2, float? i3, float? iAvg)
        {
            data.I1 = i1; data.I2 = i2; data.I3 = i3; data.IAvg = iAvg;
        }

        private static void AssignPower(StuffMeasureData data, float? p1, float? p2, float? p3, float? pTot)
        {
            data.P1 = p1; data.P2 = p2; data.P3 = p3; data.PTot = pTot;
        }

        private static void AssignEnergy(StuffMeasureData data, long? e1, long? e2, long? e3, long? eTot)
        {
            data.E1 = e1; data.E2 = e2; data.E3 = e3; data.ETot = eTot;
        }
    }
}
