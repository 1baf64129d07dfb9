/*
 * Shows measured data for one IDC subunit as eight channels, each with a port value and a
 * conversion value, plus a title and a close button. OnLoad binds each label cell to a property of
 * the ViewSource watch object through BizBinding, so Apply updates ViewSource rather than writing
 * to the labels. The channel properties are read from ViewSource when OnLoad runs, so replacing
 * ViewSource after load leaves the labels bound to the old object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300IDC : UserControl, ISubunit
    {
        public ViewSubA2300IDC()
        {
            InitializeComponent();

            // Runs after InitializeComponent, once the child controls exist.
            this.SetStyleRoundedBorder(_ConstantsView.Boarder, 0);
        }

        protected override void OnLoad(EventArgs e)
        {
            // iFloat2 formats the eight conversion cells; parserSingleStd, with UseNegative off,
            // formats the eight port cells.
            var iFloat2 = new ProviderSingle(2);
            var parserSingleStd = new ProviderSingleStdPrefix(3) { UseNegative = false };

            // Channels 1 to 4 fill Text1 to Text4 of the lower row, and channels 5 to 8 fill the
            // upper row in the same order.
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueLower, f => f.Text1, ViewSource.Channel_1_Port, i => i.Parameter, parserSingleStd);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueLower, f => f.Text2, ViewSource.Channel_2_Port, i => i.Parameter, parserSingleStd);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueLower, f => f.Text3, ViewSource.Channel_3_Port, i => i.Parameter, parserSingleStd);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueLower, f => f.Text4, ViewSource.Channel_4_Port, i => i.Parameter, parserSingleStd);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueUpper, f => f.Text1, ViewSource.Channel_5_Port, i => i.Parameter, parserSingleStd);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueUpper, f => f.Text2, ViewSource.Channel_6_Port, i => i.Parameter, parserSingleStd);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueUpper, f => f.Text3, ViewSource.Channel_7_Port, i => i.Parameter, parserSingleStd);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqValueUpper, f => f.Text4, ViewSource.Channel_8_Port, i => i.Parameter, parserSingleStd);

            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvLower, f => f.Text1, ViewSource.Channel_1_Conv, i => i.Parameter, iFloat2);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvLower, f => f.Text2, ViewSource.Channel_2_Conv, i => i.Parameter, iFloat2);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvLower, f => f.Text3, ViewSource.Channel_3_Conv, i => i.Parameter, iFloat2);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvLower, f => f.Text4, ViewSource.Channel_4_Conv, i => i.Parameter, iFloat2);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvUpper, f => f.Text1, ViewSource.Channel_5_Conv, i => i.Parameter, iFloat2);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvUpper, f => f.Text2, ViewSource.Channel_6_Conv, i => i.Parameter, iFloat2);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvUpper, f => f.Text3, ViewSource.Channel_7_Conv, i => i.Parameter, iFloat2);
            BizBinding.AddBindingWithEvents<UserLabelQuintuple>(uqConvUpper, f => f.Text4, ViewSource.Channel_8_Conv, i => i.Parameter, iFloat2);

            // The {0} slot is filled from ViewSource.SubunitID. The prefix comes from SubunitType,
            // which is fixed, so it never changes after load.
            var iFormat = new ProviderViaFormat("A2350-" + SubunitType.ToDisplayString() + " [{0}]", null);
            BizBinding.AddBindingWithEvents<UserMenuTitle>(usTop, f => f.Text, ViewSource.SubunitID, i => i.Parameter, iFormat);

            // Runs after the bindings are registered, so any Load handlers see them in place.
            base.OnLoad(e);
        }

        public SubunitTypeInfo SubunitType
        {
            get
            {
                // Always IDC for this view, whatever data Apply later receives.
                return SubunitTypeInfo.IDC;
            }
        }

        public ushort SubunitID { get; set; }

        public WatchSubA2300IDC ViewSource { get; set; } = new WatchSubA2300IDC();

        /// <summary>
        /// Data that is not MeasuredDataIDC, null included, resets ViewSource and leaves SubunitID
        /// as it was. The title follows ViewSource.SubunitID, not this SubunitID property.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            var raw = data as MeasuredDataIDC;
            if (raw != null)
            {
                SubunitID = raw.SubunitID;
                ViewSource.ApplyChanges(raw);
            }
            else ViewSource.ResetChanges();
        }

        /// <summary>
        /// Does nothing here, whatever the address.
        /// </summary>
        public void Assign(string ipAddress)
        {
        }

        /// <summary>
        /// Only hides the control and keeps it with its bindings, so it can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
    }
}
