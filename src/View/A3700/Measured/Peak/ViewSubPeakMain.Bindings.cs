/*
 * Fills the panels of the A3700 measured-peak view with recorded highs, lows and demand peaks.
 * Each call ties one text property of a panel control to the Parameter of one ViewSource entry,
 * through a parser chosen for that kind of quantity. The upper texts (Text1 to Text4) carry the
 * values, and the lower texts (TextUnder1 to TextUnder4) carry the timestamp of the same entry.
 * The parsers are built once per load and shared by every binding that passes them. The header
 * labels are coloured last, and base.OnLoad runs only after all of this setup.
 */
#region Using

using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

#endregion

namespace LanvoNix.View.A3700.Measured.Peak
{
    public partial class ViewSubPeakMain : UserControl
    {
        /// <summary>
        /// Does all binding work in OnLoad rather than the constructor, so the designer-built child
        /// controls (uq panels and ul headers) already exist when they are referenced. The method
        /// has no early exit. Every binding below is registered before base.OnLoad raises the Load
        /// event. Code that handles Load on this control can therefore count on every panel being
        /// wired.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Parsers:
            ProviderSingle pVoltageTHD = new ProviderSingle(1);
            // Parsers are local instances that are reused. A change to one, for example the
            // constructor argument 3 here, affects every binding that passes the same variable:
            // crest factor and K factor for pAutoRange. pVoltageTHD (constructed with 1 just
            // above) is shared far more widely than its name suggests, as the later comments show.
            ProviderSingleAuto pAutoRange = new ProviderSingleAuto(3);
            // Uses the parameterless constructor with UseNegative set to false. It serves
            // voltages, currents, residual values and demand current. Its only visible difference
            // from pKW below is the missing constructor argument. Switching a current binding to
            // pKW therefore changes its format while keeping the same UseNegative setting.
            ProviderSingleStdPrefix pRoundExponent = new ProviderSingleStdPrefix { UseNegative = false };
            // Same type as pRoundExponent and also UseNegative = false, but built with the
            // argument 3. It is used for every kW, kVAR and kVA binding, both for the peaks and
            // for the demand peaks.
            ProviderSingleStdPrefix pKW = new ProviderSingleStdPrefix(3) { UseNegative = false };
            // This single instance formats every TextUnder binding in the file. These are the
            // timestamp entries, all named with the _Timestamp suffix. A new row that needs a
            // timestamp should reuse it rather than build another one.
            ProviderUint2Timespan pTimespan = new ProviderUint2Timespan();
            #region Load

