/*
 * Shows the maximum and minimum peak values of six AO channels, with a timestamp for each, for one
 * module. OnLoad binds every field of the shared _viewSource once: channels 1 to 3 go to the left
 * label rows and channels 4 to 6 to the right ones, and the module ID goes to the title. After
 * that, RefreshData only pushes a MeasuredPeakAO into _viewSource, or resets it, and the bound
 * labels update through those bindings.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Measured.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700.Measured.Peak {
    [ToolboxItem(false)]
    public partial class ViewSubPeakAO : UserControl, IModulePeak {

        /// <summary>
        /// OnLoad reads _viewSource's members only once, so replacing the source after load leaves
        /// the labels bound to the previous instance.
        /// </summary>
        public WatchSubPeakAO ViewSource {
            get { return _viewSource; }
            set { _viewSource = value; }
        }

        public ModuleTypeInfo ModuleType {
            get { return ModuleTypeInfo.AO; }
        }

        /// <summary>
        /// 0xFFFF stands for no module here: the constructor sets it, and RefreshData sets it again
        /// whenever it gets a non-AO module.
        /// </summary>
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Holds the last address passed to Assign, so that an unchanged address is not stored
        /// again.
        /// </summary>
        private string _lastIPAddress = null;
        private WatchSubPeakAO _viewSource = new WatchSubPeakAO();

        public ViewSubPeakAO() {
            InitializeComponent();
            ModuleID = 0xFFFF;

            Color _borderColor0 = HSVColorEx.BlendWith(SystemColors.ActiveBorder, BackColor, 50);
            this.SetStyleRoundedBorder(_borderColor0);
        }

        #region Binding
        protected override void OnLoad(EventArgs e) {
            // One provider of each kind serves all bindings of that kind: pvval formats the twelve
            // peak values and pvtim formats the twelve timestamps.
            ProviderSingleStdPrefix pvval = new ProviderSingleStdPrefix();
            ProviderUint2Timespan pvtim = new ProviderUint2Timespan();

            #region Max Labels
            // Each channel's value goes into its column's Text slot, in the same column order as
            // the AO 1 to AO 6 headers set in the designer.
            uqValueMax.AddBindingWithEvents(f => f.Text1, _viewSource.AO_Channel1_Max, i => i.Parameter, pvval);
            uqValueMax.AddBindingWithEvents(f => f.Text2, _viewSource.AO_Channel2_Max, i => i.Parameter, pvval);
            uqValueMax.AddBindingWithEvents(f => f.Text3, _viewSource.AO_Channel3_Max, i => i.Parameter, pvval);
            uqValueMax2.AddBindingWithEvents(f => f.Text1, _viewSource.AO_Channel4_Max, i => i.Parameter, pvval);
            uqValueMax2.AddBindingWithEvents(f => f.Text2, _viewSource.AO_Channel5_Max, i => i.Parameter, pvval);
            uqValueMax2.AddBindingWithEvents(f => f.Text3, _viewSource.AO_Channel6_Max, i => i.Parameter, pvval);
            #endregion

            #region Min Labels
            uqValueMin.AddBindingWithEvents(f => f.Text1, _viewSource.AO_Channel1_Min, i => i.Parameter, pvval);
            uqValueMin.AddBindingWithEvents(f => f.Text2, _viewSource.AO_Channel2_Min, i => i.Parameter, pvval);
            uqValueMin.AddBindingWithEvents(f => f.Text3, _viewSource.AO_Channel3_Min, i => i.Parameter, pvval);
            uqValueMin2.AddBindingWithEvents(f => f.Text1, _viewSource.AO_Channel4_Min, i => i.Parameter, pvval);
            uqValueMin2.AddBindingWithEvents(f => f.Text2, _viewSource.AO_Channel5_Min, i => i.Parameter, pvval);
            uqValueMin2.AddBindingWithEvents(f => f.Text3, _viewSource.AO_Channel6_Min, i => i.Parameter, pvval);
            #endregion

            #region Max Timestamp Labels
            // Each timestamp goes into the TextUnder slot of the same column as its value.
            uqValueMax.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AO_Channel1_Max_Timestamp, i => i.Parameter, pvtim);
            uqValueMax.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AO_Channel2_Max_Timestamp, i => i.Parameter, pvtim);
            uqValueMax.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AO_Channel3_Max_Timestamp, i => i.Parameter, pvtim);
            uqValueMax2.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AO_Channel4_Max_Timestamp, i => i.Parameter, pvtim);
            uqValueMax2.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AO_Channel5_Max_Timestamp, i => i.Parameter, pvtim);
            uqValueMax2.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AO_Channel6_Max_Timestamp, i => i.Parameter, pvtim);
            #endregion

            #region Min Timestamp Labels
            uqValueMin.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AO_Channel1_Min_Timestamp, i => i.Parameter, pvtim);
            uqValueMin.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AO_Channel2_Min_Timestamp, i => i.Parameter, pvtim);
            uqValueMin.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AO_Channel3_Min_Timestamp, i => i.Parameter, pvtim);
            uqValueMin2.AddBindingWithEvents(f => f.TextUnder1, _viewSource.AO_Channel4_Min_Timestamp, i => i.Parameter, pvtim);
            uqValueMin2.AddBindingWithEvents(f => f.TextUnder2, _viewSource.AO_Channel5_Min_Timestamp, i => i.Parameter, pvtim);
            uqValueMin2.AddBindingWithEvents(f => f.TextUnder3, _viewSource.AO_Channel6_Min_Timestamp, i => i.Parameter, pvtim);
            #endregion

            // The doubled braces escape to a literal {0}, so the provider gets the format "AO
            // Module [{0}]" and fills it with the module ID. Once bound, this replaces the
            // designer title text.
            ProviderViaFormat cast = new ProviderViaFormat(string.Format("AO Module [{{0}}]"), null);
            usTop.AddBindingWithEvents(f => f.Text, _viewSource.ModuleID, i => i.Parameter, cast);

            // The base is called last, so Load handlers run only after all bindings exist.
            base.OnLoad(e);
        }
        #endregion

        #region API
        public void RefreshData(MeasuredPeakModule data) {
            // The is test is false for null as well, so null takes the reset branch like any other
            // module type.
            if (data is MeasuredPeakAO) {
                MeasuredPeakAO module = (MeasuredPeakAO)data;
                ModuleID = module.ModuleID;

                //Binding Value
                _viewSource.ApplyChanges(module);

            }
            else {
                _viewSource.ResetChanges();
                ModuleID = 0xFFFF;
            }
        }

        public void Assign(string ipAddress) {
            if (_lastIPAddress != ipAddress) {

                _lastIPAddress = ipAddress;
            }
        }
        #endregion

        #region Event Raiser
        /// <summary>
        /// The close button only hides the control. The bindings stay attached, and RefreshData
        /// keeps updating _viewSource while the control is hidden.
        /// </summary>
        private void ubClose_Click(object sender, EventArgs e) {
            Visible = false;
        }
        #endregion
    }
}
