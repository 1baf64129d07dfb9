/*
 * Builds a WinForms panel that shows peak (maximum and minimum) measurements for a three-phase
 * current subunit, each value paired with the time it occurred. InitializeComponent lays out the
 * header strips, multi-value rows and title shapes. OnLoad then binds every row slot to the
 * matching Parameter of the item in ViewSource, each with its own text converter. After that,
 * callers push data through Apply, which copies it into ViewSource. Apply clears ViewSource
 * instead when the data is not of the three-phase peak type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
    /// <summary>
    /// Keeps the control out of the designer toolbox; it is created in code, one instance per
    /// subunit.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewSubA2300PeakCT3P : UserControl, ISubunitPeak
    {
        #region Properties
        /// <summary>
        /// Fixed identity for this view: it returns CT3P no matter what data Apply has received.
        /// </summary>
        public SubunitTypeInfo SubunitType => SubunitTypeInfo.CT3P;

        /// <summary>
        /// Written only by Apply when matching data arrives; the reset branch leaves it unchanged,
        /// so it keeps the last valid ID.
        /// </summary>
        public ushort SubunitID { get; set; }

        /// <summary>
        /// Created eagerly so OnLoad has items to bind to. OnLoad passes the item objects of the
        /// instance present at load time. A replacement assigned later is therefore not seen by
        /// those bindings.
        /// </summary>
        public WatchSubA2300PeakCT3P ViewSource { get; set; } = new WatchSubA2300PeakCT3P();

        /// <summary>
        /// Last aggregation seen by Apply, starting at Aggregation1. A change in this value is what
        /// triggers the demand row captions to be rewritten.
        /// </summary>
        public AggregationSelection Aggregation { get; set; } = AggregationSelection.Aggregation1;
        #endregion

        #region Initialization
        /// <summary>
        /// Only builds and styles the controls; data bindings wait until OnLoad.
        /// </summary>
        public ViewSubA2300PeakCT3P()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the rounded border style is applied to a fully
            // built control tree.
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }

        /// <summary>
        /// WinForms raises OnLoad once, before the control is first shown, so every binding below
        /// is registered a single time. All converter instances are created here and shared by the
        /// rows that use them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Despite its name, this converter serves the percentage rows: THD, TDD and unbalance.
            var convCurrent = new ProviderSingle(1);
            // Used both for the crest factor row and for the K factor row.
            var convCrest = new ProviderSingleAuto(3);
            // Used for the current rows (max, min, demand, residual, leakage), with UseNegative
            // switched off.
            var convPrefix = new ProviderSingleStdPrefix() { UseNegative = false };
            // Same provider type as convPrefix but built with an argument of 3, also with
            // UseNegative off. It is used for all active, reactive, apparent and demand power
            // rows.
            var convPrefixAuto = new ProviderSingleStdPrefix(3) { UseNegative = false };
            // Shared converter for every TextUnder slot, which holds the timestamp of each
            // extreme.
            var convTimespanArcq = _ConstantsMeas.ConvTimespanForPeak;
            // Formats the ushort array behind the group detail label. The designer placeholder
            // "[xx] [yy] [zz]" shows the same bracket pattern and space separator passed here.
            var convFormat = new ProviderUshortArray("[{0}]", " ");

            // Each call pairs a control, a selector for one of its text slots, a source item, a
            // selector for that item's Parameter, and an optional converter. Slots 1 to 3 carry
            // phases A, B and C. Slot 4 carries the average for currents or the total for powers,
            // matching the header strip above each row.
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.Text1, ViewSource.Current_A_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.Text2, ViewSource.Current_B_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.Text3, ViewSource.Current_C_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.Text4, ViewSource.Current_Average_Max, i => i.Parameter, convPrefix);

            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.Text1, ViewSource.Current_A_Min, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.Text2, ViewSource.Current_B_Min, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.Text3, ViewSource.Current_C_Min, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.Text4, ViewSource.Current_Average_Min, i => i.Parameter, convPrefix);

            // Power rows switch to convPrefixAuto; the current rows above use convPrefix.
            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.Text1, ViewSource.KW_A_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.Text2, ViewSource.KW_B_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.Text3, ViewSource.KW_C_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.Text4, ViewSource.KW_Total_Max, i => i.Parameter, convPrefixAuto);

            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.Text1, ViewSource.KW_A_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.Text2, ViewSource.KW_B_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.Text3, ViewSource.KW_C_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.Text4, ViewSource.KW_Total_Min, i => i.Parameter, convPrefixAuto);

                        
            // THD and TDD have per-phase values only, so just slots 1 to 3 are bound; those
            // controls are set to three columns.
            BizBinding.AddBindingWithEvents(this.uqIThd, f => f.Text1, ViewSource.Current_THD_A_Max, i => i.Parameter, convCurrent);
            BizBinding.AddBindingWithEvents(this.uqIThd, f => f.Text2, ViewSource.Current_THD_B_Max, i => i.Parameter, convCurrent);
            BizBinding.AddBindingWithEvents(this.uqIThd, f => f.Text3, ViewSource.Current_THD_C_Max, i => i.Parameter, convCurrent);

            BizBinding.AddBindingWithEvents(this.uqITdd, f => f.Text1, ViewSource.Current_TDD_A_Max, i => i.Parameter, convCurrent);
            BizBinding.AddBindingWithEvents(this.uqITdd, f => f.Text2, ViewSource.Current_TDD_B_Max, i => i.Parameter, convCurrent);
            BizBinding.AddBindingWithEvents(this.uqITdd, f => f.Text3, ViewSource.Current_TDD_C_Max, i => i.Parameter, convCurrent);
                                                
            
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.Text1, ViewSource.KVAR_A_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.Text2, ViewSource.KVAR_B_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.Text3, ViewSource.KVAR_C_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.Text4, ViewSource.KVAR_Total_Max, i => i.Parameter, convPrefixAuto);

            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.Text1, ViewSource.KVAR_A_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.Text2, ViewSource.KVAR_B_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.Text3, ViewSource.KVAR_C_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.Text4, ViewSource.KVAR_Total_Min, i => i.Parameter, convPrefixAuto);


            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.Text1, ViewSource.KVA_A_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.Text2, ViewSource.KVA_B_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.Text3, ViewSource.KVA_C_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.Text4, ViewSource.KVA_Total_Max, i => i.Parameter, convPrefixAuto);

            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.Text1, ViewSource.KVA_A_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.Text2, ViewSource.KVA_B_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.Text3, ViewSource.KVA_C_Min, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.Text4, ViewSource.KVA_Total_Min, i => i.Parameter, convPrefixAuto);

            
            // Power factor rows use the shared converter from _ConstantsMeas rather than a local
            // one. The Max and Min rows therefore format identically to other views that use the
            // same constant.
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.Text1, ViewSource.Power_Factor_A_Max, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.Text2, ViewSource.Power_Factor_B_Max, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.Text3, ViewSource.Power_Factor_C_Max, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.Text4, ViewSource.Power_Factor_Total_Max, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);

            // Sign rows pass no converter, so the Parameter reaches the slot through the binding's
            // default handling. These rows are plain UserLabelQuintuple controls with no
            // under-text line, and they get no timestamp bindings below.
            BizBinding.AddBindingWithEvents(this.uqPfStateMax, f => f.Text1, ViewSource.Power_Factor_A_Sign_Max, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPfStateMax, f => f.Text2, ViewSource.Power_Factor_B_Sign_Max, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPfStateMax, f => f.Text3, ViewSource.Power_Factor_C_Sign_Max, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPfStateMax, f => f.Text4, ViewSource.Power_Factor_Total_Sign_Max, i => i.Parameter);

            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.Text1, ViewSource.Power_Factor_A_Min, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.Text2, ViewSource.Power_Factor_B_Min, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.Text3, ViewSource.Power_Factor_C_Min, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.Text4, ViewSource.Power_Factor_Total_Min, i => i.Parameter, _ConstantsMeas.ConvPowerFactor);

            BizBinding.AddBindingWithEvents(this.uqPfStateMin, f => f.Text1, ViewSource.Power_Factor_A_Sign_Min, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPfStateMin, f => f.Text2, ViewSource.Power_Factor_B_Sign_Min, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPfStateMin, f => f.Text3, ViewSource.Power_Factor_C_Sign_Min, i => i.Parameter);
            BizBinding.AddBindingWithEvents(this.uqPfStateMin, f => f.Text4, ViewSource.Power_Factor_Total_Sign_Min, i => i.Parameter);


            // Demand rows keep their designer captions until Apply sees a change of aggregation
            // and replaces them.
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.Text1, ViewSource.Demand_KW_A_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.Text2, ViewSource.Demand_KW_B_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.Text3, ViewSource.Demand_KW_C_Max, i => i.Parameter, convPrefixAuto);
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.Text4, ViewSource.Demand_KW_Total_Max, i => i.Parameter, convPrefixAuto);

            BizBinding.AddBindingWithEvents(this.uqIDemand ,f => f.Text1, ViewSource.Demand_Current_A_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIDemand ,f => f.Text2, ViewSource.Demand_Current_B_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIDemand ,f => f.Text3, ViewSource.Demand_Current_C_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIDemand, f => f.Text4, ViewSource.Demand_Current_Average_Max, i => i.Parameter, convPrefix);

            // Residual and leakage rows are single-column controls, so only slot 1 is bound.
            BizBinding.AddBindingWithEvents(this.uqIResidualMax, f => f.Text1, ViewSource.Zero_Sequence_Component_Current_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqIResidualMin, f => f.Text1, ViewSource.Zero_Sequence_Component_Current_Min, i => i.Parameter, convPrefix);

            // Slot 1 holds the overall unbalance, slot 2 U0 and slot 3 U2. This matches the header
            // userLabelQuintuple1, whose texts are "", "U0", "U2".
            BizBinding.AddBindingWithEvents(this.uqIUnbal, f => f.Text1, ViewSource.Current_Unbalance_Max, i => i.Parameter, convCurrent);
            BizBinding.AddBindingWithEvents(this.uqIUnbal, f => f.Text2, ViewSource.Current_U0_Unbalance_Max, i => i.Parameter, convCurrent);
            BizBinding.AddBindingWithEvents(this.uqIUnbal, f => f.Text3, ViewSource.Current_U2_Unbalance_Max, i => i.Parameter, convCurrent);

            // Crest factor and K factor rows share convCrest, the converter created with an
            // argument of 3.
            BizBinding.AddBindingWithEvents(this.uqCrest, f => f.Text1, ViewSource.Crest_Factor_A_Max, i => i.Parameter, convCrest);
            BizBinding.AddBindingWithEvents(this.uqCrest, f => f.Text2, ViewSource.Crest_Factor_B_Max, i => i.Parameter, convCrest);
            BizBinding.AddBindingWithEvents(this.uqCrest, f => f.Text3, ViewSource.Crest_Factor_C_Max, i => i.Parameter, convCrest);

            BizBinding.AddBindingWithEvents(this.uqK, f => f.Text1, ViewSource.K_Factor_A_Max, i => i.Parameter, convCrest);
            BizBinding.AddBindingWithEvents(this.uqK, f => f.Text2, ViewSource.K_Factor_B_Max, i => i.Parameter, convCrest);
            BizBinding.AddBindingWithEvents(this.uqK, f => f.Text3, ViewSource.K_Factor_C_Max, i => i.Parameter, convCrest);

            BizBinding.AddBindingWithEvents(this.uqILeakageMax, f => f.Text1, ViewSource.ZCT_Current_Max, i => i.Parameter, convPrefix);
            BizBinding.AddBindingWithEvents(this.uqILeakageMin, f => f.Text1, ViewSource.ZCT_Current_Min, i => i.Parameter, convPrefix);

            // Сами времена событий
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.TextUnder1, ViewSource.Current_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            // Every value row bound above gets a matching timestamp in the same slot number,
            // except the two sign rows. For example, Current_A_Max goes to uqIMax.Text1 and its
            // time goes to uqIMax.TextUnder1.
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.TextUnder2, ViewSource.Current_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.TextUnder3, ViewSource.Current_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIMax, f => f.TextUnder4, ViewSource.Current_Average_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.TextUnder1, ViewSource.Current_A_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.TextUnder2, ViewSource.Current_B_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.TextUnder3, ViewSource.Current_C_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIMin, f => f.TextUnder4, ViewSource.Current_Average_Min_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.TextUnder1, ViewSource.KW_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.TextUnder2, ViewSource.KW_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.TextUnder3, ViewSource.KW_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPMax, f => f.TextUnder4, ViewSource.KW_Total_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.TextUnder1, ViewSource.KW_A_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.TextUnder2, ViewSource.KW_B_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.TextUnder3, ViewSource.KW_C_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPMin, f => f.TextUnder4, ViewSource.KW_Total_Min_Timestamp, i => i.Parameter, convTimespanArcq);

            
            BizBinding.AddBindingWithEvents(this.uqIThd, f => f.TextUnder1, ViewSource.Current_THD_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIThd, f => f.TextUnder2, ViewSource.Current_THD_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIThd, f => f.TextUnder3, ViewSource.Current_THD_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqITdd, f => f.TextUnder1, ViewSource.Current_TDD_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqITdd, f => f.TextUnder2, ViewSource.Current_TDD_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqITdd, f => f.TextUnder3, ViewSource.Current_TDD_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);

           
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.TextUnder1, ViewSource.KVAR_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.TextUnder2, ViewSource.KVAR_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.TextUnder3, ViewSource.KVAR_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqQMax, f => f.TextUnder4, ViewSource.KVAR_Total_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.TextUnder1, ViewSource.KVAR_A_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.TextUnder2, ViewSource.KVAR_B_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.TextUnder3, ViewSource.KVAR_C_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqQMin, f => f.TextUnder4, ViewSource.KVAR_Total_Min_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.TextUnder1, ViewSource.KVA_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.TextUnder2, ViewSource.KVA_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.TextUnder3, ViewSource.KVA_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqSMax, f => f.TextUnder4, ViewSource.KVA_Total_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.TextUnder1, ViewSource.KVA_A_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.TextUnder2, ViewSource.KVA_B_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.TextUnder3, ViewSource.KVA_C_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqSMin, f => f.TextUnder4, ViewSource.KVA_Total_Min_Timestamp, i => i.Parameter, convTimespanArcq);

            
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.TextUnder1, ViewSource.Power_Factor_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.TextUnder2, ViewSource.Power_Factor_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.TextUnder3, ViewSource.Power_Factor_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPfMax, f => f.TextUnder4, ViewSource.Power_Factor_Total_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.TextUnder1, ViewSource.Power_Factor_A_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.TextUnder2, ViewSource.Power_Factor_B_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.TextUnder3, ViewSource.Power_Factor_C_Min_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPfMin, f => f.TextUnder4, ViewSource.Power_Factor_Total_Min_Timestamp, i => i.Parameter, convTimespanArcq);
                        
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.TextUnder1, ViewSource.Demand_KW_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.TextUnder2, ViewSource.Demand_KW_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.TextUnder3, ViewSource.Demand_KW_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqPDemand ,f => f.TextUnder4, ViewSource.Demand_KW_Total_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqIDemand ,f => f.TextUnder1, ViewSource.Demand_Current_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIDemand ,f => f.TextUnder2, ViewSource.Demand_Current_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIDemand ,f => f.TextUnder3, ViewSource.Demand_Current_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIDemand, f => f.TextUnder4, ViewSource.Demand_Current_Average_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqIResidualMax, f => f.TextUnder1, ViewSource.Zero_Sequence_Component_Current_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIResidualMin, f => f.TextUnder1, ViewSource.Zero_Sequence_Component_Current_Min_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqIUnbal, f => f.TextUnder1, ViewSource.Current_Unbalance_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIUnbal, f => f.TextUnder2, ViewSource.Current_U0_Unbalance_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqIUnbal, f => f.TextUnder3, ViewSource.Current_U2_Unbalance_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqCrest, f => f.TextUnder1, ViewSource.Crest_Factor_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqCrest, f => f.TextUnder2, ViewSource.Crest_Factor_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqCrest, f => f.TextUnder3, ViewSource.Crest_Factor_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqK, f => f.TextUnder1, ViewSource.K_Factor_A_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqK, f => f.TextUnder2, ViewSource.K_Factor_B_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqK, f => f.TextUnder3, ViewSource.K_Factor_C_Max_Timestamp, i => i.Parameter, convTimespanArcq);

            BizBinding.AddBindingWithEvents(this.uqILeakageMax, f => f.TextUnder1, ViewSource.ZCT_Current_Max_Timestamp, i => i.Parameter, convTimespanArcq);
            BizBinding.AddBindingWithEvents(this.uqILeakageMin, f => f.TextUnder1, ViewSource.ZCT_Current_Min_Timestamp, i => i.Parameter, convTimespanArcq);


            // Сопутствующие метки и подписи
            BizBinding.AddBindingWithEvents(this.usGroup,      f => f.Text, ViewSource.Group,       i => i.Parameter, new ProviderViaFormat("Group {0} ››› "));
            // The group number above is wrapped by a format provider into a prefix label, and this
            // label shows the unit list next to it. Both replace the designer placeholder texts.
            BizBinding.AddBindingWithEvents(this.usGroupUnits, f => f.Text, ViewSource.GroupDetail, i => i.Parameter, convFormat);

            // The title gets the subunit's full name, replacing the designer placeholder "A2350-3P
            // [ab]"; no converter is given.
            BizBinding.AddBindingWithEvents(this.usTop,        f => f.Text, ViewSource.FullName, i => i.Parameter);

            // Applies the three-phase header styling to the seven header strips labelled with A, B
            // and C columns. userLabelQuintuple1 is left out; its columns are unbalance
            // components, not phases.
            _ConstantsView.SetHeaderColor3Phase(this.ulHeaderI,
                                                this.ulHeaderIThd,
                                                this.ulHeaderICrest,
                                                this.ulHeaderPDmd,
                                                this.ulHeaderIDmd,
                                                this.ulHeaderP,
                                                this.ulHeaderPF);

            // Called last so that handlers of the Load event run only after every binding is in
            // place.
            base.OnLoad(e);
        }
        #endregion

        #region Event Handlers - Local & User Interaction
        /// <summary>
        /// Only hides the panel; the control and its bindings stay alive, and setting Visible back
        /// to true shows it again.
        /// </summary>
        private void UbClose_Click(Object sender, EventArgs e) => this.Visible = false;
        #endregion
        
        #region Change Apply
        /// <summary>
        /// Entry point for new data. It accepts any MeasuredPeakSubunit but acts only on the
        /// three-phase peak type.
        /// </summary>
        public void Apply(MeasuredPeakSubunit data)
        {
            // A safe cast: a null argument, or a subunit of another type, both yield null and take
            // the reset branch.
            var m = data as MeasuredPeakCT3P;

            if (m != null)
            {
                // SubunitID is updated before the values are applied, so it already matches the
                // data that ApplyChanges is about to publish.
                this.SubunitID = m.SubunitID;
                // The captions are rewritten only on a change. With the default Aggregation1, data
                // arriving with Aggregation1 keeps the designer captions such as "Demand Power Max
                // [W]". The first data with any other aggregation switches both rows to the
                // _ConstantsMeas texts. Later updates with the same aggregation skip this block.
                if (this.Aggregation != m.Aggregation)
                { this.Aggregation = m.Aggregation;
                  this.uqPDemand.Text = _ConstantsMeas.TextDemandPower;
                  this.uqIDemand.Text = _ConstantsMeas.TextDemandCurrent;
                }                
                // Pushes the new values into ViewSource, where the bindings set up in OnLoad pick
                // them up.
                this.ViewSource.ApplyChanges(m);
            }
            else
            {
                // Clears ViewSource for unusable input; SubunitID and Aggregation keep their
                // previous values.
                this.ViewSource.ResetChanges();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Designer container for components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container only on an explicit dispose (disposing true), then always defers
        /// to the base class, which disposes child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two columns of rows: current-related rows at x 6 and power and power factor rows
        /// at x 374, each group under an 11-pixel header strip. Max rows use the darker background
        /// (216, 225, 238) and Min rows the lighter (235, 240, 247). ColCount is 4 for A, B, C plus
        /// average or total, 3 for per-phase-only rows, and 1 for single values. Layout is
        /// suspended during setup and resumed without an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.ulHeaderPF = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPfStateMin = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPfStateMax = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqPfMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqPfMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqIResidualMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqIResidualMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqSMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqQMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqPMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqSMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqQMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqPMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqIDemand = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqPDemand = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqILeakageMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqILeakageMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqK = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqCrest = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqIUnbal = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderICrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqITdd = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqIThd = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqIMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqIMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usGroup = new LanvoNix.Presentation.UserShape();
            this.usGroupUnits = new LanvoNix.Presentation.UserShape();
            this.SuspendLayout();
            // 
            // ulHeaderPF
            // 
            this.ulHeaderPF.AllowNarrowSetWidth = true;
            this.ulHeaderPF.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPF.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPF.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPF.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPF.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPF.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulHeaderPF.ColCount = 4;
            this.ulHeaderPF.ColHeaderWidth = 110;
            this.ulHeaderPF.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderPF.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPF.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPF.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPF.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPF.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPF.Location = new System.Drawing.Point(374, 275);
            this.ulHeaderPF.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulHeaderPF.Name = "ulHeaderPF";
            this.ulHeaderPF.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPF.Size = new System.Drawing.Size(347, 11);
            this.ulHeaderPF.TabIndex = 30;
            this.ulHeaderPF.Text1 = "A";
            this.ulHeaderPF.Text2 = "B";
            this.ulHeaderPF.Text3 = "C";
            this.ulHeaderPF.Text4 = "Total";
            this.ulHeaderPF.Text5 = "";
            // 
            // uqPfStateMin
            // 
            this.uqPfStateMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPfStateMin.AllowNarrowSetWidth = true;
            this.uqPfStateMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPfStateMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqPfStateMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqPfStateMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqPfStateMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqPfStateMin.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPfStateMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPfStateMin.ColCount = 4;
            this.uqPfStateMin.ColHeaderWidth = 110;
            this.uqPfStateMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPfStateMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPfStateMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPfStateMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPfStateMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPfStateMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPfStateMin.Location = new System.Drawing.Point(374, 382);
            this.uqPfStateMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPfStateMin.MaxRatio = 0.9F;
            this.uqPfStateMin.Name = "uqPfStateMin";
            this.uqPfStateMin.Size = new System.Drawing.Size(347, 23);
            this.uqPfStateMin.TabIndex = 34;
            this.uqPfStateMin.Text = "Phase Angle State Min";
            this.uqPfStateMin.Text1 = "";
            this.uqPfStateMin.Text2 = "";
            this.uqPfStateMin.Text3 = "";
            this.uqPfStateMin.Text4 = "";
            this.uqPfStateMin.Text5 = null;
            // 
            // uqPfStateMax
            // 
            this.uqPfStateMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPfStateMax.AllowNarrowSetWidth = true;
            this.uqPfStateMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqPfStateMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqPfStateMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqPfStateMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqPfStateMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqPfStateMax.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqPfStateMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPfStateMax.ColCount = 4;
            this.uqPfStateMax.ColHeaderWidth = 110;
            this.uqPfStateMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPfStateMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPfStateMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPfStateMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPfStateMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPfStateMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPfStateMax.Location = new System.Drawing.Point(374, 319);
            this.uqPfStateMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPfStateMax.MaxRatio = 0.9F;
            this.uqPfStateMax.Name = "uqPfStateMax";
            this.uqPfStateMax.Size = new System.Drawing.Size(347, 23);
            this.uqPfStateMax.TabIndex = 32;
            this.uqPfStateMax.Text = "Phase Angle State Max";
            this.uqPfStateMax.Text1 = "";
            this.uqPfStateMax.Text2 = "";
            this.uqPfStateMax.Text3 = "";
            this.uqPfStateMax.Text4 = "";
            this.uqPfStateMax.Text5 = null;
            // 
            // uqPfMin
            // 
            this.uqPfMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPfMin.AllowNarrowSetWidth = true;
            this.uqPfMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPfMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqPfMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqPfMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqPfMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqPfMin.BackColor5 = System.Drawing.Color.Empty;
            this.uqPfMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPfMin.ColCount = 4;
            this.uqPfMin.ColHeaderWidth = 110;
            this.uqPfMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPfMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqPfMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPfMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPfMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPfMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPfMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPfMin.Location = new System.Drawing.Point(374, 349);
            this.uqPfMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPfMin.MaxRatio = 0.9F;
            this.uqPfMin.Name = "uqPfMin";
            this.uqPfMin.PortionDistance = 0F;
            this.uqPfMin.Size = new System.Drawing.Size(347, 30);
            this.uqPfMin.TabIndex = 33;
            this.uqPfMin.Text = "Power Factor Min";
            this.uqPfMin.Text1 = "";
            this.uqPfMin.Text2 = "";
            this.uqPfMin.Text3 = "";
            this.uqPfMin.Text4 = "";
            this.uqPfMin.Text5 = null;
            this.uqPfMin.TextUnder1 = null;
            this.uqPfMin.TextUnder2 = null;
            this.uqPfMin.TextUnder3 = null;
            this.uqPfMin.TextUnder4 = null;
            this.uqPfMin.TextUnder5 = null;
            // 
            // uqPfMax
            // 
            this.uqPfMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPfMax.AllowNarrowSetWidth = true;
            this.uqPfMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqPfMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqPfMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqPfMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqPfMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqPfMax.BackColor5 = System.Drawing.Color.Empty;
            this.uqPfMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPfMax.ColCount = 4;
            this.uqPfMax.ColHeaderWidth = 110;
            this.uqPfMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPfMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqPfMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPfMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPfMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPfMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPfMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPfMax.Location = new System.Drawing.Point(374, 286);
            this.uqPfMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPfMax.MaxRatio = 0.9F;
            this.uqPfMax.Name = "uqPfMax";
            this.uqPfMax.PortionDistance = 0F;
            this.uqPfMax.Size = new System.Drawing.Size(347, 30);
            this.uqPfMax.TabIndex = 31;
            this.uqPfMax.Text = "Power Factor Max";
            this.uqPfMax.Text1 = "";
            this.uqPfMax.Text2 = "";
            this.uqPfMax.Text3 = "";
            this.uqPfMax.Text4 = "";
            this.uqPfMax.Text5 = null;
            this.uqPfMax.TextUnder1 = null;
            this.uqPfMax.TextUnder2 = null;
            this.uqPfMax.TextUnder3 = null;
            this.uqPfMax.TextUnder4 = null;
            this.uqPfMax.TextUnder5 = null;
            // 
            // uqIResidualMin
            // 
            this.uqIResidualMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIResidualMin.AllowNarrowSetWidth = true;
            this.uqIResidualMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqIResidualMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqIResidualMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqIResidualMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqIResidualMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqIResidualMin.BackColor5 = System.Drawing.Color.Empty;
            this.uqIResidualMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIResidualMin.ColCount = 1;
            this.uqIResidualMin.ColHeaderWidth = 110;
            this.uqIResidualMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIResidualMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqIResidualMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIResidualMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIResidualMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIResidualMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIResidualMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIResidualMin.IsSplit = true;
            this.uqIResidualMin.Location = new System.Drawing.Point(186, 448);
            this.uqIResidualMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIResidualMin.MaxRatio = 0.9F;
            this.uqIResidualMin.Name = "uqIResidualMin";
            this.uqIResidualMin.PortionDistance = 0F;
            this.uqIResidualMin.Size = new System.Drawing.Size(167, 30);
            this.uqIResidualMin.TabIndex = 22;
            this.uqIResidualMin.Text = "Residual Current Min [A]";
            this.uqIResidualMin.Text1 = "";
            this.uqIResidualMin.Text2 = "";
            this.uqIResidualMin.Text3 = "";
            this.uqIResidualMin.Text4 = "";
            this.uqIResidualMin.Text5 = null;
            this.uqIResidualMin.TextUnder1 = null;
            this.uqIResidualMin.TextUnder2 = null;
            this.uqIResidualMin.TextUnder3 = null;
            this.uqIResidualMin.TextUnder4 = null;
            this.uqIResidualMin.TextUnder5 = null;
            // 
            // uqIResidualMax
            // 
            this.uqIResidualMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIResidualMax.AllowNarrowSetWidth = true;
            this.uqIResidualMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqIResidualMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqIResidualMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqIResidualMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqIResidualMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqIResidualMax.BackColor5 = System.Drawing.Color.Empty;
            this.uqIResidualMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIResidualMax.ColCount = 1;
            this.uqIResidualMax.ColHeaderWidth = 110;
            this.uqIResidualMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIResidualMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqIResidualMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIResidualMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIResidualMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIResidualMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIResidualMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIResidualMax.IsSplit = true;
            this.uqIResidualMax.Location = new System.Drawing.Point(186, 415);
            this.uqIResidualMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIResidualMax.MaxRatio = 0.9F;
            this.uqIResidualMax.Name = "uqIResidualMax";
            this.uqIResidualMax.PortionDistance = 0F;
            this.uqIResidualMax.Size = new System.Drawing.Size(167, 30);
            this.uqIResidualMax.TabIndex = 21;
            this.uqIResidualMax.Text = "Residual Current Max [A]";
            this.uqIResidualMax.Text1 = "";
            this.uqIResidualMax.Text2 = "";
            this.uqIResidualMax.Text3 = "";
            this.uqIResidualMax.Text4 = "";
            this.uqIResidualMax.Text5 = null;
            this.uqIResidualMax.TextUnder1 = null;
            this.uqIResidualMax.TextUnder2 = null;
            this.uqIResidualMax.TextUnder3 = null;
            this.uqIResidualMax.TextUnder4 = null;
            this.uqIResidualMax.TextUnder5 = null;
            // 
            // uqSMin
            // 
            this.uqSMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqSMin.AllowNarrowSetWidth = true;
            this.uqSMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqSMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqSMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqSMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqSMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqSMin.BackColor5 = System.Drawing.Color.Empty;
            this.uqSMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqSMin.ColCount = 4;
            this.uqSMin.ColHeaderWidth = 110;
            this.uqSMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqSMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqSMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqSMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqSMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqSMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqSMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqSMin.IsSplit = true;
            this.uqSMin.Location = new System.Drawing.Point(374, 211);
            this.uqSMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqSMin.MaxRatio = 0.9F;
            this.uqSMin.Name = "uqSMin";
            this.uqSMin.PortionDistance = 0F;
            this.uqSMin.Size = new System.Drawing.Size(347, 30);
            this.uqSMin.TabIndex = 29;
            this.uqSMin.Text = "Apparent Power Min [VA]";
            this.uqSMin.Text1 = "";
            this.uqSMin.Text2 = "";
            this.uqSMin.Text3 = "";
            this.uqSMin.Text4 = "";
            this.uqSMin.Text5 = null;
            this.uqSMin.TextUnder1 = null;
            this.uqSMin.TextUnder2 = null;
            this.uqSMin.TextUnder3 = null;
            this.uqSMin.TextUnder4 = null;
            this.uqSMin.TextUnder5 = null;
            // 
            // uqQMin
            // 
            this.uqQMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqQMin.AllowNarrowSetWidth = true;
            this.uqQMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqQMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqQMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqQMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqQMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqQMin.BackColor5 = System.Drawing.Color.Empty;
            this.uqQMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQMin.ColCount = 4;
            this.uqQMin.ColHeaderWidth = 110;
            this.uqQMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqQMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqQMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQMin.IsSplit = true;
            this.uqQMin.Location = new System.Drawing.Point(374, 141);
            this.uqQMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqQMin.MaxRatio = 0.9F;
            this.uqQMin.Name = "uqQMin";
            this.uqQMin.PortionDistance = 0F;
            this.uqQMin.Size = new System.Drawing.Size(347, 30);
            this.uqQMin.TabIndex = 27;
            this.uqQMin.Text = "Reactive Power Min [VAR]";
            this.uqQMin.Text1 = "";
            this.uqQMin.Text2 = "";
            this.uqQMin.Text3 = "";
            this.uqQMin.Text4 = "";
            this.uqQMin.Text5 = null;
            this.uqQMin.TextUnder1 = null;
            this.uqQMin.TextUnder2 = null;
            this.uqQMin.TextUnder3 = null;
            this.uqQMin.TextUnder4 = null;
            this.uqQMin.TextUnder5 = null;
            // 
            // uqPMin
            // 
            this.uqPMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPMin.AllowNarrowSetWidth = true;
            this.uqPMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqPMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqPMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqPMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqPMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqPMin.BackColor5 = System.Drawing.Color.Empty;
            this.uqPMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPMin.ColCount = 4;
            this.uqPMin.ColHeaderWidth = 110;
            this.uqPMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqPMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPMin.IsSplit = true;
            this.uqPMin.Location = new System.Drawing.Point(374, 71);
            this.uqPMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPMin.MaxRatio = 0.9F;
            this.uqPMin.Name = "uqPMin";
            this.uqPMin.PortionDistance = 0F;
            this.uqPMin.Size = new System.Drawing.Size(347, 30);
            this.uqPMin.TabIndex = 25;
            this.uqPMin.Text = "Active Power Min [W]";
            this.uqPMin.Text1 = "";
            this.uqPMin.Text2 = "";
            this.uqPMin.Text3 = "";
            this.uqPMin.Text4 = "";
            this.uqPMin.Text5 = null;
            this.uqPMin.TextUnder1 = null;
            this.uqPMin.TextUnder2 = null;
            this.uqPMin.TextUnder3 = null;
            this.uqPMin.TextUnder4 = null;
            this.uqPMin.TextUnder5 = null;
            // 
            // uqSMax
            // 
            this.uqSMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqSMax.AllowNarrowSetWidth = true;
            this.uqSMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqSMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqSMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqSMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqSMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqSMax.BackColor5 = System.Drawing.Color.Empty;
            this.uqSMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqSMax.ColCount = 4;
            this.uqSMax.ColHeaderWidth = 110;
            this.uqSMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqSMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqSMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqSMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqSMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqSMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqSMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqSMax.IsSplit = true;
            this.uqSMax.Location = new System.Drawing.Point(374, 178);
            this.uqSMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqSMax.MaxRatio = 0.9F;
            this.uqSMax.Name = "uqSMax";
            this.uqSMax.PortionDistance = 0F;
            this.uqSMax.Size = new System.Drawing.Size(347, 30);
            this.uqSMax.TabIndex = 28;
            this.uqSMax.Text = "Apparent Power Max [VA]";
            this.uqSMax.Text1 = "";
            this.uqSMax.Text2 = "";
            this.uqSMax.Text3 = "";
            this.uqSMax.Text4 = "";
            this.uqSMax.Text5 = null;
            this.uqSMax.TextUnder1 = null;
            this.uqSMax.TextUnder2 = null;
            this.uqSMax.TextUnder3 = null;
            this.uqSMax.TextUnder4 = null;
            this.uqSMax.TextUnder5 = null;
            // 
            // uqQMax
            // 
            this.uqQMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqQMax.AllowNarrowSetWidth = true;
            this.uqQMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqQMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqQMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqQMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqQMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqQMax.BackColor5 = System.Drawing.Color.Empty;
            this.uqQMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqQMax.ColCount = 4;
            this.uqQMax.ColHeaderWidth = 110;
            this.uqQMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqQMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqQMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqQMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqQMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqQMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqQMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqQMax.IsSplit = true;
            this.uqQMax.Location = new System.Drawing.Point(374, 108);
            this.uqQMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqQMax.MaxRatio = 0.9F;
            this.uqQMax.Name = "uqQMax";
            this.uqQMax.PortionDistance = 0F;
            this.uqQMax.Size = new System.Drawing.Size(347, 30);
            this.uqQMax.TabIndex = 26;
            this.uqQMax.Text = "Reactive Power Max [VAR]";
            this.uqQMax.Text1 = "";
            this.uqQMax.Text2 = "";
            this.uqQMax.Text3 = "";
            this.uqQMax.Text4 = "";
            this.uqQMax.Text5 = null;
            this.uqQMax.TextUnder1 = null;
            this.uqQMax.TextUnder2 = null;
            this.uqQMax.TextUnder3 = null;
            this.uqQMax.TextUnder4 = null;
            this.uqQMax.TextUnder5 = null;
            // 
            // uqPMax
            // 
            this.uqPMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPMax.AllowNarrowSetWidth = true;
            this.uqPMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqPMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqPMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqPMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqPMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqPMax.BackColor5 = System.Drawing.Color.Empty;
            this.uqPMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPMax.ColCount = 4;
            this.uqPMax.ColHeaderWidth = 110;
            this.uqPMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqPMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPMax.IsSplit = true;
            this.uqPMax.Location = new System.Drawing.Point(374, 38);
            this.uqPMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPMax.MaxRatio = 0.9F;
            this.uqPMax.Name = "uqPMax";
            this.uqPMax.PortionDistance = 0F;
            this.uqPMax.Size = new System.Drawing.Size(347, 30);
            this.uqPMax.TabIndex = 24;
            this.uqPMax.Text = "Active Power Max [W]";
            this.uqPMax.Text1 = "";
            this.uqPMax.Text2 = "";
            this.uqPMax.Text3 = "";
            this.uqPMax.Text4 = "";
            this.uqPMax.Text5 = null;
            this.uqPMax.TextUnder1 = null;
            this.uqPMax.TextUnder2 = null;
            this.uqPMax.TextUnder3 = null;
            this.uqPMax.TextUnder4 = null;
            this.uqPMax.TextUnder5 = null;
            // 
            // ulHeaderP
            // 
            this.ulHeaderP.AllowNarrowSetWidth = true;
            this.ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulHeaderP.ColCount = 4;
            this.ulHeaderP.ColHeaderWidth = 110;
            this.ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderP.Location = new System.Drawing.Point(374, 27);
            this.ulHeaderP.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulHeaderP.Name = "ulHeaderP";
            this.ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.Size = new System.Drawing.Size(347, 11);
            this.ulHeaderP.TabIndex = 23;
            this.ulHeaderP.Text1 = "A";
            this.ulHeaderP.Text2 = "B";
            this.ulHeaderP.Text3 = "C";
            this.ulHeaderP.Text4 = "Total";
            this.ulHeaderP.Text5 = "";
            // 
            // ulHeaderIDmd
            // 
            this.ulHeaderIDmd.AllowNarrowSetWidth = true;
            this.ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulHeaderIDmd.ColCount = 4;
            this.ulHeaderIDmd.ColHeaderWidth = 110;
            this.ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.Location = new System.Drawing.Point(6, 364);
            this.ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulHeaderIDmd.Name = "ulHeaderIDmd";
            this.ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.Size = new System.Drawing.Size(347, 11);
            this.ulHeaderIDmd.TabIndex = 17;
            this.ulHeaderIDmd.Text1 = "A";
            this.ulHeaderIDmd.Text2 = "B";
            this.ulHeaderIDmd.Text3 = "C";
            this.ulHeaderIDmd.Text4 = "Average";
            this.ulHeaderIDmd.Text5 = "";
            // 
            // ulHeaderPDmd
            // 
            this.ulHeaderPDmd.AllowNarrowSetWidth = true;
            this.ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulHeaderPDmd.ColCount = 4;
            this.ulHeaderPDmd.ColHeaderWidth = 110;
            this.ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.Location = new System.Drawing.Point(6, 317);
            this.ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulHeaderPDmd.Name = "ulHeaderPDmd";
            this.ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.Size = new System.Drawing.Size(347, 11);
            this.ulHeaderPDmd.TabIndex = 15;
            this.ulHeaderPDmd.Text1 = "A";
            this.ulHeaderPDmd.Text2 = "B";
            this.ulHeaderPDmd.Text3 = "C";
            this.ulHeaderPDmd.Text4 = "Total";
            this.ulHeaderPDmd.Text5 = "";
            // 
            // uqIDemand
            // 
            this.uqIDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIDemand.AllowNarrowSetWidth = true;
            this.uqIDemand.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIDemand.ColCount = 4;
            this.uqIDemand.ColHeaderWidth = 110;
            this.uqIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIDemand.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIDemand.IsSplit = true;
            this.uqIDemand.Location = new System.Drawing.Point(6, 375);
            this.uqIDemand.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIDemand.MaxRatio = 0.9F;
            this.uqIDemand.Name = "uqIDemand";
            this.uqIDemand.PortionDistance = 0F;
            this.uqIDemand.Size = new System.Drawing.Size(347, 30);
            this.uqIDemand.TabIndex = 18;
            this.uqIDemand.Text = "Demand Current Max [A]";
            this.uqIDemand.Text1 = "";
            this.uqIDemand.Text2 = "";
            this.uqIDemand.Text3 = "";
            this.uqIDemand.Text4 = "";
            this.uqIDemand.Text5 = null;
            this.uqIDemand.TextUnder1 = null;
            this.uqIDemand.TextUnder2 = null;
            this.uqIDemand.TextUnder3 = null;
            this.uqIDemand.TextUnder4 = null;
            this.uqIDemand.TextUnder5 = null;
            // 
            // uqPDemand
            // 
            this.uqPDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.uqPDemand.AllowNarrowSetWidth = true;
            this.uqPDemand.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqPDemand.ColCount = 4;
            this.uqPDemand.ColHeaderWidth = 110;
            this.uqPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqPDemand.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.uqPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.uqPDemand.IsSplit = true;
            this.uqPDemand.Location = new System.Drawing.Point(6, 328);
            this.uqPDemand.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqPDemand.MaxRatio = 0.9F;
            this.uqPDemand.Name = "uqPDemand";
            this.uqPDemand.PortionDistance = 0F;
            this.uqPDemand.Size = new System.Drawing.Size(347, 30);
            this.uqPDemand.TabIndex = 16;
            this.uqPDemand.Text = "Demand Power Max [W]";
            this.uqPDemand.Text1 = "";
            this.uqPDemand.Text2 = "";
            this.uqPDemand.Text3 = "";
            this.uqPDemand.Text4 = "";
            this.uqPDemand.Text5 = null;
            this.uqPDemand.TextUnder1 = null;
            this.uqPDemand.TextUnder2 = null;
            this.uqPDemand.TextUnder3 = null;
            this.uqPDemand.TextUnder4 = null;
            this.uqPDemand.TextUnder5 = null;
            // 
            // uqILeakageMin
            // 
            this.uqILeakageMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqILeakageMin.AllowNarrowSetWidth = true;
            this.uqILeakageMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqILeakageMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqILeakageMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqILeakageMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqILeakageMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqILeakageMin.BackColor5 = System.Drawing.Color.Empty;
            this.uqILeakageMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqILeakageMin.ColCount = 1;
            this.uqILeakageMin.ColHeaderWidth = 110;
            this.uqILeakageMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqILeakageMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqILeakageMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqILeakageMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqILeakageMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqILeakageMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqILeakageMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqILeakageMin.IsSplit = true;
            this.uqILeakageMin.Location = new System.Drawing.Point(6, 448);
            this.uqILeakageMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqILeakageMin.MaxRatio = 0.9F;
            this.uqILeakageMin.Name = "uqILeakageMin";
            this.uqILeakageMin.PortionDistance = 0F;
            this.uqILeakageMin.Size = new System.Drawing.Size(167, 30);
            this.uqILeakageMin.TabIndex = 20;
            this.uqILeakageMin.Text = "ZCT Leakage Current Min [A]";
            this.uqILeakageMin.Text1 = "";
            this.uqILeakageMin.Text2 = "";
            this.uqILeakageMin.Text3 = "";
            this.uqILeakageMin.Text4 = "";
            this.uqILeakageMin.Text5 = null;
            this.uqILeakageMin.TextUnder1 = null;
            this.uqILeakageMin.TextUnder2 = null;
            this.uqILeakageMin.TextUnder3 = null;
            this.uqILeakageMin.TextUnder4 = null;
            this.uqILeakageMin.TextUnder5 = null;
            // 
            // uqILeakageMax
            // 
            this.uqILeakageMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqILeakageMax.AllowNarrowSetWidth = true;
            this.uqILeakageMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqILeakageMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqILeakageMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqILeakageMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqILeakageMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqILeakageMax.BackColor5 = System.Drawing.Color.Empty;
            this.uqILeakageMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqILeakageMax.ColCount = 1;
            this.uqILeakageMax.ColHeaderWidth = 110;
            this.uqILeakageMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqILeakageMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqILeakageMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqILeakageMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqILeakageMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqILeakageMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqILeakageMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqILeakageMax.IsSplit = true;
            this.uqILeakageMax.Location = new System.Drawing.Point(6, 415);
            this.uqILeakageMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqILeakageMax.MaxRatio = 0.9F;
            this.uqILeakageMax.Name = "uqILeakageMax";
            this.uqILeakageMax.PortionDistance = 0F;
            this.uqILeakageMax.Size = new System.Drawing.Size(167, 30);
            this.uqILeakageMax.TabIndex = 19;
            this.uqILeakageMax.Text = "ZCT Leakage Current Max [A]";
            this.uqILeakageMax.Text1 = "";
            this.uqILeakageMax.Text2 = "";
            this.uqILeakageMax.Text3 = "";
            this.uqILeakageMax.Text4 = "";
            this.uqILeakageMax.Text5 = null;
            this.uqILeakageMax.TextUnder1 = null;
            this.uqILeakageMax.TextUnder2 = null;
            this.uqILeakageMax.TextUnder3 = null;
            this.uqILeakageMax.TextUnder4 = null;
            this.uqILeakageMax.TextUnder5 = null;
            // 
            // uqK
            // 
            this.uqK.Alignment = System.Drawing.StringAlignment.Far;
            this.uqK.AllowNarrowSetWidth = true;
            this.uqK.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqK.BackColor1 = System.Drawing.Color.Empty;
            this.uqK.BackColor2 = System.Drawing.Color.Empty;
            this.uqK.BackColor3 = System.Drawing.Color.Empty;
            this.uqK.BackColor4 = System.Drawing.Color.Empty;
            this.uqK.BackColor5 = System.Drawing.Color.Empty;
            this.uqK.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqK.ColCount = 3;
            this.uqK.ColHeaderWidth = 110;
            this.uqK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqK.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqK.ForeColor1 = System.Drawing.Color.Empty;
            this.uqK.ForeColor2 = System.Drawing.Color.Empty;
            this.uqK.ForeColor3 = System.Drawing.Color.Empty;
            this.uqK.ForeColor4 = System.Drawing.Color.Empty;
            this.uqK.ForeColor5 = System.Drawing.Color.Empty;
            this.uqK.Location = new System.Drawing.Point(6, 281);
            this.uqK.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqK.MaxRatio = 0.9F;
            this.uqK.Name = "uqK";
            this.uqK.PortionDistance = 0F;
            this.uqK.Size = new System.Drawing.Size(287, 30);
            this.uqK.TabIndex = 14;
            this.uqK.Text = "K Factor Max";
            this.uqK.Text1 = "";
            this.uqK.Text2 = "";
            this.uqK.Text3 = "";
            this.uqK.Text4 = "";
            this.uqK.Text5 = null;
            this.uqK.TextUnder1 = null;
            this.uqK.TextUnder2 = null;
            this.uqK.TextUnder3 = null;
            this.uqK.TextUnder4 = null;
            this.uqK.TextUnder5 = null;
            // 
            // uqCrest
            // 
            this.uqCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.uqCrest.AllowNarrowSetWidth = true;
            this.uqCrest.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqCrest.BackColor1 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor2 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor3 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor4 = System.Drawing.Color.Empty;
            this.uqCrest.BackColor5 = System.Drawing.Color.Empty;
            this.uqCrest.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqCrest.ColCount = 3;
            this.uqCrest.ColHeaderWidth = 110;
            this.uqCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqCrest.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.uqCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.uqCrest.Location = new System.Drawing.Point(6, 248);
            this.uqCrest.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqCrest.MaxRatio = 0.9F;
            this.uqCrest.Name = "uqCrest";
            this.uqCrest.PortionDistance = 0F;
            this.uqCrest.Size = new System.Drawing.Size(287, 30);
            this.uqCrest.TabIndex = 13;
            this.uqCrest.Text = "Crest Factor Max";
            this.uqCrest.Text1 = "";
            this.uqCrest.Text2 = "";
            this.uqCrest.Text3 = "";
            this.uqCrest.Text4 = "";
            this.uqCrest.Text5 = null;
            this.uqCrest.TextUnder1 = null;
            this.uqCrest.TextUnder2 = null;
            this.uqCrest.TextUnder3 = null;
            this.uqCrest.TextUnder4 = null;
            this.uqCrest.TextUnder5 = null;
            // 
            // uqIUnbal
            // 
            this.uqIUnbal.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIUnbal.AllowNarrowSetWidth = true;
            this.uqIUnbal.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqIUnbal.BackColor1 = System.Drawing.Color.Empty;
            this.uqIUnbal.BackColor2 = System.Drawing.Color.Empty;
            this.uqIUnbal.BackColor3 = System.Drawing.Color.Empty;
            this.uqIUnbal.BackColor4 = System.Drawing.Color.Empty;
            this.uqIUnbal.BackColor5 = System.Drawing.Color.Empty;
            this.uqIUnbal.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIUnbal.ColCount = 3;
            this.uqIUnbal.ColHeaderWidth = 110;
            this.uqIUnbal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIUnbal.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqIUnbal.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIUnbal.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIUnbal.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIUnbal.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIUnbal.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIUnbal.Location = new System.Drawing.Point(6, 201);
            this.uqIUnbal.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIUnbal.MaxRatio = 0.9F;
            this.uqIUnbal.Name = "uqIUnbal";
            this.uqIUnbal.PortionDistance = 0F;
            this.uqIUnbal.Size = new System.Drawing.Size(287, 30);
            this.uqIUnbal.TabIndex = 11;
            this.uqIUnbal.Text = "I Unbalance Max [%]";
            this.uqIUnbal.Text1 = "";
            this.uqIUnbal.Text2 = "";
            this.uqIUnbal.Text3 = "";
            this.uqIUnbal.Text4 = "";
            this.uqIUnbal.Text5 = null;
            this.uqIUnbal.TextUnder1 = null;
            this.uqIUnbal.TextUnder2 = null;
            this.uqIUnbal.TextUnder3 = null;
            this.uqIUnbal.TextUnder4 = null;
            this.uqIUnbal.TextUnder5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 110;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(6, 190);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(287, 11);
            this.userLabelQuintuple1.TabIndex = 10;
            this.userLabelQuintuple1.Text1 = "";
            this.userLabelQuintuple1.Text2 = "U0";
            this.userLabelQuintuple1.Text3 = "U2";
            this.userLabelQuintuple1.Text4 = "Average";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // ulHeaderICrest
            // 
            this.ulHeaderICrest.AllowNarrowSetWidth = true;
            this.ulHeaderICrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.BackColor4 = System.Drawing.SystemColors.Window;
            this.ulHeaderICrest.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulHeaderICrest.ColCount = 3;
            this.ulHeaderICrest.ColHeaderWidth = 110;
            this.ulHeaderICrest.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderICrest.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderICrest.Location = new System.Drawing.Point(6, 237);
            this.ulHeaderICrest.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulHeaderICrest.Name = "ulHeaderICrest";
            this.ulHeaderICrest.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderICrest.Size = new System.Drawing.Size(287, 11);
            this.ulHeaderICrest.TabIndex = 12;
            this.ulHeaderICrest.Text1 = "A";
            this.ulHeaderICrest.Text2 = "B";
            this.ulHeaderICrest.Text3 = "C";
            this.ulHeaderICrest.Text4 = "Average";
            this.ulHeaderICrest.Text5 = "";
            // 
            // ulHeaderIThd
            // 
            this.ulHeaderIThd.AllowNarrowSetWidth = true;
            this.ulHeaderIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor4 = System.Drawing.SystemColors.Window;
            this.ulHeaderIThd.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulHeaderIThd.ColCount = 3;
            this.ulHeaderIThd.ColHeaderWidth = 110;
            this.ulHeaderIThd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.Location = new System.Drawing.Point(6, 110);
            this.ulHeaderIThd.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulHeaderIThd.Name = "ulHeaderIThd";
            this.ulHeaderIThd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIThd.Size = new System.Drawing.Size(287, 11);
            this.ulHeaderIThd.TabIndex = 7;
            this.ulHeaderIThd.Text1 = "A";
            this.ulHeaderIThd.Text2 = "B";
            this.ulHeaderIThd.Text3 = "C";
            this.ulHeaderIThd.Text4 = "Average";
            this.ulHeaderIThd.Text5 = "";
            // 
            // uqITdd
            // 
            this.uqITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.uqITdd.AllowNarrowSetWidth = true;
            this.uqITdd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqITdd.BackColor1 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor2 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor3 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor4 = System.Drawing.Color.Empty;
            this.uqITdd.BackColor5 = System.Drawing.Color.Empty;
            this.uqITdd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqITdd.ColCount = 3;
            this.uqITdd.ColHeaderWidth = 110;
            this.uqITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqITdd.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqITdd.IsSplit = true;
            this.uqITdd.Location = new System.Drawing.Point(6, 154);
            this.uqITdd.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqITdd.MaxRatio = 0.9F;
            this.uqITdd.Name = "uqITdd";
            this.uqITdd.PortionDistance = 0F;
            this.uqITdd.Size = new System.Drawing.Size(287, 30);
            this.uqITdd.TabIndex = 9;
            this.uqITdd.Text = "Current TDD Max [%]";
            this.uqITdd.Text1 = "";
            this.uqITdd.Text2 = "";
            this.uqITdd.Text3 = "";
            this.uqITdd.Text4 = "";
            this.uqITdd.Text5 = null;
            this.uqITdd.TextUnder1 = null;
            this.uqITdd.TextUnder2 = null;
            this.uqITdd.TextUnder3 = null;
            this.uqITdd.TextUnder4 = null;
            this.uqITdd.TextUnder5 = null;
            // 
            // uqIThd
            // 
            this.uqIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIThd.AllowNarrowSetWidth = true;
            this.uqIThd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqIThd.BackColor1 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor2 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor3 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor4 = System.Drawing.Color.Empty;
            this.uqIThd.BackColor5 = System.Drawing.Color.Empty;
            this.uqIThd.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIThd.ColCount = 3;
            this.uqIThd.ColHeaderWidth = 110;
            this.uqIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIThd.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIThd.IsSplit = true;
            this.uqIThd.Location = new System.Drawing.Point(6, 121);
            this.uqIThd.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIThd.MaxRatio = 0.9F;
            this.uqIThd.Name = "uqIThd";
            this.uqIThd.PortionDistance = 0F;
            this.uqIThd.Size = new System.Drawing.Size(287, 30);
            this.uqIThd.TabIndex = 8;
            this.uqIThd.Text = "Current THD Max [%]";
            this.uqIThd.Text1 = "";
            this.uqIThd.Text2 = "";
            this.uqIThd.Text3 = "";
            this.uqIThd.Text4 = "";
            this.uqIThd.Text5 = null;
            this.uqIThd.TextUnder1 = null;
            this.uqIThd.TextUnder2 = null;
            this.uqIThd.TextUnder3 = null;
            this.uqIThd.TextUnder4 = null;
            this.uqIThd.TextUnder5 = null;
            // 
            // uqIMin
            // 
            this.uqIMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIMin.AllowNarrowSetWidth = true;
            this.uqIMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqIMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqIMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqIMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqIMin.BackColor4 = System.Drawing.Color.Empty;
            this.uqIMin.BackColor5 = System.Drawing.Color.Empty;
            this.uqIMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIMin.ColCount = 4;
            this.uqIMin.ColHeaderWidth = 110;
            this.uqIMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqIMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIMin.Location = new System.Drawing.Point(6, 74);
            this.uqIMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIMin.MaxRatio = 0.9F;
            this.uqIMin.Name = "uqIMin";
            this.uqIMin.PortionDistance = 0F;
            this.uqIMin.Size = new System.Drawing.Size(347, 30);
            this.uqIMin.TabIndex = 6;
            this.uqIMin.Text = "Current Min [A]";
            this.uqIMin.Text1 = "";
            this.uqIMin.Text2 = "";
            this.uqIMin.Text3 = "";
            this.uqIMin.Text4 = "";
            this.uqIMin.Text5 = null;
            this.uqIMin.TextUnder1 = null;
            this.uqIMin.TextUnder2 = null;
            this.uqIMin.TextUnder3 = null;
            this.uqIMin.TextUnder4 = null;
            this.uqIMin.TextUnder5 = null;
            // 
            // uqIMax
            // 
            this.uqIMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqIMax.AllowNarrowSetWidth = true;
            this.uqIMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqIMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqIMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqIMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqIMax.BackColor4 = System.Drawing.Color.Empty;
            this.uqIMax.BackColor5 = System.Drawing.Color.Empty;
            this.uqIMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqIMax.ColCount = 4;
            this.uqIMax.ColHeaderWidth = 110;
            this.uqIMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqIMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqIMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqIMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqIMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqIMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqIMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqIMax.Location = new System.Drawing.Point(6, 41);
            this.uqIMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqIMax.MaxRatio = 0.9F;
            this.uqIMax.Name = "uqIMax";
            this.uqIMax.PortionDistance = 0F;
            this.uqIMax.Size = new System.Drawing.Size(347, 30);
            this.uqIMax.TabIndex = 5;
            this.uqIMax.Text = "Current Max [A]";
            this.uqIMax.Text1 = "";
            this.uqIMax.Text2 = "";
            this.uqIMax.Text3 = "";
            this.uqIMax.Text4 = "";
            this.uqIMax.Text5 = null;
            this.uqIMax.TextUnder1 = null;
            this.uqIMax.TextUnder2 = null;
            this.uqIMax.TextUnder3 = null;
            this.uqIMax.TextUnder4 = null;
            this.uqIMax.TextUnder5 = null;
            // 
            // ulHeaderI
            // 
            this.ulHeaderI.AllowNarrowSetWidth = true;
            this.ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.ulHeaderI.ColCount = 4;
            this.ulHeaderI.ColHeaderWidth = 110;
            this.ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderI.Location = new System.Drawing.Point(6, 30);
            this.ulHeaderI.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.ulHeaderI.Name = "ulHeaderI";
            this.ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.Size = new System.Drawing.Size(347, 11);
            this.ulHeaderI.TabIndex = 4;
            this.ulHeaderI.Text1 = "A";
            this.ulHeaderI.Text2 = "B";
            this.ulHeaderI.Text3 = "C";
            this.ulHeaderI.Text4 = "Average";
            this.ulHeaderI.Text5 = "";
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(3, 3);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(240, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-3P [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(705, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 3;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usGroup
            // 
            this.usGroup.Alignment = System.Drawing.StringAlignment.Far;
            this.usGroup.AllowNarrowSetWidth = true;
            this.usGroup.BorderCorner = 0;
            this.usGroup.CustomObject = null;
            this.usGroup.DefaultText = "";
            this.usGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usGroup.ForeColor = System.Drawing.Color.Gray;
            this.usGroup.Location = new System.Drawing.Point(242, 4);
            this.usGroup.Margin = new System.Windows.Forms.Padding(1);
            this.usGroup.Name = "usGroup";
            this.usGroup.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usGroup.Size = new System.Drawing.Size(73, 16);
            this.usGroup.TabIndex = 1;
            this.usGroup.Text = "Group w — ";
            this.usGroup.UseGraphicPath = true;
            // 
            // usGroupUnits
            // 
            this.usGroupUnits.Alignment = System.Drawing.StringAlignment.Near;
            this.usGroupUnits.AllowNarrowSetWidth = true;
            this.usGroupUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.usGroupUnits.BorderCorner = 0;
            this.usGroupUnits.CustomObject = null;
            this.usGroupUnits.DefaultText = "";
            this.usGroupUnits.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usGroupUnits.ForeColor = System.Drawing.Color.Gray;
            this.usGroupUnits.Location = new System.Drawing.Point(317, 4);
            this.usGroupUnits.Margin = new System.Windows.Forms.Padding(1);
            this.usGroupUnits.Name = "usGroupUnits";
            this.usGroupUnits.Offset = new System.Drawing.Point(5, 0);
            this.usGroupUnits.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usGroupUnits.Size = new System.Drawing.Size(384, 16);
            this.usGroupUnits.TabIndex = 2;
            this.usGroupUnits.Text = "[xx] [yy] [zz]";
            this.usGroupUnits.UseGraphicPath = true;
            // 
            // ViewSubA2300PeakCT3P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ulHeaderPF);
            this.Controls.Add(this.uqPfStateMin);
            this.Controls.Add(this.uqPfStateMax);
            this.Controls.Add(this.uqPfMin);
            this.Controls.Add(this.uqPfMax);
            this.Controls.Add(this.uqIResidualMin);
            this.Controls.Add(this.uqIResidualMax);
            this.Controls.Add(this.uqSMin);
            this.Controls.Add(this.uqQMin);
            this.Controls.Add(this.uqPMin);
            this.Controls.Add(this.uqSMax);
            this.Controls.Add(this.uqQMax);
            this.Controls.Add(this.uqPMax);
            this.Controls.Add(this.ulHeaderP);
            this.Controls.Add(this.ulHeaderIDmd);
            this.Controls.Add(this.ulHeaderPDmd);
            this.Controls.Add(this.uqIDemand);
            this.Controls.Add(this.uqPDemand);
            this.Controls.Add(this.uqILeakageMin);
            this.Controls.Add(this.uqILeakageMax);
            this.Controls.Add(this.uqK);
            this.Controls.Add(this.uqCrest);
            this.Controls.Add(this.uqIUnbal);
            this.Controls.Add(this.userLabelQuintuple1);
            this.Controls.Add(this.ulHeaderICrest);
            this.Controls.Add(this.ulHeaderIThd);
            this.Controls.Add(this.uqITdd);
            this.Controls.Add(this.uqIThd);
            this.Controls.Add(this.uqIMin);
            this.Controls.Add(this.uqIMax);
            this.Controls.Add(this.ulHeaderI);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usGroup);
            this.Controls.Add(this.usGroupUnits);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300PeakCT3P";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(725, 486);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the "Group {0} ››› " text built in OnLoad from ViewSource.Group.
        /// </summary>
        private LanvoNix.Presentation.UserShape usGroup;
        /// <summary>
        /// Anchored left, right and top, so it stretches with the panel width to fit a long unit
        /// list.
        /// </summary>
        private LanvoNix.Presentation.UserShape usGroupUnits;
        /// <summary>
        /// Title bound to ViewSource.FullName.
        /// </summary>
        private LanvoNix.Presentation.UserMenuTitle usTop;
        /// <summary>
        /// Anchored top-right, so it stays in the corner when the panel is resized; its click hides
        /// the panel.
        /// </summary>
        private LanvoNix.Presentation.UserButtonSide ubClose;
        /// <summary>
        /// Header for both the Current Max and Current Min rows beneath it, labelled A, B, C and
        /// Average.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple ulHeaderI;
        /// <summary>
        /// Multi-value rows such as this one have a TextUnder line per slot, which OnLoad fills
        /// with timestamps.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqIMax;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqIMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqITdd;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqIThd;
        /// <summary>
        /// Header shared by the THD and TDD rows; it has three columns, so its fourth label is not
        /// shown in a slot.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple ulHeaderIThd;
        /// <summary>
        /// Header over the unbalance row only, with slot texts "", "U0" and "U2". It is not passed
        /// to the three-phase header styling.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple1;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqIUnbal;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqK;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqCrest;
        /// <summary>
        /// Header shared by the crest factor and K factor rows below it.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple ulHeaderICrest;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqILeakageMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqILeakageMax;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqIDemand;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqPDemand;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeaderPDmd;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeaderIDmd;
        /// <summary>
        /// One header serves all six active, reactive and apparent power rows in the right column.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple ulHeaderP;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqSMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqQMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqPMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqSMax;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqQMax;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqPMax;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqIResidualMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqIResidualMax;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqPfMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqPfMax;
        /// <summary>
        /// The sign rows use the plain quintuple type without an under-text line, so they show
        /// values only.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple uqPfStateMax;
        private LanvoNix.Presentation.UserLabelQuintuple uqPfStateMin;
        /// <summary>
        /// Header above the power factor and sign rows, labelled A, B, C and Total.
        /// </summary>
        private LanvoNix.Presentation.UserLabelQuintuple ulHeaderPF;
        #endregion
    }
}
