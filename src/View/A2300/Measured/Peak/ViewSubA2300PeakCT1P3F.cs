/*
 * Shows the peak and valley readings of one measuring subunit of the CT1P3F type as a panel of
 * labelled display controls. OnLoad wires each display slot to a member of the ViewSource object:
 * the first, second and third values go to Text1, Text2 and Text3, and their timestamps go to
 * TextUnder1, TextUnder2 and TextUnder3. Each binding is given a format provider chosen by the
 * kind of quantity. After loading, a caller feeds data through Apply. Apply either pushes a
 * matching MeasuredPeakCT1P3F into ViewSource or resets it, and the bound controls read their text
 * from ViewSource's members. The close button only hides the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300PeakCT1P3F : UserControl, ISubunitPeak
    {
        /// <summary>
        /// Fixed to CT1P3F. It agrees with the cast in Apply, which accepts only MeasuredPeakCT1P3F
        /// data and resets the view for anything else.
        /// </summary>
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.CT1P3F; } }
        /// <summary>
        /// Written only by Apply, from the incoming data's SubunitID. Nothing in this class reads
        /// it back.
        /// </summary>
        public ushort         SubunitID      { get; set; }
        /// <summary>
        /// Created inline so it already exists when OnLoad runs. The bindings capture the member
        /// objects of this instance at load time, so assigning a new ViewSource after OnLoad leaves
        /// the controls bound to the old instance's members.
        /// </summary>
        public WatchSubA2300PeakCT1P3F         ViewSource     { get; set; }          = new WatchSubA2300PeakCT1P3F();
        /// <summary>
        /// Starts at Aggregation1, and Apply compares incoming data against it. If the first data
        /// received also carries Aggregation1, the demand captions are not rewritten on that call;
        /// they change only when a different aggregation arrives.
        /// </summary>
        public AggregationSelection   Aggregation { get; set; } = AggregationSelection.Aggregation1;

        /// <summary>
        /// The control is built here, but no bindings exist until the form loads it and OnLoad
        /// runs.
        /// </summary>
        public ViewSubA2300PeakCT1P3F()
        {
            // Creates the uq display controls and usTop that OnLoad binds. It must run before the
            // border style is applied or any binding is added.
            InitializeComponent();

            // Applies the rounded border after the child controls exist, using the shared border
            // constant and the second argument as given.
            this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0);
        }

        // Builder ////

        protected override void OnLoad(EventArgs e)
        {
            // Each provider is created once per load and shared by many bindings below. Changing a
            // constructor argument here changes the format of every slot that uses it, in all
            // three value sets.
            var convSingle      = new ProviderSingle(1);
            // Shared by the crest and K factor slots in all three sets, each with the constructor
            // argument shown.
            var convSingleAuto  = new ProviderSingleAuto(3);
            // UseNegative is set to false on both prefix providers. The current, leakage and power
            // slots therefore share that setting, whichever provider they use.
            var convSingleStd   = new ProviderSingleStdPrefix() { UseNegative = false };
            // The same prefix provider as above, built with an argument. It serves the active,
            // reactive and apparent power slots and the demand power slots, both max and min.
            var convSingleStd3  = new ProviderSingleStdPrefix(3) { UseNegative = false };
            // Taken from the shared measurement constants rather than built here. Every TextUnder
            // timestamp slot in all three sets formats through this one instance.
            var convTimestamp   = _ConstantsMeas.ConvTimespanForPeak;

            // Peak
            BizBinding.AddBindingWithEvents(
                this.uqIMax           , f => f.Text1         , this.ViewSource.Current_Max_1st                  , i => i.Parameter, convSingleStd );
            // THD and TDD maxima use the plain single provider, not the prefix provider, so they
            // show without a unit prefix scaling step.
            BizBinding.AddBindingWithEvents(
                this.uqIThd           , f => f.Text1         , this.ViewSource.Current_THD_Max_1st              , i => i.Parameter, convSingle);
            BizBinding.AddBindingWithEvents(
                this.uqITdd           , f => f.Text1         , this.ViewSource.Current_TDD_Max_1st              , i => i.Parameter, convSingle);
            // Crest and K factor maxima go through the auto provider built above. The same pairing
            // repeats in the second and third sets.
            BizBinding.AddBindingWithEvents(
                this.uqCrest          , f => f.Text1         , this.ViewSource.Crest_Factor_Max_1st          , i => i.Parameter, convSingleAuto);
            BizBinding.AddBindingWithEvents(
                this.uqK              , f => f.Text1         , this.ViewSource.K_Factor_Max_1st              , i => i.Parameter, convSingleAuto);
            // Maximum power slots for P, Q and S all use the prefix provider built with an
            // argument. Their minimum counterparts in the valley group use the same provider.
            BizBinding.AddBindingWithEvents(
                this.uqPMax           , f => f.Text1         , this.ViewSource.KW_Max_1st                       , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqQMax           , f => f.Text1         , this.ViewSource.KVAR_Max_1st                     , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqSMax           , f => f.Text1         , this.ViewSource.KVA_Max_1st                      , i => i.Parameter, convSingleStd3);
            // The power factor value uses the shared power factor converter from the constants
            // class, and the same converter is used for the min slots.
            BizBinding.AddBindingWithEvents(
                this.uqPfMax          , f => f.Text1         , this.ViewSource.Power_Factor_Max_1st          , i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            // The sign field is bound with a null IParseProvider instead of a numeric converter.
            // The same is done for every power factor sign slot and for the phase info slots.
            BizBinding.AddBindingWithEvents(
                this.uqPfStateMax     , f => f.Text1         , this.ViewSource.Power_Factor_Sign_Max_1st    , i => i.Parameter, default(IParseProvider));
            // Leakage current shares the current provider with the maximum current and demand
            // current slots.
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMax    , f => f.Text1         , this.ViewSource.ZCT_Current_Max_1st           , i => i.Parameter, convSingleStd);
            // uqPDemand and uqIDemand are the two controls whose caption Text Apply rewrites when
            // the aggregation changes. Their bound slots here are Text1 to Text3 and TextUnder1 to
            // TextUnder3.
            BizBinding.AddBindingWithEvents(
                this.uqPDemand        , f => f.Text1         , this.ViewSource.Demand_KW_Max_1st                , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqIDemand        , f => f.Text1         , this.ViewSource.Demand_Current_Max_1st        , i => i.Parameter, convSingleStd);

            // Valley
            BizBinding.AddBindingWithEvents(
                this.uqIMin           , f => f.Text1         , this.ViewSource.Current_Min_1st                  , i => i.Parameter, convSingleStd);
            // The valley group binds only current, P, Q, S, power factor, its sign and leakage.
            // The THD, TDD, crest, K and demand controls have no minimum slots.
            BizBinding.AddBindingWithEvents(
                this.uqPMin           , f => f.Text1         , this.ViewSource.KW_Min_1st                       , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqQMin           , f => f.Text1         , this.ViewSource.KVAR_Min_1st                     , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqSMin           , f => f.Text1         , this.ViewSource.KVA_Min_1st                      , i => i.Parameter, convSingleStd3);
            // The minimum power factor uses the same shared converter as the maximum one, so both
            // columns format alike.
            BizBinding.AddBindingWithEvents(
                this.uqPfMin          , f => f.Text1         , this.ViewSource.Power_Factor_Min_1st          , i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(
                this.uqPfStateMin     , f => f.Text1         , this.ViewSource.Power_Factor_Sign_Min_1st    , i => i.Parameter, default(IParseProvider));
            // Leakage minimum pairs with uqILeakageMax above and also uses the current provider.
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMin    , f => f.Text1         , this.ViewSource.ZCT_Current_Min_1st           , i => i.Parameter, convSingleStd);

            // Get Min/Max 1
            BizBinding.AddBindingWithEvents(
                this.uqPhaseInfo      , f => f.Text1         , this.ViewSource.Phase_1st                        , i => i.Parameter, default(IParseProvider));

            // Get Min/Max Timestamp 1
            BizBinding.AddBindingWithEvents(
                this.uqIMax           , f => f.TextUnder1    , this.ViewSource.Current_Max_Timestamp_1st        , i => i.Parameter, convTimestamp);
            // Each timestamp goes into the TextUnder slot of the same control whose Text slot
            // holds the value. The sign and phase info controls get no timestamp binding.
            BizBinding.AddBindingWithEvents(
                this.uqIThd           , f => f.TextUnder1    , this.ViewSource.Current_THD_Max_Timestamp_1st    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqITdd           , f => f.TextUnder1    , this.ViewSource.Current_TDD_Max_Timestamp_1st    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqCrest          , f => f.TextUnder1    , this.ViewSource.Crest_Factor_Max_Timestamp_1st, i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqK              , f => f.TextUnder1    , this.ViewSource.K_Factor_Max_Timestamp_1st    , i => i.Parameter, convTimestamp);
            // Power maxima timestamps follow the same pattern, and all use the single shared
            // timestamp converter.
            BizBinding.AddBindingWithEvents(
                this.uqPMax           , f => f.TextUnder1    , this.ViewSource.KW_Max_Timestamp_1st             , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqQMax           , f => f.TextUnder1    , this.ViewSource.KVAR_Max_Timestamp_1st           , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqSMax           , f => f.TextUnder1    , this.ViewSource.KVA_Max_Timestamp_1st            , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPfMax          , f => f.TextUnder1    , this.ViewSource.Power_Factor_Max_Timestamp_1st, i => i.Parameter, convTimestamp);
            // Leakage and demand maxima carry timestamps too, written under the value of the same
            // slot number.
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMax    , f => f.TextUnder1    , this.ViewSource.ZCT_Current_Max_Timestamp_1st , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPDemand        , f => f.TextUnder1    , this.ViewSource.Demand_KW_Max_Timestamp_1st      , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqIDemand        , f => f.TextUnder1    , this.ViewSource.Demand_Current_Max_Timestamp_1st, i => i.Parameter, convTimestamp);
            // Valley timestamps use the same TextUnder1 slot as the peak ones, but on the min
            // controls.
            BizBinding.AddBindingWithEvents(
                this.uqIMin           , f => f.TextUnder1    , this.ViewSource.Current_Min_Timestamp_1st        , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPMin           , f => f.TextUnder1    , this.ViewSource.KW_Min_Timestamp_1st             , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqQMin           , f => f.TextUnder1    , this.ViewSource.KVAR_Min_Timestamp_1st           , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqSMin           , f => f.TextUnder1    , this.ViewSource.KVA_Min_Timestamp_1st            , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPfMin          , f => f.TextUnder1    , this.ViewSource.Power_Factor_Min_Timestamp_1st, i => i.Parameter, convTimestamp);
            // This is the last slot-1 timestamp. The second set below repeats the whole layout
            // with Text2 and TextUnder2.
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMin    , f => f.TextUnder1    , this.ViewSource.ZCT_Current_Min_Timestamp_1st , i => i.Parameter, convTimestamp);

            // Get Min/Max 2
            BizBinding.AddBindingWithEvents(
                this.uqIMax           , f => f.Text2         , this.ViewSource.Current_Max_2nd                  , i => i.Parameter, convSingleStd);
            // The second set uses the same providers as the first for each quantity. Changing one
            // set's provider without the others makes the three columns of the same control format
            // differently.
            BizBinding.AddBindingWithEvents(
                this.uqIThd           , f => f.Text2         , this.ViewSource.Current_THD_Max_2nd              , i => i.Parameter, convSingle);
            BizBinding.AddBindingWithEvents(
                this.uqITdd           , f => f.Text2         , this.ViewSource.Current_TDD_Max_2nd              , i => i.Parameter, convSingle);
            BizBinding.AddBindingWithEvents(
                this.uqCrest          , f => f.Text2         , this.ViewSource.Crest_Factor_Max_2nd          , i => i.Parameter, convSingleAuto);
            BizBinding.AddBindingWithEvents(
                this.uqK              , f => f.Text2         , this.ViewSource.K_Factor_Max_2nd              , i => i.Parameter, convSingleAuto);
            // Power maxima in slot 2 keep the prefix provider with its argument, as in slots 1 and
            // 3.
            BizBinding.AddBindingWithEvents(
                this.uqPMax           , f => f.Text2         , this.ViewSource.KW_Max_2nd                       , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqQMax           , f => f.Text2         , this.ViewSource.KVAR_Max_2nd                     , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqSMax           , f => f.Text2         , this.ViewSource.KVA_Max_2nd                      , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqPfMax          , f => f.Text2         , this.ViewSource.Power_Factor_Max_2nd          , i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            // The sign for slot 2 again has no converter.
            BizBinding.AddBindingWithEvents(
                this.uqPfStateMax     , f => f.Text2         , this.ViewSource.Power_Factor_Sign_Max_2nd    , i => i.Parameter, default(IParseProvider));
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMax    , f => f.Text2         , this.ViewSource.ZCT_Current_Max_2nd           , i => i.Parameter, convSingleStd);
            BizBinding.AddBindingWithEvents(
                this.uqPDemand        , f => f.Text2         , this.ViewSource.Demand_KW_Max_2nd                , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqIDemand        , f => f.Text2         , this.ViewSource.Demand_Current_Max_2nd        , i => i.Parameter, convSingleStd);
            // The valley part of set 2 begins here and covers the same seven controls as in set 1.
            BizBinding.AddBindingWithEvents(
                this.uqIMin           , f => f.Text2         , this.ViewSource.Current_Min_2nd                  , i => i.Parameter, convSingleStd);
            BizBinding.AddBindingWithEvents(
                this.uqPMin           , f => f.Text2         , this.ViewSource.KW_Min_2nd                       , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqQMin           , f => f.Text2         , this.ViewSource.KVAR_Min_2nd                     , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqSMin           , f => f.Text2         , this.ViewSource.KVA_Min_2nd                      , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqSMin           , f => f.Text2         , this.ViewSource.KVA_Min_2nd                      , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqPfMin          , f => f.Text2         , this.ViewSource.Power_Factor_Min_2nd          , i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(
                this.uqPfStateMin     , f => f.Text2         , this.ViewSource.Power_Factor_Sign_Min_2nd    , i => i.Parameter, default(IParseProvider));
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMin    , f => f.Text2         , this.ViewSource.ZCT_Current_Min_2nd           , i => i.Parameter, convSingleStd);
            // Phase for slot 2 goes into the second line of the phase info control, with no
            // converter, matching slots 1 and 3.
            BizBinding.AddBindingWithEvents(
                this.uqPhaseInfo      , f => f.Text2         , this.ViewSource.Phase_2nd                        , i => i.Parameter, default(IParseProvider));
            // Slot-2 timestamps, each under the matching Text2 value.
            BizBinding.AddBindingWithEvents(
                this.uqIMax           , f => f.TextUnder2    , this.ViewSource.Current_Max_Timestamp_2nd        , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqIThd           , f => f.TextUnder2    , this.ViewSource.Current_THD_Max_Timestamp_2nd    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqITdd           , f => f.TextUnder2    , this.ViewSource.Current_TDD_Max_Timestamp_2nd    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqCrest          , f => f.TextUnder2    , this.ViewSource.Crest_Factor_Max_Timestamp_2nd, i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqK              , f => f.TextUnder2    , this.ViewSource.K_Factor_Max_Timestamp_2nd    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPMax           , f => f.TextUnder2    , this.ViewSource.KW_Max_Timestamp_2nd             , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqQMax           , f => f.TextUnder2    , this.ViewSource.KVAR_Max_Timestamp_2nd           , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqSMax           , f => f.TextUnder2    , this.ViewSource.KVA_Max_Timestamp_2nd            , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPfMax          , f => f.TextUnder2    , this.ViewSource.Power_Factor_Max_Timestamp_2nd, i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMax    , f => f.TextUnder2    , this.ViewSource.ZCT_Current_Max_Timestamp_2nd , i => i.Parameter, convTimestamp);
            // Demand timestamps for slot 2 sit under the demand values bound earlier in this set.
            BizBinding.AddBindingWithEvents(
                this.uqPDemand        , f => f.TextUnder2    , this.ViewSource.Demand_KW_Max_Timestamp_2nd      , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqIDemand        , f => f.TextUnder2    , this.ViewSource.Demand_Current_Max_Timestamp_2nd, i => i.Parameter, convTimestamp);
            // Valley timestamps for slot 2 begin here, on the min controls.
            BizBinding.AddBindingWithEvents(
                this.uqIMin           , f => f.TextUnder2    , this.ViewSource.Current_Min_Timestamp_2nd        , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPMin           , f => f.TextUnder2    , this.ViewSource.KW_Min_Timestamp_2nd             , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqQMin           , f => f.TextUnder2    , this.ViewSource.KVAR_Min_Timestamp_2nd           , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqSMin           , f => f.TextUnder2    , this.ViewSource.KVA_Min_Timestamp_2nd            , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPfMin          , f => f.TextUnder2    , this.ViewSource.Power_Factor_Min_Timestamp_2nd, i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMin    , f => f.TextUnder2    , this.ViewSource.ZCT_Current_Min_Timestamp_2nd , i => i.Parameter, convTimestamp);

            // Get Min/Max 3
            BizBinding.AddBindingWithEvents(
                this.uqIMax           , f => f.Text3         , this.ViewSource.Current_Max_3rd                  , i => i.Parameter, convSingleStd);
            BizBinding.AddBindingWithEvents(
                this.uqIThd           , f => f.Text3         , this.ViewSource.Current_THD_Max_3rd              , i => i.Parameter, convSingle);
            BizBinding.AddBindingWithEvents(
                this.uqITdd           , f => f.Text3         , this.ViewSource.Current_TDD_Max_3rd              , i => i.Parameter, convSingle);
            BizBinding.AddBindingWithEvents(
                this.uqCrest          , f => f.Text3         , this.ViewSource.Crest_Factor_Max_3rd          , i => i.Parameter, convSingleAuto);
            BizBinding.AddBindingWithEvents(
                this.uqK              , f => f.Text3         , this.ViewSource.K_Factor_Max_3rd              , i => i.Parameter, convSingleAuto);
            BizBinding.AddBindingWithEvents(
                this.uqPMax           , f => f.Text3         , this.ViewSource.KW_Max_3rd                       , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqQMax           , f => f.Text3         , this.ViewSource.KVAR_Max_3rd                     , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqSMax           , f => f.Text3         , this.ViewSource.KVA_Max_3rd                      , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqPfMax          , f => f.Text3         , this.ViewSource.Power_Factor_Max_3rd          , i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            // The slot-3 sign is bound with the same null provider as slots 1 and 2.
            BizBinding.AddBindingWithEvents(
                this.uqPfStateMax     , f => f.Text3         , this.ViewSource.Power_Factor_Sign_Max_3rd    , i => i.Parameter, default(IParseProvider));
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMax    , f => f.Text3         , this.ViewSource.ZCT_Current_Max_3rd           , i => i.Parameter, convSingleStd);
            BizBinding.AddBindingWithEvents(
                this.uqPDemand        , f => f.Text3         , this.ViewSource.Demand_KW_Max_3rd                , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqIDemand        , f => f.Text3         , this.ViewSource.Demand_Current_Max_3rd        , i => i.Parameter, convSingleStd);
            // The valley values of slot 3 reuse the current, power and power factor providers from
            // the earlier sets.
            BizBinding.AddBindingWithEvents(
                this.uqIMin           , f => f.Text3         , this.ViewSource.Current_Min_3rd                  , i => i.Parameter, convSingleStd);
            BizBinding.AddBindingWithEvents(
                this.uqPMin           , f => f.Text3         , this.ViewSource.KW_Min_3rd                       , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqQMin           , f => f.Text3         , this.ViewSource.KVAR_Min_3rd                     , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqSMin           , f => f.Text3         , this.ViewSource.KVA_Min_3rd                      , i => i.Parameter, convSingleStd3);
            BizBinding.AddBindingWithEvents(
                this.uqPfMin          , f => f.Text3         , this.ViewSource.Power_Factor_Min_3rd          , i => i.Parameter, _ConstantsMeas.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(
                this.uqPfStateMin     , f => f.Text3         , this.ViewSource.Power_Factor_Sign_Min_3rd    , i => i.Parameter, default(IParseProvider));
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMin    , f => f.Text3         , this.ViewSource.ZCT_Current_Min_3rd           , i => i.Parameter, convSingleStd);
            // Phase for slot 3 fills the third line of the phase info control.
            BizBinding.AddBindingWithEvents(
                this.uqPhaseInfo      , f => f.Text3         , this.ViewSource.Phase_3rd                        , i => i.Parameter, default(IParseProvider));
            // Slot-3 timestamps follow, one per value slot except the sign and phase info
            // controls.
            BizBinding.AddBindingWithEvents(
                this.uqIMax           , f => f.TextUnder3    , this.ViewSource.Current_Max_Timestamp_3rd        , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqIThd           , f => f.TextUnder3    , this.ViewSource.Current_THD_Max_Timestamp_3rd    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqITdd           , f => f.TextUnder3    , this.ViewSource.Current_TDD_Max_Timestamp_3rd    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqCrest          , f => f.TextUnder3    , this.ViewSource.Crest_Factor_Max_Timestamp_3rd, i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqK              , f => f.TextUnder3    , this.ViewSource.K_Factor_Max_Timestamp_3rd    , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPMax           , f => f.TextUnder3    , this.ViewSource.KW_Max_Timestamp_3rd             , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqQMax           , f => f.TextUnder3    , this.ViewSource.KVAR_Max_Timestamp_3rd           , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqSMax           , f => f.TextUnder3    , this.ViewSource.KVA_Max_Timestamp_3rd            , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPfMax          , f => f.TextUnder3    , this.ViewSource.Power_Factor_Max_Timestamp_3rd, i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMax    , f => f.TextUnder3    , this.ViewSource.ZCT_Current_Max_Timestamp_3rd , i => i.Parameter, convTimestamp);
            // Demand timestamps for slot 3.
            BizBinding.AddBindingWithEvents(
                this.uqPDemand        , f => f.TextUnder3    , this.ViewSource.Demand_KW_Max_Timestamp_3rd      , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqIDemand        , f => f.TextUnder3    , this.ViewSource.Demand_Current_Max_Timestamp_3rd, i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqIMin           , f => f.TextUnder3    , this.ViewSource.Current_Min_Timestamp_3rd        , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPMin           , f => f.TextUnder3    , this.ViewSource.KW_Min_Timestamp_3rd             , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqQMin           , f => f.TextUnder3    , this.ViewSource.KVAR_Min_Timestamp_3rd           , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqSMin           , f => f.TextUnder3    , this.ViewSource.KVA_Min_Timestamp_3rd            , i => i.Parameter, convTimestamp);
            BizBinding.AddBindingWithEvents(
                this.uqPfMin          , f => f.TextUnder3    , this.ViewSource.Power_Factor_Min_Timestamp_3rd, i => i.Parameter, convTimestamp);
            // This is the last timestamp binding. Only the title binding follows.
            BizBinding.AddBindingWithEvents(
                this.uqILeakageMin    , f => f.TextUnder3    , this.ViewSource.ZCT_Current_Min_Timestamp_3rd , i => i.Parameter, convTimestamp);

            // Other
            BizBinding.AddBindingWithEvents(
                this.usTop            , f => f.Text          , this.ViewSource.FullName                         , i => i.Parameter);

            // Called after all bindings are added. Handlers on the Load event that base.OnLoad
            // raises therefore run with the bindings already in place.
            base.OnLoad(e);
        }

        // Presenter ////

        public void Apply(MeasuredPeakSubunit data)
        {
            // The as cast yields null both for null data and for another subunit type, and both
            // cases fall through to ResetChanges.
            var target = data as MeasuredPeakCT1P3F;

            if (target != null)
            {
                // The ID is copied on every accepted call, even when the aggregation is unchanged.
                this.SubunitID = target.SubunitID;

                // For example, with the stored value Aggregation1 and incoming data carrying a
                // different aggregation, the branch runs, stores the new value and rewrites both
                // demand captions. The next call with that same value skips the rewrite.
                if (this.Aggregation != target.Aggregation)
                {
                    this.Aggregation       = target.Aggregation;
                    // The captions are reset from the constants class. The bound Text1 to Text3
                    // slots of these controls are separate members and are not touched here.
                    this.uqPDemand.Text    = _ConstantsMeas.TextDemandPower;
                    this.uqIDemand.Text    = _ConstantsMeas.TextDemandCurrent;
                }

                // Runs after the aggregation check, so the captions already match the new
                // aggregation when ViewSource receives the values.
                this.ViewSource.ApplyChanges(target);
            }
            else
                this.ViewSource.ResetChanges();
        }

        /// <summary>
        /// Event which handles client clicking on close button.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the control. It is not disposed, its bindings stay registered, and later
            // Apply calls still update ViewSource.
            this.Visible = false;
        }
    }
}
