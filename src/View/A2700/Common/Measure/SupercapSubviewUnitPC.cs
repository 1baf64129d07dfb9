/*
 * Shows super capacitor measurements for one subunit. OnLoad binds four value cells (capacitance
 * and operation time, each with an initial and a latest reading), the header and the group title
 * to properties of a SupercapWatchUnit view source. Apply passes each new data record into that
 * view source, and the bound cells show the change. RenewTimezoneOffset swaps the time converter
 * on the date providers and redraws. The close button disposes the control.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class SupercapSubviewUnitPC : UserControl
    {
        /// <summary>
        /// This is the one view source that every binding in OnLoad reads from, and Apply updates
        /// it in place. Replacing the instance after load would leave the bindings attached to the
        /// old objects.
        /// </summary>
        private SupercapWatchUnit _viewSource = new SupercapWatchUnit();

        public ushort SubunitID { get; set; }

        public SupercapSubviewUnitPC()
        {
            InitializeComponent();
        }

        #region Overrides
        protected override void OnLoad(EventArgs e) {
            // Each UserShapeMulti cell gets two bindings: the reading under ExprUpper here, and
            // its _Time companion under ExprLower below.
            BizBinding.AddBindings(usValueInitP,
                                    _viewSource.ValueInitP,
                                    _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings(usValueLateP,
                                    _viewSource.ValueLateP,
                                    _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings(usOperTimeInitP,
                                    _viewSource.OperTimeInitP,
                                    _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings(usOperTimeLateP,
                                    _viewSource.OperTimeLateP,
                                    _ConstantsMeas.ExprUpper);

            BizBinding.AddBindings(usValueInitP,
                                    _viewSource.ValueInitP_Time,
                                    _ConstantsMeas.ExprLower);
            BizBinding.AddBindings(usValueLateP,
                                    _viewSource.ValueLateP_Time,
                                    _ConstantsMeas.ExprLower);
            BizBinding.AddBindings(usOperTimeInitP,
                                    _viewSource.OperTimeInitP_Time,
                                    _ConstantsMeas.ExprLower);
            BizBinding.AddBindings(usOperTimeLateP,
                                    _viewSource.OperTimeLateP_Time,
                                    _ConstantsMeas.ExprLower);

            // The parameter of the subunit ID fills {0}, so subunit 3 shows "Accura 2750 [3]".
            ProviderViaFormat providerTitle = new ProviderViaFormat("Accura 2750 [{0}]", null);

            BizBinding.AddBindingsAlter(usTop,
                                         _viewSource.SubunitID,
                                         c => c.Text,
                                         i => i.Parameter,
                                         providerTitle);
            // The title is built from the module type's display string, giving "A2750" + that
            // string + " Super Capacitor".
            BizBinding.AddBindings(usTitleSupercapPC,
                                         _viewSource.ModuleTypeP,
                                         _ConstantsMeas.ExprGroup,
                                        ProviderViaFormatT.FromFormatter<ModuleTypeP, string>(
                                        ModuleTypeP.BasicModule, f => string.Format("A2750{0} Super Capacitor", f.ToDisplayString())));
            base.OnLoad(e);
        }
        #endregion

        #region Public functions
        public void Apply(StuffUnitSupercapData data) {
            SubunitID = data.SubunitID;
            // The whole record goes to the view source, which updates the bound values. SubunitID
            // is copied to the public property only.
            _viewSource.ApplyChanges(data);
        }

        public void RenewTimezoneOffset(Modbus.ITimeConverter timeConverter) {
            // Reflection collects each public XObject property of the view source whose converter
            // converts uint to datetime.
            List<XObject> listXO = _viewSource.GetType()
                                              .GetProperties()
                                              .Where(f => f.PropertyType == typeof(XObject))
                                              .Select(f => f.GetValue(_viewSource, null))
                                              .OfType<XObject>()
                                              .Where(f => f.Converter is ProviderUint2Datetime)
                                              .ToList();
            // Distinct makes sure a converter shared by several properties gets the new time
            // converter only once.
            var listP2D = listXO.Select(f => f.Converter).OfType<ProviderUint2Datetime>().Distinct().ToList();
            foreach (var p2d in listP2D) {
                p2d.TimeConverter = timeConverter;
            }
            // The refresh runs after all the converters are updated, so every cell redraws with
            // the new offset.
            foreach (var xo in listXO) {
                xo.Refresh();
            }
        }
        #endregion

        #region Event handler
        private void ubClose_Click(object sender, EventArgs e) {
            // Disposing a WinForms control also removes it from its parent container.
            Dispose();
        }
        #endregion
    }
}
