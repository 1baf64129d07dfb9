/*
 * Peak view for a PT subunit, holding a Validity cell and, for each measured quantity, a cell for
 * its peak and one for that peak's timestamp. Maximums cover the phase and line voltages and their
 * averages, per-phase THD, four unbalance figures, temperature and zero-sequence voltage. Minimums
 * cover only the voltages, their averages and zero-sequence voltage, so THD, unbalance and
 * temperature have no Min cells. Unlike the other peak views, it has no SubunitID or SubunitType
 * cell. It declares no code of its own.
 */
using System.Windows.Forms;




namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakPT : Watchable<Modbus.A2300.Measured.Peak.MeasuredPeakPT>
    {
        public XObject Validity { get; set; }


        /// <summary>
        /// Seventeen maximums: A, B and C with their LN average, AB, BC and CA with their LL
        /// average, three THD values, four unbalance values, temperature and zero-sequence voltage.
        /// </summary>
        public XObject Voltage_A_Max { get; set; }
        public XObject Voltage_B_Max { get; set; }
        public XObject Voltage_C_Max { get; set; }
        public XObject Voltage_LN_Average_Max { get; set; }
        public XObject Voltage_AB_Max { get; set; }
        public XObject Voltage_BC_Max { get; set; }
        public XObject Voltage_CA_Max { get; set; }
        public XObject Voltage_LL_Average_Max { get; set; }
        public XObject Voltage_THD_A_Max { get; set; }
        public XObject Voltage_THD_B_Max { get; set; }
        public XObject Voltage_THD_C_Max { get; set; }
        public XObject Voltage_LN_Unbalance_Max { get; set; }
        public XObject Voltage_LL_Unbalance_Max { get; set; }
        public XObject Voltage_U0_Unbalance_Max { get; set; }
        public XObject Voltage_U2_Unbalance_Max { get; set; }
        public XObject Temperature_Max { get; set; }
        public XObject Zero_Sequence_Component_Voltage_Max { get; set; }
        

        /// <summary>
        /// Nine minimums: the first eight voltage maximums' counterparts plus zero-sequence
        /// voltage.
        /// </summary>
        public XObject Voltage_A_Min { get; set; }
        public XObject Voltage_B_Min { get; set; }
        public XObject Voltage_C_Min { get; set; }
        public XObject Voltage_LN_Average_Min { get; set; }
        public XObject Voltage_AB_Min { get; set; }
        public XObject Voltage_BC_Min { get; set; }
        public XObject Voltage_CA_Min { get; set; }
        public XObject Voltage_LL_Average_Min { get; set; }
        public XObject Zero_Sequence_Component_Voltage_Min { get; set; }


        /// <summary>
        /// One timestamp for each of the seventeen maximums, in the same order.
        /// </summary>
        public XObject Voltage_A_Max_Timestamp { get; set; }
        public XObject Voltage_B_Max_Timestamp { get; set; }
        public XObject Voltage_C_Max_Timestamp { get; set; }
        public XObject Voltage_LN_Average_Max_Timestamp { get; set; }
        public XObject Voltage_AB_Max_Timestamp { get; set; }
        public XObject Voltage_BC_Max_Timestamp { get; set; }
        public XObject Voltage_CA_Max_Timestamp { get; set; }
        public XObject Voltage_LL_Average_Max_Timestamp { get; set; }
        public XObject Voltage_THD_A_Max_Timestamp { get; set; }
        public XObject Voltage_THD_B_Max_Timestamp { get; set; }
        public XObject Voltage_THD_C_Max_Timestamp { get; set; }
        public XObject Voltage_LN_Unbalance_Max_Timestamp { get; set; }
        public XObject Voltage_LL_Unbalance_Max_Timestamp { get; set; }
        public XObject Voltage_U0_Unbalance_Max_Timestamp { get; set; }
        public XObject Voltage_U2_Unbalance_Max_Timestamp { get; set; }
        public XObject Temperature_Max_Timestamp { get; set; }
        public XObject Zero_Sequence_Component_Voltage_Max_Timestamp { get; set; }


        /// <summary>
        /// One timestamp for each of the nine minimums, in the same order.
        /// </summary>
        public XObject Voltage_A_Min_Timestamp { get; set; }
        public XObject Voltage_B_Min_Timestamp { get; set; }
        public XObject Voltage_C_Min_Timestamp { get; set; }
        public XObject Voltage_LN_Average_Min_Timestamp { get; set; }
        public XObject Voltage_AB_Min_Timestamp { get; set; }
        public XObject Voltage_BC_Min_Timestamp { get; set; }
        public XObject Voltage_CA_Min_Timestamp { get; set; }
        public XObject Voltage_LL_Average_Min_Timestamp { get; set; }
        public XObject Zero_Sequence_Component_Voltage_Min_Timestamp { get; set; }
    }
}
