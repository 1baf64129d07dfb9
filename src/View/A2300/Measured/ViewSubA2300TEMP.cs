/*
 * Shows one temperature subunit's readings in a panel with a rounded border. The designer part
 * lays out a title, five labelled fields and a close button. OnLoad binds each field's first text,
 * and the title text, to members of ViewSource. Apply then feeds incoming measured data into
 * ViewSource.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300TEMP : UserControl, ISubunit
    {
        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.TEMP; } }
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Created with the control because OnLoad passes its members to the bindings. Set it
        /// before the control loads.
        /// </summary>
        public WatchSubA2300TEMP ViewSource { get; set; } = new WatchSubA2300TEMP();

        public ViewSubA2300TEMP()
        {
            InitializeComponent();

            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }

        protected override void OnLoad(EventArgs e)
        {
            // One provider is shared by the three temperature fields. The LED and remote fields
            // are bound without a provider.
            var p1 = new ProviderSingle(1);

            BizBinding.AddBindingWithEvents(uqInside, f => f.Text1, ViewSource.In_Temperature, i => i.Parameter, p1);
            BizBinding.AddBindingWithEvents(uqOutside, f => f.Text1, ViewSource.Out_Temperature, i => i.Parameter, p1);
            BizBinding.AddBindingWithEvents(uqDiff, f => f.Text1, ViewSource.Temperature_Difference, i => i.Parameter, p1);
            BizBinding.AddBindingWithEvents(uqLed, f => f.Text1, ViewSource.Led_Status, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqRemote, f => f.Text1, ViewSource.Remote_Setup_Enable, i => i.Parameter);

            // The format puts the subunit ID inside the brackets after the type name.
            var formateLocalID = new ProviderViaFormat("A2350-" + SubunitTypeInfoEx.ToDisplayString(SubunitType) + " [{0}]");
            BizBinding.AddBindingWithEvents(usTop, f => f.Text, ViewSource.SubunitID, i => i.Parameter, formateLocalID);

            base.OnLoad(e);
        }

        public void Apply(MeasuredDataSubunit data)
        {
            // Data of any other subtype, or null, resets ViewSource instead of applying values.
            var dataTEMP = data as MeasuredDataTEMP;
            if (dataTEMP != null)
            {
                SubunitID = dataTEMP.SubunitID;
                ViewSource.ApplyChanges(dataTEMP);
            }
            else
                ViewSource.ResetChanges();
        }

        public void Assign(string ipAddress)
        {
        }

        private void UbClose_Click(object sender, EventArgs e)
        {
            // Only hides the panel. It stays in its parent and can still receive Apply calls.
            Visible = false;
        }
    }
}