            // The column layout of the four-column panels is Text1, Text2 and Text3 for phases (or
            // line pairs AB, BC, CA here) and Text4 for the average or total. The same positions
            // are used by TextUnder1 to TextUnder4 further down for the matching timestamps.
            // Keeping value and timestamp indexes aligned is what puts each time under its value.
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.Text1, ViewSource.Voltage_LL_AB_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.Text2, ViewSource.Voltage_LL_BC_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.Text3, ViewSource.Voltage_LL_CA_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.Text4, ViewSource.Voltage_LL_Average_Max,
                                  s => s.Parameter, pRoundExponent);
            // uqVLLMin mirrors uqVLLMax with the _Min entries. Both use pRoundExponent, so highs
            // and lows of line-to-line voltage are formatted the same way.
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.Text1, ViewSource.Voltage_LL_AB_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.Text2, ViewSource.Voltage_LL_BC_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.Text3, ViewSource.Voltage_LL_CA_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.Text4, ViewSource.Voltage_LL_Average_Min,
                                  s => s.Parameter, pRoundExponent);
            
            // Line-to-neutral voltages follow the same four-column pattern as line-to-line: phases
            // A, B, C, then Average in Text4. Max and min again share pRoundExponent.
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.Text1, ViewSource.Voltage_LN_A_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.Text2, ViewSource.Voltage_LN_B_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.Text3, ViewSource.Voltage_LN_C_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.Text4, ViewSource.Voltage_LN_Average_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.Text1, ViewSource.Voltage_LN_A_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.Text2, ViewSource.Voltage_LN_B_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.Text3, ViewSource.Voltage_LN_C_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.Text4, ViewSource.Voltage_LN_Average_Min,
                                  s => s.Parameter, pRoundExponent);
            
            // uqVThd has only three value columns bound (phases A, B, C). Text4 is never assigned
            // here, and neither is TextUnder4 in the timestamp block. Any fourth column on this
            // panel stays at whatever the designer gave it.
            BizBinding.AddBindingWithEvents(uqVThd, f => f.Text1, ViewSource.Voltage_THD_A_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqVThd, f => f.Text2, ViewSource.Voltage_THD_B_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqVThd, f => f.Text3, ViewSource.Voltage_THD_C_Max,
                                  s => s.Parameter, pVoltageTHD);
            
            // The unbalance values are percentage-like quantities, and they reuse pVoltageTHD
            // rather than a parser of their own. Only _Max entries exist for unbalance: LN, LL, U0
            // and U2 take Text1 to Text4 in that order.
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text1, ViewSource.Voltage_LN_Unbalance_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text2, ViewSource.Voltage_LL_Unbalance_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text3, ViewSource.Voltage_U0_Unbalance_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.Text4, ViewSource.Voltage_U2_Unbalance_Max,
                                  s => s.Parameter, pVoltageTHD);
            
            // Residual voltage and frequency are two-column panels. Text1 holds the maximum and
            // Text2 the minimum, so on these panels the column index means max or min rather than
            // phase. Their timestamps follow the same rule in TextUnder1 and TextUnder2.
            BizBinding.AddBindingWithEvents(uqVResidual, f => f.Text1, ViewSource.ResidualVoltage_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqVResidual, f => f.Text2, ViewSource.ResidualVoltage_Min,
                                  s => s.Parameter, pRoundExponent);
            // Frequency is formatted with pVoltageTHD, not pRoundExponent. That is the same parser
            // used for THD, unbalance and temperature.
            BizBinding.AddBindingWithEvents(uqFrequency, f => f.Text1, ViewSource.Frequency_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqFrequency, f => f.Text2, ViewSource.Frequency_Min,
                                  s => s.Parameter, pVoltageTHD);
            // Temperature has only a maximum, so only Text1 (and TextUnder1 in the timestamp
            // block) is bound on uqTemp.
            BizBinding.AddBindingWithEvents(uqTemp, f => f.Text1, ViewSource.Temperature_Max,
                                  s => s.Parameter, pVoltageTHD);
            
            // Phase currents use the same four-column A, B, C, Average layout as the voltages.
            // They use pRoundExponent, which the demand current panel near the end also uses, so
            // instantaneous and demand current read alike.
            BizBinding.AddBindingWithEvents(uqIMax, f => f.Text1, ViewSource.Current_A_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIMax, f => f.Text2, ViewSource.Current_B_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIMax, f => f.Text3, ViewSource.Current_C_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIMax, f => f.Text4, ViewSource.Current_Average_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.Text1, ViewSource.Current_A_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.Text2, ViewSource.Current_B_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.Text3, ViewSource.Current_C_Min,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.Text4, ViewSource.Current_Average_Min,
                                  s => s.Parameter, pRoundExponent);
            
            // Current THD and TDD are separate three-column panels (A, B, C) that both use
            // pVoltageTHD. Like uqVThd, neither binds a fourth column.
            BizBinding.AddBindingWithEvents(uqIThd, f => f.Text1, ViewSource.Current_THD_A_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqIThd, f => f.Text2, ViewSource.Current_THD_B_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqIThd, f => f.Text3, ViewSource.Current_THD_C_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.Text1, ViewSource.Current_TDD_A_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.Text2, ViewSource.Current_TDD_B_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.Text3, ViewSource.Current_TDD_C_Max,
                                  s => s.Parameter, pVoltageTHD);
            
            // Current unbalance has three entries, unlike the four of voltage unbalance. There is
            // no LN/LL split, so Text1 is the plain unbalance value, and Text2 and Text3 are the
            // U0 and U2 variants.
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.Text1, ViewSource.Current_Unbalance_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.Text2, ViewSource.Current_U0_Unbalance_Max,
                                  s => s.Parameter, pVoltageTHD);
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.Text3, ViewSource.Current_U2_Unbalance_Max,
                                  s => s.Parameter, pVoltageTHD);
            
            // Residual current follows the two-column max/min layout used by residual voltage,
            // with the same pRoundExponent parser.
            BizBinding.AddBindingWithEvents(uqIResidual, f => f.Text1, ViewSource.ResidualCurrent_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIResidual, f => f.Text2, ViewSource.ResidualCurrent_Min,
                                  s => s.Parameter, pRoundExponent);
            
            // Crest factor and K factor are the only users of pAutoRange. Both are three-column
            // panels holding per-phase maxima only.
            BizBinding.AddBindingWithEvents(uqCrest, f => f.Text1, ViewSource.Crest_Factor_A_Max,
                                  s => s.Parameter, pAutoRange);
            BizBinding.AddBindingWithEvents(uqCrest, f => f.Text2, ViewSource.Crest_Factor_B_Max,
                                  s => s.Parameter, pAutoRange);
            BizBinding.AddBindingWithEvents(uqCrest, f => f.Text3, ViewSource.Crest_Factor_C_Max,
                                  s => s.Parameter, pAutoRange);
            
            BizBinding.AddBindingWithEvents(uqK, f => f.Text1, ViewSource.K_Factor_A_Max,
                                  s => s.Parameter, pAutoRange);
            BizBinding.AddBindingWithEvents(uqK, f => f.Text2, ViewSource.K_Factor_B_Max,
                                  s => s.Parameter, pAutoRange);
            BizBinding.AddBindingWithEvents(uqK, f => f.Text3, ViewSource.K_Factor_C_Max,
                                  s => s.Parameter, pAutoRange);
            
            // Active, reactive and apparent power peaks all go through pKW. Each panel is four
            // columns, phases A, B, C and Total. The minimum counterparts (uqPMin, uqQMin, uqSMin)
            // get their values bound much further down, after the timestamp block.
            BizBinding.AddBindingWithEvents(uqPMax, f => f.Text1, ViewSource.KW_A_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPMax, f => f.Text2, ViewSource.KW_B_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPMax, f => f.Text3, ViewSource.KW_C_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPMax, f => f.Text4, ViewSource.KW_Total_Max,
                                  s => s.Parameter, pKW);
            // Reactive power follows the same A, B, C, Total order as active power on uqPMax. A
            // layout change on one panel usually has to be repeated on the other.
            BizBinding.AddBindingWithEvents(uqQMax, f => f.Text1, ViewSource.KVAR_A_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQMax, f => f.Text2, ViewSource.KVAR_B_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQMax, f => f.Text3, ViewSource.KVAR_C_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQMax, f => f.Text4, ViewSource.KVAR_Total_Max,
                                  s => s.Parameter, pKW);
            // Apparent power peaks complete the power maximum group bound with pKW.
            BizBinding.AddBindingWithEvents(uqSMax, f => f.Text1, ViewSource.KVA_A_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSMax, f => f.Text2, ViewSource.KVA_B_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSMax, f => f.Text3, ViewSource.KVA_C_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSMax, f => f.Text4, ViewSource.KVA_Total_Max,
                                  s => s.Parameter, pKW);
            
            // Power factor values do not use any of the local parsers. They go through
            // _ConstantsMeas.ConvPowerFactor, a shared member, so changing power factor formatting
            // means changing it there, where it affects every view that uses it. The minimum panel
            // uqPfMin at the end uses the same converter.
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.Text1, ViewSource.Power_Factor_A_Max,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.Text2, ViewSource.Power_Factor_B_Max,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.Text3, ViewSource.Power_Factor_C_Max,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.Text4, ViewSource.Power_Factor_Total_Max,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);

            // From here on every binding targets a TextUnder property with a _Timestamp entry and
            // pTimespan. Panel by panel this block repeats the value bindings above, with the same
            // index for the same phase. Adding a value column means adding both a Text binding and
            // its TextUnder partner.
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.TextUnder1, ViewSource.Voltage_LL_AB_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.TextUnder2, ViewSource.Voltage_LL_BC_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.TextUnder3, ViewSource.Voltage_LL_CA_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLLMax, f => f.TextUnder4, ViewSource.Voltage_LL_Average_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.TextUnder1, ViewSource.Voltage_LL_AB_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.TextUnder2, ViewSource.Voltage_LL_BC_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.TextUnder3, ViewSource.Voltage_LL_CA_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLLMin, f => f.TextUnder4, ViewSource.Voltage_LL_Average_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.TextUnder1, ViewSource.Voltage_LN_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.TextUnder2, ViewSource.Voltage_LN_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.TextUnder3, ViewSource.Voltage_LN_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLNMax, f => f.TextUnder4, ViewSource.Voltage_LN_Average_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.TextUnder1, ViewSource.Voltage_LN_A_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.TextUnder2, ViewSource.Voltage_LN_B_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.TextUnder3, ViewSource.Voltage_LN_C_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVLNMin, f => f.TextUnder4, ViewSource.Voltage_LN_Average_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            // Only three timestamps are bound for uqVThd, matching its three value columns.
            BizBinding.AddBindingWithEvents(uqVThd, f => f.TextUnder1, ViewSource.Voltage_THD_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVThd, f => f.TextUnder2, ViewSource.Voltage_THD_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVThd, f => f.TextUnder3, ViewSource.Voltage_THD_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            // The unbalance timestamps keep the value order: LN, LL, U0, U2 in TextUnder1 to
            // TextUnder4.
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.TextUnder1, ViewSource.Voltage_LN_Unbalance_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.TextUnder2, ViewSource.Voltage_LL_Unbalance_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.TextUnder3, ViewSource.Voltage_U0_Unbalance_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVUnbal, f => f.TextUnder4, ViewSource.Voltage_U2_Unbalance_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            // On the two-column panels, TextUnder1 is the time of the maximum and TextUnder2 the
            // time of the minimum. uqTemp gets only TextUnder1.
            BizBinding.AddBindingWithEvents(uqVResidual, f => f.TextUnder1, ViewSource.ResidualVoltage_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqVResidual, f => f.TextUnder2, ViewSource.ResidualVoltage_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqFrequency, f => f.TextUnder1, ViewSource.Frequency_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqFrequency, f => f.TextUnder2, ViewSource.Frequency_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqTemp, f => f.TextUnder1, ViewSource.Temperature_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            // Current max and min timestamps follow the four-column phase layout of their values.
            BizBinding.AddBindingWithEvents(uqIMax, f => f.TextUnder1, ViewSource.Current_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIMax, f => f.TextUnder2, ViewSource.Current_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIMax, f => f.TextUnder3, ViewSource.Current_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIMax, f => f.TextUnder4, ViewSource.Current_Average_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.TextUnder1, ViewSource.Current_A_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.TextUnder2, ViewSource.Current_B_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.TextUnder3, ViewSource.Current_C_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIMin, f => f.TextUnder4, ViewSource.Current_Average_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            BizBinding.AddBindingWithEvents(uqIThd, f => f.TextUnder1, ViewSource.Current_THD_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIThd, f => f.TextUnder2, ViewSource.Current_THD_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIThd, f => f.TextUnder3, ViewSource.Current_THD_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.TextUnder1, ViewSource.Current_TDD_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.TextUnder2, ViewSource.Current_TDD_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.TextUnder3, ViewSource.Current_TDD_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.TextUnder1, ViewSource.Current_Unbalance_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.TextUnder2, ViewSource.Current_U0_Unbalance_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.TextUnder3, ViewSource.Current_U2_Unbalance_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            BizBinding.AddBindingWithEvents(uqIResidual, f => f.TextUnder1, ViewSource.ResidualCurrent_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIResidual, f => f.TextUnder2, ViewSource.ResidualCurrent_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            // Crest and K factor timestamps cover phases A, B and C only.
            BizBinding.AddBindingWithEvents(uqCrest, f => f.TextUnder1, ViewSource.Crest_Factor_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqCrest, f => f.TextUnder2, ViewSource.Crest_Factor_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqCrest, f => f.TextUnder3, ViewSource.Crest_Factor_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            BizBinding.AddBindingWithEvents(uqK, f => f.TextUnder1, ViewSource.K_Factor_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqK, f => f.TextUnder2, ViewSource.K_Factor_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqK, f => f.TextUnder3, ViewSource.K_Factor_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            // Power maximum timestamps cover uqPMax, uqQMax and uqSMax in A, B, C, Total order,
            // and then the power factor maximum timestamps.
            BizBinding.AddBindingWithEvents(uqPMax, f => f.TextUnder1, ViewSource.KW_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPMax, f => f.TextUnder2, ViewSource.KW_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPMax, f => f.TextUnder3, ViewSource.KW_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPMax, f => f.TextUnder4, ViewSource.KW_Total_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMax, f => f.TextUnder1, ViewSource.KVAR_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMax, f => f.TextUnder2, ViewSource.KVAR_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMax, f => f.TextUnder3, ViewSource.KVAR_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMax, f => f.TextUnder4, ViewSource.KVAR_Total_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMax, f => f.TextUnder1, ViewSource.KVA_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMax, f => f.TextUnder2, ViewSource.KVA_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMax, f => f.TextUnder3, ViewSource.KVA_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMax, f => f.TextUnder4, ViewSource.KVA_Total_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            
            // The power factor timestamps use pTimespan like every other timestamp, even though
            // their values use _ConstantsMeas.ConvPowerFactor.
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.TextUnder1, ViewSource.Power_Factor_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.TextUnder2, ViewSource.Power_Factor_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.TextUnder3, ViewSource.Power_Factor_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPfMax, f => f.TextUnder4, ViewSource.Power_Factor_Total_Max_Timestamp,
                                  s => s.Parameter, pTimespan);

            // The minimum power panels get their timestamps here, before their value bindings
            // further down. Their values are bound separately after the demand timestamps, so a
            // search for uqPMin finds two separate blocks.
            BizBinding.AddBindingWithEvents(uqPMin, f => f.TextUnder1, ViewSource.KW_A_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPMin, f => f.TextUnder2, ViewSource.KW_B_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPMin, f => f.TextUnder3, ViewSource.KW_C_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPMin, f => f.TextUnder4, ViewSource.KW_Total_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.TextUnder1, ViewSource.KVAR_A_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.TextUnder2, ViewSource.KVAR_B_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.TextUnder3, ViewSource.KVAR_C_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.TextUnder4, ViewSource.KVAR_Total_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.TextUnder1, ViewSource.KVA_A_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.TextUnder2, ViewSource.KVA_B_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.TextUnder3, ViewSource.KVA_C_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.TextUnder4, ViewSource.KVA_Total_Min_Timestamp,
                                  s => s.Parameter, pTimespan);

            // Power factor minimum timestamps, all four columns, matching the uqPfMin value
            // bindings bound later.
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.TextUnder1, ViewSource.Power_Factor_A_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.TextUnder2, ViewSource.Power_Factor_B_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.TextUnder3, ViewSource.Power_Factor_C_Min_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.TextUnder4, ViewSource.Power_Factor_Total_Min_Timestamp,
                                  s => s.Parameter, pTimespan);

            // Demand peak timestamps come next: power, reactive, apparent, then current. Only _Max
            // entries exist for demand.
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.TextUnder1, ViewSource.Demand_KW_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.TextUnder2, ViewSource.Demand_KW_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.TextUnder3, ViewSource.Demand_KW_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.TextUnder4, ViewSource.Demand_KW_Total_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQDemand, f => f.TextUnder1, ViewSource.Demand_KVAR_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQDemand, f => f.TextUnder2, ViewSource.Demand_KVAR_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQDemand, f => f.TextUnder3, ViewSource.Demand_KVAR_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqQDemand, f => f.TextUnder4, ViewSource.Demand_KVAR_Total_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSDemand, f => f.TextUnder1, ViewSource.Demand_KVA_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSDemand, f => f.TextUnder2, ViewSource.Demand_KVA_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSDemand, f => f.TextUnder3, ViewSource.Demand_KVA_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqSDemand, f => f.TextUnder4, ViewSource.Demand_KVA_Total_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            // The demand current timestamps use Average in TextUnder4, like the instantaneous
            // current panels, while the demand power panels use Total.
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.TextUnder1, ViewSource.Demand_Current_A_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.TextUnder2, ViewSource.Demand_Current_B_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.TextUnder3, ViewSource.Demand_Current_C_Max_Timestamp,
                                  s => s.Parameter, pTimespan);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.TextUnder4, ViewSource.Demand_Current_Average_Max_Timestamp,
                                  s => s.Parameter, pTimespan);


            // The value half of the minimum power panels, with the same pKW parser as their
            // maximum counterparts.
            BizBinding.AddBindingWithEvents(uqPMin, f => f.Text1, ViewSource.KW_A_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPMin, f => f.Text2, ViewSource.KW_B_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPMin, f => f.Text3, ViewSource.KW_C_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPMin, f => f.Text4, ViewSource.KW_Total_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.Text1, ViewSource.KVAR_A_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.Text2, ViewSource.KVAR_B_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.Text3, ViewSource.KVAR_C_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQMin, f => f.Text4, ViewSource.KVAR_Total_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.Text1, ViewSource.KVA_A_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.Text2, ViewSource.KVA_B_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.Text3, ViewSource.KVA_C_Min,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSMin, f => f.Text4, ViewSource.KVA_Total_Min,
                                  s => s.Parameter, pKW);
            
            // Power factor minima use the shared _ConstantsMeas.ConvPowerFactor, the same
            // converter as the maxima on uqPfMax.
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.Text1, ViewSource.Power_Factor_A_Min,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.Text2, ViewSource.Power_Factor_B_Min,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.Text3, ViewSource.Power_Factor_C_Min,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPfMin, f => f.Text4, ViewSource.Power_Factor_Total_Min,
                                  s => s.Parameter, _ConstantsMeas.ConvPowerFactor);

            // pf is built here rather than with the other parsers. It turns MeasuredPFSign2 values
            // into text through the MeasuredPFSign2Ex.ToDisplayString delegate. Only the
            // uqPfStateMax and uqPfStateMin panels below use it.
            ProviderEnum<MeasuredPFSign2> pf = new ProviderEnum<MeasuredPFSign2>(MeasuredPFSign2Ex.ToDisplayString);

            // The Phase_Angle entries are shown through the enum parser, so these panels show
            // display text produced by ToDisplayString rather than a number. No timestamps are
            // bound for these two panels.
            BizBinding.AddBindingWithEvents(uqPfStateMax, f => f.Text1, ViewSource.Phase_Angle_A_Max,
                                  s => s.Parameter, pf);
            BizBinding.AddBindingWithEvents(uqPfStateMax, f => f.Text2, ViewSource.Phase_Angle_B_Max,
                                            s => s.Parameter, pf);
            BizBinding.AddBindingWithEvents(uqPfStateMax, f => f.Text3, ViewSource.Phase_Angle_C_Max,
                                            s => s.Parameter, pf);
            BizBinding.AddBindingWithEvents(uqPfStateMax, f => f.Text4, ViewSource.Phase_Angle_Total_Max,
                                            s => s.Parameter, pf);

            // The minimum state panel mirrors uqPfStateMax with the _Min phase angle entries and
            // the same pf instance.
            BizBinding.AddBindingWithEvents(uqPfStateMin, f => f.Text1, ViewSource.Phase_Angle_A_Min,
                                  s => s.Parameter, pf);
            BizBinding.AddBindingWithEvents(uqPfStateMin, f => f.Text2, ViewSource.Phase_Angle_B_Min,
                                  s => s.Parameter, pf);
            BizBinding.AddBindingWithEvents(uqPfStateMin, f => f.Text3, ViewSource.Phase_Angle_C_Min,
                                  s => s.Parameter, pf);
            BizBinding.AddBindingWithEvents(uqPfStateMin, f => f.Text4, ViewSource.Phase_Angle_Total_Min,
                                  s => s.Parameter, pf);

            // Demand active power is bound through pKW, like the instantaneous power panels. Its
            // timestamps were bound in the block above.
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text1, ViewSource.Demand_KW_A_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text2, ViewSource.Demand_KW_B_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text3, ViewSource.Demand_KW_C_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text4, ViewSource.Demand_KW_Total_Max,
                                  s => s.Parameter, pKW);

            BizBinding.AddBindingWithEvents(uqQDemand, f => f.Text1, ViewSource.Demand_KVAR_A_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQDemand, f => f.Text2, ViewSource.Demand_KVAR_B_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQDemand, f => f.Text3, ViewSource.Demand_KVAR_C_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqQDemand, f => f.Text4, ViewSource.Demand_KVAR_Total_Max,
                                  s => s.Parameter, pKW);

            BizBinding.AddBindingWithEvents(uqSDemand, f => f.Text1, ViewSource.Demand_KVA_A_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSDemand, f => f.Text2, ViewSource.Demand_KVA_B_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSDemand, f => f.Text3, ViewSource.Demand_KVA_C_Max,
                                  s => s.Parameter, pKW);
            BizBinding.AddBindingWithEvents(uqSDemand, f => f.Text4, ViewSource.Demand_KVA_Total_Max,
                                  s => s.Parameter, pKW);

            // Demand current uses pRoundExponent rather than pKW, matching the choice made for
            // phase currents on uqIMax and uqIMin.
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text1, ViewSource.Demand_Current_A_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text2, ViewSource.Demand_Current_B_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text3, ViewSource.Demand_Current_C_Max,
                                  s => s.Parameter, pRoundExponent);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text4, ViewSource.Demand_Current_Average_Max,
                                  s => s.Parameter, pRoundExponent);

            // Header colouring runs after all bindings and takes a variable number of labels per
            // call. The labels are grouped by section: voltage headers here.
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderV, ulHeaderVThd);
            // The current section headers: crest, current and current THD.
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderICrest, ulHeaderI, ulHeaderIThd);
            // The power section headers: power, power factor, power demand and current demand. Any
            // new header label has to be added to one of these calls to get the three-phase
            // colouring.
            _ConstantsMeas.SetHeaderColor3Phase(ulHeaderP, ulHeaderPF, ulHeaderPDmd, ulHeaderIDmd);

            #endregion

            // base.OnLoad comes last, so the Load event fires only once every binding and header
            // colour above is in place.
            base.OnLoad(e);
        }
    }
}
