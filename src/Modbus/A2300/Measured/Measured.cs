using System;
using System.Collections.Generic;
using System.Linq;

using LanvoNix.Main;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2300.Measured {
    /// <summary>
    /// Data container for storing CT measured data
    /// equipped with one primary and two feeders
    /// </summary>
    public sealed class MeasuredDataCT1P2F : MeasuredDataSubunit {
        #region IMeasured members

        /// <summary>
        /// Current [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._1)]
        public float Current_1st { get; set; }

        /// <summary>
        /// Fundamental current [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder._1)]
        public float Fundamental_Current_1st { get; set; }

        /// <summary>
        /// Current THD-F [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder._1)]
        public float Current_THD_1st { get; set; }

        /// <summary>
        /// Current TDD [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder._1)]
        public float Current_TDD_1st { get; set; }

        /// <summary>
        /// Current X phasor [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._1)]
        public float Current_Phasor_X_1st { get; set; }

        /// <summary>
        /// Current Y phasor [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._1)]
        public float Current_Phasor_Y_1st { get; set; }

        /// <summary>
        /// Crest factor [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder._1)]
        public float Crest_Factor_1st { get; set; }

        /// <summary>
        /// Current K factor [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.K, Feeder._1)]
        public float K_Factor_1st { get; set; }


        /// <summary>
        /// Active power [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.P, Feeder._1)]
        public float KW_1st { get; set; }

        /// <summary>
        /// Reactive power [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder._1)]
        public float KVAR_1st { get; set; }

        /// <summary>
        /// Apparent power [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.S, Feeder._1)]
        public float KVA_1st { get; set; }

        /// <summary>
        /// Active energy (received) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._1)]
        public int KWh_Received_1st { get; set; }

        /// <summary>
        /// Active energy (delivered) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._1)]
        public int KWh_Delivered_1st { get; set; }

        /// <summary>
        /// Active energy (sum) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._1)]
        public int KWh_Sum_1st { get; set; }

        /// <summary>
        /// Active energy (net) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.NET, Feeder._1)]
        public int KWh_Net_1st { get; set; }

        
        /// <summary>
        /// Reactive energy (received) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC, Feeder._1)]
        public int KVARh_Received_1st { get; set; }

        /// <summary>
        /// Reactive energy (delivered) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._1)]
        public int KVARh_Delivered_1st { get; set; }

        /// <summary>
        /// Reactive energy (sum) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.SUM, Feeder._1)]
        public int KVARh_Sum_1st { get; set; }

        /// <summary>
        /// Reactive energy (net) [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.NET, Feeder._1)]
        public int KVARh_Net_1st { get; set; }


        /// <summary>
        /// Apparent energy [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.SE, Feeder._1)]
        public int KVAh_1st { get; set; }


        /// <summary>
        /// Active power demand [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder._1)]
        public float Demand_KW_1st { get; set; }

        /// <summary>
        /// Predicted active power demand [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder._1)]
        public float Demand_KW_Prediction_1st { get; set; }

        /// <summary>
        /// Current demand [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder._1)]
        public float Demand_Current_1st { get; set; }

        /// <summary>
        /// Predicted current demand [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder._1)]
        public float Demand_Current_Prediction_1st { get; set; }

        
        /// <summary>
        /// Power factor [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder._1)]
        public float Power_Factor_1st { get; set; }

        /// <summary>
        /// Phase at which power factor is measured [1st feeder]
        /// </summary>
        public MeasuredPhaseType Phase_1st { get; set; }

        /// <summary>
        /// Power factor sign [1st feeder]
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._1)]
        public MeasuredPFSign2 Power_Factor_Sign_1st { get; set; }

        /// <summary>
        /// Current [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.I, Feeder._2)]
        public float Current_2nd { get; set; }

        /// <summary>
        /// Fundamental current [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.IFund, Feeder._2)]
        public float Fundamental_Current_2nd { get; set; }

        /// <summary>
        /// Current THD-F [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.IThd, Feeder._2)]
        public float Current_THD_2nd { get; set; }

        /// <summary>
        /// Current TDD [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.ITdd, Feeder._2)]
        public float Current_TDD_2nd { get; set; }

        /// <summary>
        /// Current X phasor [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder._2)]
        public float Current_Phasor_X_2nd { get; set; }

        /// <summary>
        /// Current Y phasor [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder._2)]
        public float Current_Phasor_Y_2nd { get; set; }

        /// <summary>
        /// Crest factor [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.Crest, Feeder._2)]
        public float Crest_Factor_2nd { get; set; }

        /// <summary>
        /// Current K factor [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.K, Feeder._2)]
        public float K_Factor_2nd { get; set; }


        /// <summary>
        /// Active power [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.P, Feeder._2)]
        public float KW_2nd { get; set; }

        /// <summary>
        /// Reactive power [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.Q, Feeder._2)]
        public float KVAR_2nd { get; set; }

        /// <summary>
        /// Apparent power [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.S, Feeder._2)]
        public float KVA_2nd { get; set; }

        /// <summary>
        /// Active energy (received) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.REC, Feeder._2)]
        public int KWh_Received_2nd { get; set; }

        /// <summary>
        /// Active energy (delivered) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.DEL, Feeder._2)]
        public int KWh_Delivered_2nd { get; set; }

        /// <summary>
        /// Active energy (sum) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.SUM, Feeder._2)]
        public int KWh_Sum_2nd { get; set; }

        /// <summary>
        /// Active energy (net) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PE, Trait.NET, Feeder._2)]
        public int KWh_Net_2nd { get; set; }


        /// <summary>
        /// Reactive energy (received) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.REC, Feeder._2)]
        public int KVARh_Received_2nd { get; set; }

        /// <summary>
        /// Reactive energy (delivered) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.DEL, Feeder._2)]
        public int KVARh_Delivered_2nd { get; set; }

        /// <summary>
        /// Reactive energy (sum) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.SUM, Feeder._2)]
        public int KVARh_Sum_2nd { get; set; }

        /// <summary>
        /// Reactive energy (net) [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.QE, Trait.NET, Feeder._2)]
        public int KVARh_Net_2nd { get; set; }


        /// <summary>
        /// Apparent energy [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.SE, Feeder._2)]
        public int KVAh_2nd { get; set; }


        /// <summary>
        /// Active power demand [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Feeder._2)]
        public float Demand_KW_2nd { get; set; }

        /// <summary>
        /// Predicted active power demand [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PDemand, Trait.Pred, Feeder._2)]
        public float Demand_KW_Prediction_2nd { get; set; }

        /// <summary>
        /// Current demand [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.IDemand, Feeder._2)]
        public float Demand_Current_2nd { get; set; }

        /// <summary>
        /// Predicted current demand [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.IDemand, Trait.Pred, Feeder._2)]
        public float Demand_Current_Prediction_2nd { get; set; }


        /// <summary>
        /// Power factor [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PF, Feeder._2)]
        public float Power_Factor_2nd { get; set; }

        /// <summary>
        /// Phase at which power factor is measured [2nd feeder]
        /// </summary>
        public MeasuredPhaseType Phase_2nd { get; set; }

        /// <summary>
        /// Power factor sign [2nd feeder]
        /// </summary>
        [MeasDefinition(Domain.PF, Trait.Status, Feeder._2)]
        public MeasuredPFSign2 Power_Factor_Sign_2nd { get; set; }

        /// <summary>
        /// Zero-cross-detected current
        /// </summary>
        [MeasDefinition(Domain.Z)]
        public float ZCT_Current { get; set; }
        
        #endregion

        #region Extended properties

        /// <summary>
        /// Value indiciating whether leakage over current condition has detected
        /// </summary>
        public bool Leakage_Over_Current_Detected { get; set; }

        #endregion
    }

    /// <summary>
    /// Data container for storing IDC-8I's measured data
    /// </summary> 
    public sealed class MeasuredDataIDC : MeasuredDataSubunit {
        /// <summary>
        /// The port indication to the channel #1
        /// </summary>
        public float Channel_1_Port { get; set; }

        /// <summary>
        /// The value within the channel #1 after converted
        /// </summary>
        public float Channel_1_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #2
        /// </summary>
        public float Channel_2_Port { get; set; }

        /// <summary>
        /// The value within the channel #2 after converted
        /// </summary>
        public float Channel_2_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #3
        /// </summary>
        public float Channel_3_Port { get; set; }

        /// <summary>
        /// The value within the channel #3 after converted
        /// </summary>
        public float Channel_3_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #4
        /// </summary>
        public float Channel_4_Port { get; set; }

        /// <summary>
        /// The value within the channel #4 after converted
        /// </summary>
        public float Channel_4_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #5
        /// </summary>
        public float Channel_5_Port { get; set; }

        /// <summary>
        /// The value within the channel #5 after converted
        /// </summary>
        public float Channel_5_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #6
        /// </summary>
        public float Channel_6_Port { get; set; }

        /// <summary>
        /// The value within the channel #6 after converted
        /// </summary>
        public float Channel_6_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #7
        /// </summary>
        public float Channel_7_Port { get; set; }

        /// <summary>
        /// The value within the channel #7 after converted
        /// </summary>
        public float Channel_7_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #8
        /// </summary>
        public float Channel_8_Port { get; set; }

        /// <summary>
        /// The value within the channel #8 after converted
        /// </summary>
        public float Channel_8_Conv { get; set; }
    }

    /// <summary>
    /// Data container for storing DO-8P's measured data
    /// </summary>
    public sealed class MeasuredDataDO : MeasuredDataSubunit {
        /// <summary>
        /// The current status of pulse-out in the channel #1
        /// </summary>
        public ushort Channel_1_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #1
        /// </summary>
        public ushort Channel_1_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #1
        /// </summary>
        public ushort Channel_1_Rem_Pulse { get; set; }


        /// <summary>
        /// The current status of pulse-out in the channel #2
        /// </summary>
        public ushort Channel_2_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #2
        /// </summary>
        public ushort Channel_2_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #2
        /// </summary>
        public ushort Channel_2_Rem_Pulse { get; set; }

        
        /// <summary>
        /// The current status of pulse-out in the channel #3
        /// </summary>
        public ushort Channel_3_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #3
        /// </summary>
        public ushort Channel_3_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #3
        /// </summary>
        public ushort Channel_3_Rem_Pulse { get; set; }


        /// <summary>
        /// The current status of pulse-out in the channel #4
        /// </summary>
        public ushort Channel_4_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #4
        /// </summary>
        public ushort Channel_4_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #4
        /// </summary>
        public ushort Channel_4_Rem_Pulse { get; set; }


        /// <summary>
        /// The current status of pulse-out in the channel #5
        /// </summary>
        public ushort Channel_5_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #5
        /// </summary>
        public ushort Channel_5_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #5
        /// </summary>
        public ushort Channel_5_Rem_Pulse { get; set; }


        /// <summary>
        /// The current status of pulse-out in the channel #6
        /// </summary>
        public ushort Channel_6_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #6
        /// </summary>
        public ushort Channel_6_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #6
        /// </summary>
        public ushort Channel_6_Rem_Pulse { get; set; }


        /// <summary>
        /// The current status of pulse-out in the channel #7
        /// </summary>
        public ushort Channel_7_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #7
        /// </summary>
        public ushort Channel_7_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #7
        /// </summary>
        public ushort Channel_7_Rem_Pulse { get; set; }


        /// <summary>
        /// The current status of pulse-out in the channel #8
        /// </summary>
        public ushort Channel_8_Status { get; set; }

        /// <summary>
        /// Number of pules to output in the channel #8
        /// </summary>
        public ushort Channel_8_Num_Pulse { get; set; }

        /// <summary>
        /// Number of pules remained to output in the channel #8
        /// </summary>
        public ushort Channel_8_Rem_Pulse { get; set; }
    }

    /// <summary>
    /// Data container for storing DCM's measured data
    /// </summary>
    public sealed class MeasuredDataDCM : MeasuredDataSubunit, IMeasuredDataInfo {
        /// <summary>
        /// DC voltage
        /// </summary>
        public float DCVoltage { get; set; }

        /// <summary>
        /// DC current
        /// </summary>
        public float DCCurrent { get; set; }

        /// <summary>
        /// DC power
        /// </summary>
        public float DCPower { get; set; }

        /// <summary>
        /// DC energy
        /// </summary>
        public int DCEnergy { get; set; }

        /// <summary>
        /// DC input terminal temperature
        /// </summary>
        public float Temperature { get; set; }

        /// <summary>
        /// -1 pole (positive) terminal potential difference to the ground
        /// </summary>
        public float CapPositive { get; set; }

        /// <summary>
        /// +1 pole (negative) terminal potential difference to the ground
        /// </summary>
        public float CapNegative { get; set; }

        /// <summary>
        /// -1 pole (positive) terminal maximum potential difference
        /// </summary>
        public float CapPosMax { get; set; }

        /// <summary>
        /// -1 pole (positive) terminal minimum potential difference
        /// </summary>
        public float CapPosMin { get; set; }

        /// <summary>
        /// -1 pole (positive) terminal average potential difference
        /// </summary> 
        public float CapPosAvg { get; set; }

        /// <summary>
        /// +1 pole (negative) terminal maximum potential difference
        /// </summary>
        public float CapNegMax { get; set; }

        /// <summary>
        /// +1 pole (negative) terminal minimum potential difference
        /// </summary>
        public float CapNegMin { get; set; }

        /// <summary>
        /// +1 pole (negative) terminal average potential difference
        /// </summary>
        public float CapNegAvg { get; set; }

        /// <summary>
        /// Between -1 and +1 pole terminal maximum potential difference
        /// </summary>
        public float VoltMax { get; set; }

        /// <summary>
        /// Between -1 and +1 pole terminal minimum potential difference
        /// </summary>
        public float VoltMin { get; set; }

        /// <summary>
        /// Between -1 and +1 pole terminal average potential difference
        /// </summary>
        public float VoltAvg { get; set; }

        /// <summary>
        /// -1 pole terminal maximum current value
        /// </summary>
        public float CurrPosMax { get; set; }

        /// <summary>
        /// -1 pole terminal average current value
        /// </summary>
        public float CurrPosAvg { get; set; }

        /// <summary>
        /// Cycle count of discharge on/off
        /// </summary>
        public float CntCycle { get; set; }

        /// <summary>
        /// Energy totalization status flag bit
        /// </summary>
        public EnergyValidityDCM EnergyValidity { get; set; }

        /// <summary>
        /// DC energy received
        /// </summary>
        public int DCEnergyReceived { get; set; }

        /// <summary>
        /// DC energy delivered
        /// </summary>
        public int DCEnergyDelivered { get; set; }

        /// <summary>
        /// DC energy sum
        /// </summary>
        public int DCEnergySum { get; set; }

        /// <summary>
        /// Reserved
        /// </summary>
        public ushort[] Reserved { get; set; }

        /// <summary>
        /// DC measurement / state value
        /// </summary>
        public ushort StateValue { get; set; }

        /// <summary>
        /// Number of output pulse
        /// </summary>
        public ushort NumberOfOutputPulse { get; set; }

        /// <summary>
        /// Number of outputable pulse
        /// </summary>
        public ushort NumberOfRemnantPulse { get; set; }

        /// <summary>
        /// DC voltage type code
        /// </summary>
        public ushort DCVoltageType { get; set; }

        /// <summary>
        /// DC voltage scale factor
        /// </summary>
        public float DCVoltageScale { get; set; }

        /// <summary>
        /// Number of valid data
        /// </summary>
        public ushort NumberOfValidData { get; set; }

        /// <summary>
        /// DC voltage data
        /// </summary>
        public short[] DCVoltageData { get; set; }

        /// <summary>
        /// DC current data
        /// </summary>
        public short[] DCCurrentData { get; set; }

        /// <summary>
        /// Event detection setting mode
        /// </summary>
        public EventDetectModeDCM EventDetectMode { get; set; }

        /// <summary>
        /// Provides information on additional measurement status, recording file index(es), and record occurrence(s)
        /// </summary>
        public MeasuredDataInfo Info { get; set; }
    }

    /// <summary>
    /// Data container for storing VDC-8P's measured data
    /// </summary>
    public sealed class MeasuredDataVDC : MeasuredDataSubunit {
        /// <summary>
        /// The port indication to the channel #1
        /// </summary>
        public float Channel_1_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #1
        /// </summary>
        public float Channel_1_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #2
        /// </summary>
        public float Channel_2_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #2
        /// </summary>
        public float Channel_2_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #3
        /// </summary>
        public float Channel_3_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #3
        /// </summary>
        public float Channel_3_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #4
        /// </summary>
        public float Channel_4_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #4
        /// </summary>
        public float Channel_4_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #5
        /// </summary>
        public float Channel_5_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #5
        /// </summary>
        public float Channel_5_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #6
        /// </summary>
        public float Channel_6_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #6
        /// </summary>
        public float Channel_6_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #7
        /// </summary>
        public float Channel_7_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #7
        /// </summary>
        public float Channel_7_Conv { get; set; }

        /// <summary>
        /// The port indication to the channel #8
        /// </summary>
        public float Channel_8_Port { get; set; }

        /// <summary>
        /// The converted value within the channel #8
        /// </summary>
        public float Channel_8_Conv { get; set; }
    }
    
    /// <summary>
    /// Represents the kind of base data container which abstracts sharing between each subunit
    /// </summary>
    public abstract class MeasuredDataSubunit : IMeasured {
        /// <summary>
        /// The unique number of subunit information which can be assigned by users themselves [1..16]
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// The kind of subunit
        /// </summary>
        public SubunitTypeInfo SubunitType { get; set; }

        /// <summary>
        /// The detailed type of subunit
        /// </summary>
        public ushort SubunitTypeDetail { get; set; }

        /// <summary>
        /// The port assigned which is the one of described in related manuals (ex. N1, N2, ...)
        /// </summary>
        public RJ12PortType? Port { get; set; }

        /// <summary>
        /// Gets a fullname of additional subunit
        /// </summary>
        public string FullName {
            get {
                // ushort.MaxValue in SubunitTypeDetail marks a missing detail code. In that case
                // the name falls back to the general subunit type, and the ID is padded to two
                // digits, for example 3 becomes "03".
                if (SubunitTypeDetail == ushort.MaxValue) {
                    return string.Format("A2350-{0} [{1:D2}]", SubunitType.ToDisplayString(), SubunitID);
                }
                else {
                    // When a detail code is present, the model name comes from it, and the ID is
                    // shown without padding.
                    return string.Format("A2350-{0} [{1}]", SubunitTypeTranslater.GetModelName(SubunitTypeDetail), SubunitID);
                }
            }
        }
    }

    /// <summary>
    /// Encapsulates user defined expression's measured values
    /// </summary>
    public class MeasuredUserExpr {
        /// <summary>
        /// The index of user expressions [1..256]
        /// </summary>
        public ushort Index { get; set; }

        /// <summary>
        /// The validity flag
        /// </summary> 
        public UserExprValidityType Validity { get; set; }
        
        /// <summary>
        /// Data type of value
        /// </summary>
        public UserExprDataType DataType { get; set; }

        /// <summary>
        /// Bytes value which can be interpreted as the value
        /// </summary>
        public byte[] BytesValue { get; set; }

        /// <summary>
        /// Eight bytes is the widest type decoded below, INT64, UINT64 or DOUBLE64. Narrower types
        /// read only the leading bytes.
        /// </summary>
        public MeasuredUserExpr() {
            BytesValue = new byte[8];
        }
        
        /// <summary>
        /// Interprets internal bytes value as exact data type defined previously
        /// </summary>
        /// <returns>The real value which can be retrieved with processing interpreting</returns>
        public object GetValue() {
            // Values are stored big-endian. Reversing the leading bytes suits BitConverter on
            // little-endian hosts such as Windows on x86. For example, INT16 bytes 0x01 0x02
            // decode to 258.
            switch(DataType) {
                case UserExprDataType.INT8:
                    // A single byte needs no reordering. unchecked reinterprets it as signed, so
                    // 0xFF gives -1.
                    return unchecked((sbyte)BytesValue[0]);

                case UserExprDataType.UINT8:
                    return BytesValue[0];

                case UserExprDataType.INT16:
                    // Take returns fewer bytes if BytesValue is shorter than the type width, and
                    // BitConverter then throws ArgumentException.
                    return BitConverter.ToInt16(BytesValue.Take(2).Reverse().ToArray(), 0);

                case UserExprDataType.UINT16:
                    return BitConverter.ToUInt16(BytesValue.Take(2).Reverse().ToArray(), 0);

                case UserExprDataType.INT32:
                    return BitConverter.ToInt32(BytesValue.Take(4).Reverse().ToArray(), 0);

                case UserExprDataType.UINT32:
                    return BitConverter.ToUInt32(BytesValue.Take(4).Reverse().ToArray(), 0);

                case UserExprDataType.INT64:
                    return BitConverter.ToInt64(BytesValue.Take(8).Reverse().ToArray(), 0);

                case UserExprDataType.UINT64:
                    return BitConverter.ToUInt64(BytesValue.Take(8).Reverse().ToArray(), 0);

                case UserExprDataType.FLOAT32:
                    return BitConverter.ToSingle(BytesValue.Take(4).Reverse().ToArray(), 0);

                case UserExprDataType.DOUBLE64:
                    return BitConverter.ToDouble(BytesValue.Take(8).Reverse().ToArray(), 0);

                // Unknown data types return DBNull.Value rather than throwing, so callers must
                // check for it before casting.
                default:
                    return DBNull.Value;
            }
        }
    }

    /// <summary>
    /// Provides the function of recording A2300's electrical measurements
    /// </summary>
    public sealed class RecordDataEld {
        /// <summary>
        /// Queue stack for holding measured datum in a given time
        /// </summary>
        private Queue<MeasuredData> _queue;

        /// <summary>
        /// The map for keeping occurrences associated with subunit ID
        /// </summary>
        private SortedList<ushort, RecordOccurrences> _occurrences;

        /// <summary>
        /// Gets a value indicatinge IP address assigned or zero for virtualized
        /// </summary>
        public string IPAddress { get; private set;  }

        /// <summary>
        /// Initializes instance of record
        /// </summary>
        /// <param name="addr">IP Address or zero for virtualized data</param>
        public RecordDataEld(string addr) {
            IPAddress = addr;
            _queue = new Queue<MeasuredData>();
            _occurrences = new SortedList<ushort, RecordOccurrences>();
        }

        /// <summary>
        /// Clears memory storage
        /// </summary>
        public void Clear() {
            // Clearing drops any pending events along with the buffered samples. A window that is
            // counting down is lost and not returned.
            _queue.Clear();
            _occurrences.Clear();
        }
        
        /// <summary>
        /// Checks whether occurrences conincidentally to satisfy the requirements
        /// </summary>
        /// <param name="info">The element of option information to apply record options</param>
        /// <param name="data">Measured data queeried which can be satisfied the requirements</param>
        public void CheckData(RecordInfoEld info, MeasuredData data) {
            // Nothing is queued while recording is disabled, so samples taken during that time
            // never appear in a saved window.
            if (info == null || !info.Enabled || data == null) return;

            // Ensures that memories to be initialized
            if (_queue == null) _queue = new Queue<MeasuredData>();
            if (_occurrences == null) _occurrences = new SortedList<ushort, RecordOccurrences>();

            // Saves measured data evenif restriction did not satisfyied
            _queue.Enqueue(data);
            // The queue keeps only the latest NumberToSave samples. This trimming happens before
            // any event checks, so every call adds to it, even when no subunit exceeds the
            // threshold. A NumberToSave of zero or less leaves the queue empty.
            while (_queue.Count > info.NumberToSave)
                _queue.Dequeue();

            // Gets lists of subunits that satisfied time occurrences requirements
            List<ushort> subunits = data.Subunits.OfType<MeasuredDataCT3P>()
                .Where(f => f.Zero_Sequence_Component_Current >= info.IResidualThreshold)
                .Select(f => f.SubunitID).ToList();

            // Clears flags which indicating subunit handling
            foreach (var kv in _occurrences)
                kv.Value.Handled = false;

            // Indexing or maintaining occurrences of CTs which establish the requirements on module
            RecordOccurrences occur;
            // A subunit gets an entry only the first time it exceeds the threshold. Entries are
            // never removed and are only reset, so the map grows to the set of subunits ever seen.
            foreach (var s in subunits) {
                if (!_occurrences.TryGetValue(s, out occur)) {
                    occur = new RecordOccurrences();
                    _occurrences.Add(s, occur);
                }
                // Counting stops once the entry is activated. The count therefore records the
                // length of the run that triggered it, and GetDataToSave marks only that run.
                if (!occur.Activated) occur.NumberOfOccurrence += 1;
                // Only the first matching sample of a run sets the start index. Later matches keep
                // it, so the marked range begins where the run began.
                if (!occur.IndexOfOccurrence.HasValue) occur.IndexOfOccurrence = data.Info.MeasuredDataIndex;
                occur.Handled = true;
            }

            // Updates record committing status on subunit according to condition to be set
            foreach (var kv in _occurrences) {
                RecordOccurrences ro = kv.Value;

                // Once activated, the entry counts down every call whether or not the threshold is
                // still exceeded. NumberOfOccurrence stays frozen because the increment above is
                // skipped while Activated.
                if (ro.Activated) {
                    ro.LeftAttempt -= 1;
                }
                else {
                    // An entry not matched in this call and not yet activated loses its streak, so
                    // only consecutive over-threshold samples count toward MinOccurrence.
                    if (!ro.Handled) { // Occurrence trying is not success
                        // Allocates given atempts and reset occurrence information
                        ro.IndexOfOccurrence = null;
                        ro.NumberOfOccurrence = 0;
                        ro.LeftAttempt = 0;
                    }
                    else {
                        // With the defaults, NumberToSave 32 and MinOccurrence 4 give LeftAttempt
                        // (32 - 4) / 2 = 14, so the entry waits 14 more calls before it can be
                        // saved. The samples after the event then fill roughly half of what the
                        // queue keeps.
                        if (ro.NumberOfOccurrence >= info.MinOccurrence) {
                            // MEMO: 앞뒤 and 같은 개념으로 앞의 중간값에 넣을 것을 다시 후보값으로 넣어둠
                            ro.LeftAttempt = (info.NumberToSave - info.MinOccurrence) / 2;
                            ro.Activated = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets data queued to be saved
        /// </summary>
        /// <returns>List of data queued to save</returns>
        public SortedList<ushort, List<RecordResultEld>> GetDataToSave() {
            // This returns null only when the map was never created, which the constructor
            // prevents. If nothing is ready, it returns an empty list.
            if (_occurrences == null)
                return null;

            // The result is keyed by subunit ID and holds only subunits whose window is complete
            // in this call.
            SortedList<ushort, List<RecordResultEld>> results = new SortedList<ushort, List<RecordResultEld>>();

            foreach (var occur in _occurrences) {
                var o = occur.Value;

                // An entry is collected only after its post-event countdown has reached zero.
                // Entries still counting down are left for a later call.
                if (o.Activated && o.LeftAttempt <= 0) {
                    List<int> indice = new List<int>();

                    // EXPR: MeasuredDataInfo.MeasuredDataIndex
                    if (o.IndexOfOccurrence != null)
                        indice = Enumerable.Range(o.IndexOfOccurrence.Value, o.NumberOfOccurrence).ToList();

                    // EXPR: MeasuredDataCT3P
                    List<RecordResultEld> subres = _queue.SelectMany(f => f.Subunits.Where(g => g.SubunitID == occur.Key))
                        .OfType<MeasuredDataCT3P>().Select(f => new RecordResultEld { Data = f, IsTarget = indice.Any(g => g == f.Info.MeasuredDataIndex) }).ToList();

                    // SortedList.Add throws on a duplicate key. Each occurrence key appears once
                    // per loop, so every key is added only once here.
                    results.Add(occur.Key, subres);

                    // Reset the value again
                    o.IndexOfOccurrence = null;
                    o.NumberOfOccurrence = 0;
                    o.LeftAttempt = 0;
                    o.Activated = false;
                }
            }
            return results;
        }

        #region RecordOccurrences
        /// <summary>
        /// Encapsulates record occurrences counter
        /// </summary>
        private sealed class RecordOccurrences {
            /// <summary>
            /// This is the MeasuredDataIndex of the first sample in the current run, or null when
            /// no run is being tracked.
            /// </summary>
            public int? IndexOfOccurrence {
                get;
                set;
            }

            /// <summary>
            /// This is the number of consecutive over-threshold samples. It is also used as the
            /// length of the marked index range.
            /// </summary>
            public int NumberOfOccurrence {
                get;
                set;
            }

            /// <summary>
            /// This is the number of calls left to wait after activation before the window can be
            /// saved.
            /// </summary>
            public int LeftAttempt {
                get;
                set;
            }

            public bool Activated {
                get;
                set;
            }

            /// <summary>
            /// This is set only for subunits that matched in the current CheckData call.
            /// </summary>
            public bool Handled {
                get;
                set;
            }

            /// <summary>
            /// A new entry starts idle. CheckData increments the count right after creating it, so
            /// a new entry always starts at one.
            /// </summary>
            public RecordOccurrences() {
                IndexOfOccurrence = null;
                NumberOfOccurrence = 0;
                LeftAttempt = 0;
                Activated = false;
                Handled = false;
            }
        }
        #endregion
    }

    #region RecordDataEld

    /// <summary>
    /// Encapsulates essential data used for ELD recording processing
    /// </summary>
    public sealed class RecordInfoEld {
        /// <summary>
        /// Gets a value indicating whether enables condition provism
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// Gets ths threshold of zero sequence current to evaluate it as event
        /// </summary>
        public float IResidualThreshold { get; set; }

        /// <summary>
        /// Gets how many times occurred for a given time evaluted as event
        /// </summary>
        public int MinOccurrence { get; set; }

        /// <summary>
        /// Gets counter unit to be saved
        /// </summary>
        public int NumberToSave { get; set; }

        public RecordInfoEld() {
            Enabled = false;
            // The defaults start with recording off. An event needs 4 consecutive samples at or
            // above 0.03 in zero-sequence current, and 32 samples are kept in the window.
            IResidualThreshold = 0.03f;
            MinOccurrence = 4;
            NumberToSave = 32;
        }
    }

    /// <summary>
    /// Encapsulates essential data for checking record ELD data
    /// </summary>
    public sealed class RecordResultEld {
        /// <summary>
        /// Whether the result is target to be saved
        /// </summary>
        public bool IsTarget { get; set; }

        /// <summary>
        /// Measured data to save
        /// </summary>
        public MeasuredDataCT3P Data { get; set; }
    }
    #endregion
}
