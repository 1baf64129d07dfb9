/*
 * A user control that shows and edits product code, serial number and PCB version for the P and PD
 * modules of a unit, in two titled groups. The constructor builds the designer controls and then
 * binds each text box and its caption label to a matching property on ViewSource. Apply loads
 * setup records into ViewSource, keeps the list as the last configuration and retitles both groups
 * by module type. Reading LastConfig pushes the on-screen edits back into that stored list.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public partial class UnitSerialSubviewPD : UserControl, IView<StuffUnitSerialNumberSetupPD, UnitSerialWatchPD>
    {
        private List<StuffUnitSerialNumberSetupPD> _lastConfigItem;
        /// <summary>
        /// The getter returns the same list that Apply stored or the setter assigned, after
        /// ViewSource writes its pending changes into it.
        /// </summary>
        public List<StuffUnitSerialNumberSetupPD> LastConfig { get { ViewSource.WriteChangesTo(_lastConfigItem); return _lastConfigItem; } set { _lastConfigItem = value; } }

        public UnitSerialWatchPD ViewSource { get; set; } = new UnitSerialWatchPD();
        public UInt16 SubunitID { get; set; }


        public UnitSerialSubviewPD()
        {
            // Must come before binding, since InitializeBinding uses the controls created here.
            this.InitializeComponent();

            this.InitializeBinding();
        }


        protected void InitializeBinding()
        {
            BizBinding.AddBindingsAlter(this.usTop, this.ViewSource.SubunitID, c => c.Text, i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID, -1, false);

            // Serial number fields use a provider built with bounds 0 and 999999 and the standard
            // "D6" format, which pads 42 to "000042".
            var up = new ProviderUintFormat(0, 999999, "D6");
            var usp = new ProviderUshort();

            // The group title text is read once, here; retitling in Apply does not change the
            // strings already passed.
            BizBinding.AddBindings(this.userTextBox1, this.ViewSource.ProductCodeP, _Constants.ExprUtb, null, false, this.usTitleP.Text);
            BizBinding.AddBindings(this.userTextBox2, this.ViewSource.SerialNumberP, _Constants.ExprUtb, up, this.usTitleP.Text);
            BizBinding.AddBindings(this.userTextBox3, this.ViewSource.PcbVersionP, _Constants.ExprUtb, usp, this.usTitleP.Text);

            BizBinding.AddBindings(this.userTextBox5, this.ViewSource.ProductCodePD, _Constants.ExprUtb, null, false, this.usTitleD.Text);
            BizBinding.AddBindings(this.userTextBox6, this.ViewSource.SerialNumberPD, _Constants.ExprUtb, up, this.usTitleD.Text);
            BizBinding.AddBindings(this.userTextBox7, this.ViewSource.PcbVersionPD, _Constants.ExprUtb, usp, this.usTitleD.Text);

            // Caption labels bind to the same sources as the text boxes above them.
            BizBinding.AddBindings(this.userShape1, this.ViewSource.ProductCodeP, _Constants.ExprLabel);
            BizBinding.AddBindings(this.userShape2, this.ViewSource.SerialNumberP, _Constants.ExprLabel);
            BizBinding.AddBindings(this.userShape3, this.ViewSource.PcbVersionP, _Constants.ExprLabel);

            BizBinding.AddBindings(this.userShape5, this.ViewSource.ProductCodePD, _Constants.ExprLabel);
            BizBinding.AddBindings(this.userShape6, this.ViewSource.SerialNumberPD, _Constants.ExprLabel);
            BizBinding.AddBindings(this.userShape7, this.ViewSource.PcbVersionPD, _Constants.ExprLabel);
        }


        public void Apply(List<StuffUnitSerialNumberSetupPD> data)
        {
            var typeP = ModuleTypeP.A2750PC;
            var typeD = ModuleTypeD.A2750DC;

            // Null or empty input resets ViewSource and stores an empty list rather than null.
            if (data != null && data.Count > 0)
            {
                // Only a single record sets SubunitID and the module types; with several records,
                // the titles use the 2750PC and 2750DC defaults and SubunitID keeps its previous
                // value.
                if (data.Count == 1)
                {
                    this.SubunitID = data[0].SubunitID;
                    typeP = data[0].ModuleTypeP;
                    typeD = data[0].ModuleTypePD;
                }

                this.ViewSource.MergeChanges(data);
                _lastConfigItem = data;
            }
            else
            {
                this.ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitSerialNumberSetupPD>();
            }

            this.InvokeLocal(() =>
            {
                usTitleP.Text = $"Accura 2750{StuffUnitInfoPEx.ToDisplayString(typeP)} Serial Number";
                usTitleD.Text = $"Accura 2750{StuffUnitInfoDEx.ToDisplayString(typeD)} Serial Number";
            });
        }

        public void ShowCloseButton(Boolean isVisible) => this.ubClose.Visible = isVisible;
        /// <summary>
        /// Closing only hides the control; it stays in its parent.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;

        Boolean IView<StuffUnitSerialNumberSetupPD>.Visible { get => this.Visible; set => this.Visible = value; }
    }
}
