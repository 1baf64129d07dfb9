/*
 * A user control that shows and edits the description fields of a StuffUnitDescSetup: panel name,
 * motor name, location, install year, month and day, and user area. Each control is bound through
 * BizBinding to a matching XObject of the UnitDescWatch held in ViewSource. The Apply overloads
 * load data into ViewSource and keep a list as the last configuration. Reading LastConfig writes
 * the view's edits back into that list. The constructor must run InitializeComponent before
 * InitializeBinding, because the bindings need the controls the designer creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.View.Parsers;
using LanvoNix.Presentation;
using LanvoNix.View.A2700.Main;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// 유닛 정보 설정 화면
    /// </summary>
    [ToolboxItem(false)]
    public partial class UnitDescSubview : UserControl, IView<StuffUnitDescSetup, UnitDescWatch>, IViewAlterable<StuffUnitDescSetup>
    {
        #region Interface
        /// <summary>
        /// Stays null until one of the Apply overloads runs. After that, both overloads always
        /// leave it non-null.
        /// </summary>
        private List<StuffUnitDescSetup> _lastConfigItem;

        public List<StuffUnitDescSetup> LastConfig
        {
            get
            {
                // Each read first passes the stored list to ViewSource.WriteChangesTo. That way
                // the list handed back is the one the view's edits are written into.
                ViewSource.WriteChangesTo(_lastConfigItem);
                return _lastConfigItem;
            }

            set
            {
                // Only stores the list. ViewSource is not updated, so the controls keep showing
                // whatever was last applied.
                _lastConfigItem = value;
            }
        }
        /// <summary>
        /// Maps the interface's Visible onto the control's own Visible property.
        /// </summary>
        bool IView<StuffUnitDescSetup>.Visible { get => Visible; set => Visible = value; }

        #endregion Interface

        public UnitDescWatch ViewSource { get; set; } = new UnitDescWatch();
        /// <summary>
        /// Set only by the Apply overloads, from the data passed in.
        /// </summary>
        public ushort SubunitID { get; set; }


        #region Constructor

        public UnitDescSubview()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because every binding refers to a control that
            // the designer code creates.
            InitializeBinding();
        }

        protected void InitializeBinding()
        {
            // Shows the Parameter of ViewSource.SubunitID as the title bar's Text, formatted
            // through a ProviderViaFormat wrapped in SkipCompare.
            BizBinding.AddBindingsAlter(usTop,
                ViewSource.SubunitID,
                s => s.Text,
                i => i.Parameter, SkipCompare.From(new ProviderViaFormat(_Constants.FORMAT_A2750, _Constants.TEXT_ALL)), false, _Constants.TEXT_UNIT_ID);

            // One pair list is shared by every text box: Text is tied to Parameter with
            // conversion, and BackColor to the item's BackColor.
            List<ExpressionPair<UserTextBox>> propPair = new List<ExpressionPair<UserTextBox>>
                                                         {
                                                             new ExpressionPair<UserTextBox>(c => c.Text        , i => i.Parameter, isConvertible:true),
                                                             new ExpressionPair<UserTextBox>(c => c.BackColor   , i => i.BackColor)
                                                         };

            BizBinding.AddBindings(utbPanelName, ViewSource.PanelName, propPair);
            BizBinding.AddBindings(utbMotorName, ViewSource.MotorName, propPair);
            BizBinding.AddBindings(utbLocation, ViewSource.Location, propPair);

            // The date boxes each pass a ProviderUshort with bounds 0–9999, 0–12 and 0–31 in turn.
            BizBinding.AddBindings(utbYear, ViewSource.Year, propPair, paramConverter:new ProviderUshort(0, 9999));
            BizBinding.AddBindings(utbMonth, ViewSource.Month, propPair, paramConverter:new ProviderUshort(0, 12));
            BizBinding.AddBindings(utbDay, ViewSource.Day, propPair, paramConverter:new ProviderUshort(0, 31));

            BizBinding.AddBindings(utbUserArea, ViewSource.UserArea, propPair);

            // The labels are bound as reference controls with ExprLabel, one for each text box's
            // XObject.
            BizBinding.AddBindings(usPanelName, ViewSource.PanelName, _Constants.ExprLabel, isReferenceControl: true);
            BizBinding.AddBindings(usMotorName, ViewSource.MotorName, _Constants.ExprLabel, isReferenceControl: true);
            BizBinding.AddBindings(usLocation, ViewSource.Location, _Constants.ExprLabel, isReferenceControl: true);

            // The year, month and day labels all take usInstallDate.Text as their alias. It is
            // read at binding time, after the designer code has set it to "Install".
            BizBinding.AddBindings(usYear, ViewSource.Year, _Constants.ExprLabel, paramConverter: null, isReferenceControl: true, alias: usInstallDate.Text);
            BizBinding.AddBindings(usMonth, ViewSource.Month, _Constants.ExprLabel, paramConverter: null, isReferenceControl: true, alias: usInstallDate.Text);
            BizBinding.AddBindings(usDay, ViewSource.Day, _Constants.ExprLabel, paramConverter: null, isReferenceControl: true, alias: usInstallDate.Text);

            BizBinding.AddBindings(usUserArea, ViewSource.UserArea, _Constants.ExprLabel, isReferenceControl: true);
        }
        #endregion

        #region Interface Methods

        public void Apply(List<StuffUnitDescSetup> data)
        {
            // Null or empty input clears ViewSource and stores an empty list, so LastConfig is not
            // left null.
            if (data == null || data.Count <= 0)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitDescSetup>();
                return;
            }

            // With several items, SubunitID keeps its earlier value.
            if (data.Count == 1)
                SubunitID = data[0].SubunitID;

            ViewSource.MergeChanges(data, null);
            // Keeps the caller's own list, so later LastConfig reads write edits into that same
            // list.
            _lastConfigItem = data;
        }

        public void Apply(StuffUnitDescSetup src, List<YAlteration> alterations)
        {
            if (src == null)
            {
                ViewSource.ResetChanges();
                _lastConfigItem = new List<StuffUnitDescSetup>();
                return;
            }
            SubunitID = src.SubunitID;
            // Clearing before applying stops values from an earlier load from carrying over into
            // this one.
            ViewSource.ResetChanges();
            ViewSource.ApplyChanges(src, alterations);
            // Stores the updated copy that src.Update returns, wrapped in a one-item list.
            _lastConfigItem = new List<StuffUnitDescSetup> { src.Update(alterations) };
        }
        #endregion Interface Methods

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        /// <summary>
        /// Only hides the control; it stays alive and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
    }
}
