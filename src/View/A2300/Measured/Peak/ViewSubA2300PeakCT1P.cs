/*
 * Shows the running maximum and minimum peak readings of a one-phase CT subunit, with the time of
 * each, in labels built by the designer. OnLoad binds label text slots to members of ViewSource
 * through format providers: Text1 takes maxima, Text2 minima, and TextUnder1 and TextUnder2 their
 * timestamps. Apply then feeds each new MeasuredPeakCT1P record into ViewSource, and the bindings
 * carry the values to the labels. Since the bound members are read once in OnLoad, ViewSource must
 * be in place before the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured.Peak
{
    /// <summary>
    /// 1-Phase CT subunit measured data's realtime peak view.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ViewSubA2300PeakCT1P : UserControl, ISubunitPeak
    {
        #region Interface properties

        /// <summary>
        /// Current subunit type.
        /// </summary>
        public SubunitTypeInfo SubunitType
        {
            // Fixed at CT1P whatever record Apply receives.
            get { return SubunitTypeInfo.CT1P; }
        }

        /// <summary>
        /// Current subunit id.
        /// </summary>
        public UInt16 SubunitID
        {
            get;
            set;
        }

        /// <summary>
        /// Current watch source.
        /// </summary>
        public WatchSubA2300PeakCT1P ViewSource
        {
            // Created with the control so OnLoad has members to bind to; assigning a new instance
            // after load leaves the labels bound to the old instance's members.
            get;
            set;
        } = new WatchSubA2300PeakCT1P();

        /// <summary>
        /// Current aggregation.
        /// </summary>
        public AggregationSelection Aggregation
        {
            // Apply compares incoming aggregation against this value, so a first record carrying
            // Aggregation1 keeps the designer captions on the demand labels.
            get;
            set;
        } = AggregationSelection.Aggregation1;

        #endregion

        /// <summary>
        /// Initialize class instance.
        /// </summary>
        public ViewSubA2300PeakCT1P()
        {
            // Builds the labels that OnLoad later binds.
            InitializeComponent();

            ( ( Control )this ).SetStyleRoundedBorder( _ConstantsView.Boarder );
        }

        /// <summary>
        /// On load.
        /// </summary>
        /// <param name="e">Event parameter.</param>
        protected override void OnLoad( EventArgs e )
        {
            // The providers are shared by several bindings, so changing the settings of one
            // changes every label that uses it.
            ProviderSingle Conv1Dec = new ProviderSingle( 1 );
            ProviderSingleAuto Conv3Auto = new ProviderSingleAuto( 3 );
            // Both prefix providers have UseNegative turned off; this one uses the default
            // constructor and the one below passes 3.
            ProviderSingleStdPrefix Conv3StdAbbr = new ProviderSingleStdPrefix()
            {
                UseNegative = false
            };
            ProviderSingleStdPrefix Conv3StdNormal = new ProviderSingleStdPrefix( 3 )
            {
                UseNegative = false
            };
            ProviderUint2TimespanForA2300 Conv3TimespanNormal = _ConstantsMeas.ConvTimespanForPeak;

            // Maxima go to Text1, the column the designer headers label Max.
            uqI.AddBindingWithEvents( f => f.Text1, ViewSource.Current_Max, i => i.Parameter, Conv3StdAbbr );
            uqIThd.AddBindingWithEvents( f => f.Text1, ViewSource.Current_THD_Max, i => i.Parameter, Conv1Dec );
            uqITdd.AddBindingWithEvents( f => f.Text1, ViewSource.Current_TDD_Max, i => i.Parameter, Conv1Dec );

            uqCrest.AddBindingWithEvents( f => f.Text1, ViewSource.Crest_Factor_Max, i => i.Parameter, Conv3Auto );
            uqK.AddBindingWithEvents( f => f.Text1, ViewSource.K_Factor_Max, i => i.Parameter, Conv3Auto );
            uqP.AddBindingWithEvents( f => f.Text1, ViewSource.KW_Max, i => i.Parameter, Conv3StdNormal );
            uqQ.AddBindingWithEvents( f => f.Text1, ViewSource.KVAR_Max, i => i.Parameter, Conv3StdNormal );
            uqS.AddBindingWithEvents( f => f.Text1, ViewSource.KVA_Max, i => i.Parameter, Conv3StdNormal );
            uqPf.AddBindingWithEvents( f => f.Text1, ViewSource.Power_Factor_Max, i => i.Parameter, _ConstantsMeas.ConvPowerFactor );
            // No provider is given, so the value is passed on unformatted; the phase and title
            // bindings below do the same.
            uqPfState.AddBindingWithEvents( f => f.Text1, ViewSource.Power_Factor_Sign_Max, i => i.Parameter );
            uqILeakage.AddBindingWithEvents( f => f.Text1, ViewSource.ZCT_Current_Max, i => i.Parameter, Conv3StdAbbr );
            uqPDemand.AddBindingWithEvents( f => f.Text1, ViewSource.Demand_KW_Max, i => i.Parameter, Conv3StdNormal );
            uqIDemand.AddBindingWithEvents( f => f.Text1, ViewSource.Demand_Current_Max, i => i.Parameter, Conv3StdAbbr );

            // Only labels with two columns (ColCount 2) get a minimum in Text2; the THD, TDD,
            // crest, K and demand labels have one column and show only a maximum.
            uqI.AddBindingWithEvents( f => f.Text2, ViewSource.Current_Min, i => i.Parameter, Conv3StdAbbr );
            uqP.AddBindingWithEvents( f => f.Text2, ViewSource.KW_Min, i => i.Parameter, Conv3StdNormal );
            uqQ.AddBindingWithEvents( f => f.Text2, ViewSource.KVAR_Min, i => i.Parameter, Conv3StdNormal );
            uqS.AddBindingWithEvents( f => f.Text2, ViewSource.KVA_Min, i => i.Parameter, Conv3StdNormal );
            uqPf.AddBindingWithEvents( f => f.Text2, ViewSource.Power_Factor_Min, i => i.Parameter, _ConstantsMeas.ConvPowerFactor );
            uqPfState.AddBindingWithEvents( f => f.Text2, ViewSource.Power_Factor_Sign_Min, i => i.Parameter );
            uqILeakage.AddBindingWithEvents( f => f.Text2, ViewSource.ZCT_Current_Min, i => i.Parameter, Conv3StdAbbr );

            uqPhaseInfo.AddBindingWithEvents( f => f.Text1, ViewSource.Phase, i => i.Parameter );

            // Every timestamp uses the single timespan provider from _ConstantsMeas, shown under
            // the value it belongs to.
            uqI.AddBindingWithEvents( f => f.TextUnder1, ViewSource.Current_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqIThd.AddBindingWithEvents( f => f.TextUnder1, ViewSource.Current_THD_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqITdd.AddBindingWithEvents( f => f.TextUnder1, ViewSource.Current_TDD_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqCrest.AddBindingWithEvents( f => f.TextUnder1, ViewSource.Crest_Factor_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqK.AddBindingWithEvents( f => f.TextUnder1, ViewSource.K_Factor_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqP.AddBindingWithEvents( f => f.TextUnder1, ViewSource.KW_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqQ.AddBindingWithEvents( f => f.TextUnder1, ViewSource.KVAR_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqS.AddBindingWithEvents( f => f.TextUnder1, ViewSource.KVA_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqPf.AddBindingWithEvents( f => f.TextUnder1, ViewSource.Power_Factor_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqILeakage.AddBindingWithEvents( f => f.TextUnder1, ViewSource.ZCT_Current_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqPDemand.AddBindingWithEvents( f => f.TextUnder1, ViewSource.Demand_KW_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqIDemand.AddBindingWithEvents( f => f.TextUnder1, ViewSource.Demand_Current_Max_Timestamp, i => i.Parameter, Conv3TimespanNormal );

            uqI.AddBindingWithEvents( f => f.TextUnder2, ViewSource.Current_Min_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqP.AddBindingWithEvents( f => f.TextUnder2, ViewSource.KW_Min_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqQ.AddBindingWithEvents( f => f.TextUnder2, ViewSource.KVAR_Min_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqS.AddBindingWithEvents( f => f.TextUnder2, ViewSource.KVA_Min_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqPf.AddBindingWithEvents( f => f.TextUnder2, ViewSource.Power_Factor_Min_Timestamp, i => i.Parameter, Conv3TimespanNormal );
            uqILeakage.AddBindingWithEvents( f => f.TextUnder2, ViewSource.ZCT_Current_Min_Timestamp, i => i.Parameter, Conv3TimespanNormal );

            // Replaces the designer title text once FullName supplies a value.
            usTop.AddBindingWithEvents( f => f.Text, ViewSource.FullName, i => i.Parameter );

            // Runs after the bindings exist, so Load handlers see labels already bound.
            base.OnLoad( e );
        }

        /// <summary>
        /// Apply peak data to view.
        /// </summary>
        /// <param name="data">Peak data.</param>
        public void Apply( MeasuredPeakSubunit data )
        {
            // The as cast gives null for null data or another subunit's record, which sends
            // control to the reset branch.
            MeasuredPeakCT1P source = data as MeasuredPeakCT1P;

            if ( source != null )
            {
                // SubunitID follows every accepted record, even when nothing else changes.
                this.SubunitID = source.SubunitID;

                // Captions are rewritten only when aggregation changes: starting at Aggregation1,
                // a record with Aggregation2 sets the captions once, and later Aggregation2
                // records skip this block.
                if ( this.Aggregation != source.Aggregation )
                {
                    this.Aggregation = source.Aggregation;

                    uqPDemand.Text = _ConstantsMeas.TextDemandPower;
                    uqIDemand.Text = _ConstantsMeas.TextDemandCurrent;
                }

                // Pushes the record's values into ViewSource, which updates the bound labels.
                this.ViewSource.ApplyChanges( source );
            }
            else
            {
                // SubunitID and Aggregation keep their last values here; only the watch source is
                // reset.
                this.ViewSource.ResetChanges();
            }
        }
        #region Event handlers

        private void UbClose_Click( object sender, EventArgs e )
        {
            // Only hides the control; it stays in its parent with its bindings, so later Apply
            // calls still update it.
            this.Visible = false;
        }

        #endregion
    }
}
