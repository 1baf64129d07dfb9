/*
 * Shows the digital input and output state of one subunit as text on the designer's board
 * controls. OnLoad binds the title, eleven DI boards and six DO boards to values held by one
 * shared _viewSource. Each board's binding goes through a method provider that turns the shared
 * status value into text for one channel, using FormatInputState or FormatOutputState. Apply
 * pushes new summary data into _viewSource, or resets it when given null. The close button
 * disposes the control.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

using LanvoNix.Modbus.A2700.Hull.Summary;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Hull.Summary
{
    [ToolboxItem(false)]
    public partial class SumStatusSubviewLUnitDIO : UserControl
    {
        #region Const and Field
        /// <summary>
        /// The {0} slot takes the unit ID; this format and TEXT_ALL together make up the title's
        /// provider.
        /// </summary>
        private static readonly string FORMAT_A2750 = "Accura 2750IO-DIO[ ID:{0} ]";
        private static readonly string TEXT_ALL = "All";

        /// <summary>
        /// The one source that every binding in OnLoad reads and that Apply writes to; being
        /// readonly, it can't be swapped for an object the bindings don't know.
        /// </summary>
        private readonly SumStatusWatchLUnitDIO _viewSource = new SumStatusWatchLUnitDIO();
        #endregion

        #region Prop
        /// <summary>
        /// Apply sets this from the incoming data, but the title is bound to _viewSource.SubunitID
        /// and not to this property.
        /// </summary>
        public ushort SubunitID { get; set; }
        #endregion

        #region Constructor and Destructor
        public SumStatusSubviewLUnitDIO()
        {
            InitializeComponent();
        } 
        #endregion

        #region Method
        protected override void OnLoad(EventArgs e)
        {
            #region Title
            // Replaces the designer's fixed title text with the formatted ID, taken from the
            // source's SubunitID through a provider wrapped in SkipCompare.
            BizBinding.AddBindingsAlter<UserMenuTitle>(usTop,
                _viewSource.SubunitID, c => c.Text, i => i.Parameter,
                SkipCompare.From(new ProviderViaFormat(FORMAT_A2750, TEXT_ALL)
                    ), false, "Unit ID");
            #endregion

            #region DI Monitoring

            // All eleven DI boards bind the same DIStatus value and differ only in the channel
            // flag passed to FormatInputState. The board's position in the designer, not this
            // call, decides where a channel appears.
            BizBinding.AddBinding2<UserBoardSplit>(usDI01,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch01)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI02,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch02)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI03,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch03)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI04,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch04)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI05,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch05)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI06,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch06)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI07,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch07)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI08,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch08)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI09,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch09)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI10,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch10)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDI11,
                _viewSource.DIStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatInputState(v, ChannelStateH.Ch11)
                    ));
            #endregion

            #region DO Monitoring
            // The DO boards follow the same pattern, reading DOStatus and passing it to
            // FormatOutputState.
            BizBinding.AddBinding2<UserBoardSplit>(usDO01,
                _viewSource.DOStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelStateH.Ch01)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDO02,
                _viewSource.DOStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelStateH.Ch02)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDO03,
                _viewSource.DOStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelStateH.Ch03)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDO04,
                _viewSource.DOStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelStateH.Ch04)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDO05,
                _viewSource.DOStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelStateH.Ch05)
                    ));

            BizBinding.AddBinding2<UserBoardSplit>(usDO06,
                _viewSource.DOStatus, c => c.Text, i => i.Parameter,
                new ProviderViaMethod(null, (v) => FormatOutputState(v, ChannelStateH.Ch06)
                    ));
            #endregion

            // Runs after all bindings are added, so Load handlers already find them in place.
            base.OnLoad(e);
        }

        /// <summary>
        /// Tests one channel's bits in the boxed status value: for example, a value holding Ch01
        /// and Ch03 with chnl Ch03 gives a nonzero AND, so the result is "Energized". If value is
        /// not a ChannelStateH, the as-cast yields null, the lifted AND stays null and the
        /// comparison is false, so the result is "De-energized".
        /// </summary>
        internal static object FormatInputState(object value, ChannelStateH chnl)
        {
            if (((value as ChannelStateH?) & chnl) > 0)
                return "Energized";
            else
                return "De-energized";
        }

        /// <summary>
        /// Same bit test as FormatInputState, where a set bit reads "Closed" and a clear bit or a
        /// non-ChannelStateH value reads "Open".
        /// </summary>
        internal static object FormatOutputState(object value, ChannelStateH chnl)
        {
            if (((value as ChannelStateH?) & chnl) > 0)
                return "Closed";
            else
                return "Open";
        }

        public void Assign(string ipAddress)
        {
        }

        public void Apply(StuffLUnitSummaryDIO data)
        {
            // With null data the source's changes are reset, and SubunitID keeps its last value.
            if (data == null)
            {
                _viewSource.ResetChanges();
                return;
            }

            // SubunitID is copied before the source takes the data.
            SubunitID = data.SubunitID;
            _viewSource.ApplyChanges(data);
        }
        #endregion

        private void ubClose_Click(object sender, EventArgs e)
        {
            // Disposing removes the control; the designer's Dispose releases components before
            // calling the base.
            this.Dispose();
        }
    }
}
