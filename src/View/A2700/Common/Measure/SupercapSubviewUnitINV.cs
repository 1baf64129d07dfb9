/*
 * Shows one unit's supercapacitor capacitance and operation time, each as an initial and a latest
 * reading with its timestamp. All of it comes from one SupercapWatchUnit source. OnLoad binds the
 * controls to that source; Apply feeds new data into it. RenewTimezoneOffset swaps the time
 * converter on the source's date values and redraws them, and the close button disposes the
 * control.
 */
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure
{
    [ToolboxItem(false)]
    public partial class SupercapSubviewUnitINV : UserControl
    {
        public ushort SubunitID { get; set; }
        /// <summary>
        /// Created with the control, so Apply works even before OnLoad has bound anything.
        /// </summary>
        private SupercapWatchUnit _viewSource = new SupercapWatchUnit();

        public SupercapSubviewUnitINV()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Each shape gets two bindings: the upper expression shows the reading, and the lower
            // one (next group) shows that reading's *_Time value.
            BizBinding.AddBindings(this.usValueInitINV, _viewSource.ValueInitINV, _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings(this.usValueLateINV, _viewSource.ValueLateINV, _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings(this.usOperTimeInitINV, _viewSource.OperTimeInitINV, _ConstantsMeas.ExprUpper);
            BizBinding.AddBindings(this.usOperTimeLateINV, _viewSource.OperTimeLateINV, _ConstantsMeas.ExprUpper);

            BizBinding.AddBindings(this.usValueInitINV, _viewSource.ValueInitINV_Time, _ConstantsMeas.ExprLower);
            BizBinding.AddBindings(this.usValueLateINV, _viewSource.ValueLateINV_Time, _ConstantsMeas.ExprLower);
            BizBinding.AddBindings(this.usOperTimeInitINV, _viewSource.OperTimeInitINV_Time, _ConstantsMeas.ExprLower);
            BizBinding.AddBindings(this.usOperTimeLateINV, _viewSource.OperTimeLateINV_Time, _ConstantsMeas.ExprLower);

            // Menu Header
            BizBinding.AddBindingsAlter(this.usTop, _viewSource.SubunitID, c => c.Text, i => i.Parameter
                , new LanvoNix.View.Parsers.ProviderViaFormat("Accura 2750 [{0}]", null)
                );


            // Titles
            BizBinding.AddBindings(this.usTitleSupercapINV, _viewSource.ModuleTypeINV, _ConstantsMeas.ExprGroup
                , LanvoNix.View.Parsers.ProviderViaFormatT.FromFormatter<ModuleTypeINV, string>(0, f => $"A2750{StuffUnitInfoINVEx.ToDisplayString(f)} Super Capacitor")
                );

            base.OnLoad(e);
        }

        /// <summary>
        /// SubunitID is copied onto the control as well as passed on, so callers can read it back
        /// from the control directly.
        /// </summary>
        public void Apply(StuffUnitSupercapData data)
        {
            SubunitID = data.SubunitID;

            _viewSource.ApplyChanges(data);
        }

        public void RenewTimezoneOffset(ITimeConverter timeConverter)
        {
            // Only properties typed exactly XObject are picked, not subclasses, and only those
            // whose converter turns uint values into dates.
            var toRenew = _viewSource.GetType()
                .GetProperties()
                .Where(f => f.PropertyType == typeof(XObject))
                .Select(f => f.GetValue(_viewSource, null))
                .OfType<XObject>()
                .Where(f => f.Converter is LanvoNix.View.Parsers.ProviderUint2Datetime)
                .ToList()
                ;

            // Distinct sets a converter shared by several values only once. All converters are
            // updated before any Refresh, so every value redraws with the new offset.
            var providers = toRenew.Select(f => f.Converter)
                .OfType<LanvoNix.View.Parsers.ProviderUint2Datetime>()
                .Distinct()
                .ToList()
                ;
            foreach (var item in providers)
                item.TimeConverter = timeConverter;

            foreach (var item in toRenew)
                item.Refresh();
        }

        /// <summary>
        /// Disposes the control outright rather than hiding it, so this instance cannot be shown
        /// again.
        /// </summary>
        void ubClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
