/*
 * Holds the shared state of an abstract module-setup view that edits channel settings in
 * DataGridView grids. For each channel kind (DO, DI, AO, AI, DC, ELD, RTD) it keeps a grid, a
 * panel, a BindingList, a plain List and a set of typed context menus. The constructor loads cell
 * styles and sets ID, and Initialize stores a title control and an empty context menu. The
 * InitializeExpressionsXX helpers build expression trees that turn one channel into an object
 * array. InitializeDO and InitializeDI attach a grid: they create both collections, bind the
 * BindingList as DataSource, set up columns, map column DataPropertyNames, subscribe cell events
 * and create menus with Closing handlers. Derived classes supply Refresh, GetDictionary and
 * InitializeExpressions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        /// <summary>
        /// Main Application Type
        /// </summary>
        public ushort MainApplication { get; set; }

        /// <summary>
        /// FPM Type
        /// </summary>
        public ModuleTypeInfo Type { get; set; }

        /// <summary>
        /// Module ID
        /// </summary>
        public ushort ID { get; set; }

        /// <summary>
        /// Module Information
        /// </summary>
        public List<StuffModuleInfo> ModuleInfo { get; set; }

        /// <summary>
        /// Key Collection which data changed
        /// </summary>
        public List<MarkingKey> ListKey { get { return _listKeys; } }

        /// <summary>
        /// Created once with the object and never reassigned here. ListKey returns this same
        /// instance, so callers that add or clear through ListKey change the object's own key
        /// collection.
        /// </summary>
        private List<MarkingKey> _listKeys = new List<MarkingKey>();

        #region --- Analog DataBinding ---

        /// <summary>
        /// Style : Default Value
        /// </summary>
        private DataGridViewCellStyle _styleDefault;
        /// <summary>
        /// Style : Editable
        /// </summary>
        private DataGridViewCellStyle _styleEditable;
        /// <summary>
        /// Style : Changed Value
        /// </summary>
        private DataGridViewCellStyle _styleChanged;
        /// <summary>
        /// Style : ReadOnly
        /// </summary>
        private DataGridViewCellStyle _styleReadOnly;

        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public ModuleSetupBiz()
        {
            // The four style fields are filled from ViewConstant properties at construction, so
            // they are set before any grid is initialized.
            _styleEditable = ViewConstant.StyleEditable;
            _styleDefault = ViewConstant.StyleDefault;
            _styleChanged = ViewConstant.StyleChanged;
            _styleReadOnly = ViewConstant.StyleReadOnly;

            // ID starts at 65535, ushort.MaxValue, and keeps that value until a caller assigns a
            // module ID.
            ID = 65535;
        }

        /// <summary>
        /// Set only by Initialize and null until it runs. Neither field is read in the code here.
        /// </summary>
        UserMenuTitle _usTitle;
        ContextMenuStrip _cmsEmpty;

        /// <summary>
        /// Each derived module view must implement these three members. Refresh receives a
        /// SetupModule, and GetDictionary maps reflected properties to strings for
        /// IPropertyDictionary.
        /// </summary>
        public abstract void Refresh(SetupModule data);
        public abstract Dictionary<PropertyInfo, string> GetDictionary();
        public abstract void InitializeExpressions();

        /// <summary>
        /// Only stores the two references, with no null check. Calling it again replaces them.
        /// </summary>
        public void Initialize(UserMenuTitle us, ContextMenuStrip cms)
        {
            _usTitle = us;
            _cmsEmpty = cms;
        }

        /// <summary>
        /// Expression Function : DO DataGridView Display
        /// </summary>
        private Expression<Func<ChannelDO, object[]>> _exprGetValueDO = null;
        /// <summary>
        /// Builds an expression tree, not a compiled delegate, and _exprGetValueDO stays null until
        /// this runs. The twelve elements follow the same property order as the twelve
        /// DataPropertyName bindings in InitializeDO, columns 0 through 11. The mode, parameter and
        /// countable-pulse fields go through ToDisplayString, so those slots hold display text
        /// while the others hold raw property values.
        /// </summary>
        protected void InitializeExpressionsDO()
        {
            _exprGetValueDO = item => new object[] {
                item.ChannelID,
                item.OutputPolarity,
                item.DigitalOutputMode.ToDisplayString(),
                item.DigitalOutputInterruptState,
                item.DigitalOutputParam.ToDisplayString(),
                item.Period,
                item.OnTime,
                item.CountablePulseParam.ToDisplayString(),
                item.CountablePulseValue,
                item.MaxPulseCommand,
                item.CountablePulseLimit,
                item.TimedLatchTimeout,
            };
        }

        /// <summary>
        /// Expression Function : DI DataGridView Display 
        /// </summary>
        private Expression<Func<ChannelDI, object[]>> _exprGetValueDI = null;
        /// <summary>
        /// The first five elements follow the property order bound to IdxColumnDI columns in
        /// InitializeDI. The sixth, DC_String as display text, has no DataPropertyName assigned
        /// there.
        /// </summary>
        protected void InitializeExpressionsDI()
        {
            _exprGetValueDI = item => new object[] {
                item.ChannelID,
                item.InputPolarity,
                item.ActiveWidth,
                item.DigitalInputEvent,
                item.DigitalInputChangeHoldTime,
                item.DC_String.ToDisplayString(),
            };
        }

        /// <summary>
        /// Expression Function : AO DataGridView Display 
        /// </summary>
        private Expression<Func<ChannelAO, object[]>> _exprGetValueAO = null;
        /// <summary>
        /// Puts LowValue before HighValue, while the AI expression puts HighValue first. Each array
        /// keeps its own order, so do not reorder one to match the other. ModuleID, ModuleType,
        /// DataType, the parameter and the range are converted to display strings.
        /// </summary>
        protected void InitializeExpressionsAO()
        {
            _exprGetValueAO = item => new object[] {
                item.ChannelID,
                item.AnalogOutputParam.ToDisplayString(),
                item.AnalogRange.ToDisplayString(),
                item.LowValue,
                item.HighValue,
                item.ModuleID.ToDisplayString(),
                item.ModuleType.ToDisplayString(),
                item.Offset,
                item.DataType.ToDisplayString(),
            };
        }

        /// <summary>
        /// Expression Function : AI DataGridView Display 
        /// </summary>
        private Expression<Func<ChannelAI, object[]>> _exprGetValueAI = null;
        /// <summary>
        /// Only AnalogRange is converted to a display string here. The other eight slots carry raw
        /// values, including the flags and the threshold/hysteresis pair.
        /// </summary>
        protected void InitializeExpressionsAI()
        {
            _exprGetValueAI = item => new object[] {
                item.ChannelID,
                item.EventEnableType,
                item.AnalogRange.ToDisplayString(),
                item.HighValue,
                item.LowValue,
                item.MovingAverageSize,
                item.AbsoluteEnable,
                item.Threshold,
                item.Hysteresis,
            };
        }

        /// <summary>
        /// Expression Function : DC DataGridView Display 
        /// </summary>
        private Expression<Func<ChannelDC, object[]>> _exprGetValueDC = null;
        /// <summary>
        /// This is the only expression that does not start with ChannelID. Its first slot is
        /// ChannelType, followed by event, threshold and shunt settings.
        /// </summary>
        protected void InitializeExpressionsDC()
        {
            _exprGetValueDC = item => new object[] {
                item.ChannelType,
                item.EventEnableType,
                item.AbsoluteEnable,
                item.Threshold,
                item.Hysteresis,
                item.ShuntRatingCurrent,
                item.ShuntVoltageDrop,
                item.MinMeasurementValue,
            };
        }

        /// <summary>
        /// Expression Function : ELD DataGridView Display 
        /// </summary>
        private Expression<Func<ChannelELD, object[]>> _exprGetValueELD = null;
        /// <summary>
        /// The two ZCT resistances are kept as raw values, and only Rms is turned into display
        /// text.
        /// </summary>
        protected void InitializeExpressionsELD()
        {
            _exprGetValueELD = item => new object[] {
                item.ChannelID,
                item.EventEnableType,
                item.ZCT_BurdenResistance,
                item.ZCT_InternalResistance,
                item.Rms.ToDisplayString(),
                item.Threshold,
                item.Hysteresis,
            };
        }

        /// <summary>
        /// Expression Function : RTD DataGridView Display 
        /// </summary>
        private Expression<Func<ChannelRTD, object[]>> _exprGetValueRTD = null;
        /// <summary>
        /// Wiring is converted to display text, while OpenEvent and EventEnableType are left as raw
        /// values.
        /// </summary>
        protected void InitializeExpressionsRTD()
        {
            _exprGetValueRTD = item => new object[] {
                item.ChannelID,
                item.Wiring.ToDisplayString(),
                item.OpenEvent,
                item.EventEnableType,
                item.Threshold,
                item.Hysteresis,
            };
        }

        #region --- Common ContextMenu ---

        /// <summary>
        /// These menus are not tied to one channel kind. _menuEnableState is created and given its
        /// Closing handler inside InitializeDO.
        /// </summary>
        Presentation.ContextMenu<View.A3700.Popups.PopupEnableState> _menuEnableState;
        Presentation.ContextMenu<View.A3700.Popups.PopupEventEnable> _menuEventEnable;
        Presentation.ContextMenu<View.A3700.Popups.PopupAnalogRange> _menuAnalogRange;

        #endregion

        #region --- Digital Output ---

        // DO : Define DataGridView in DataBinding
        DataGridView _dvDO;
        /// <summary>
        /// Stored from the InitializeDO argument without a null check, so it can be null even when
        /// the grid is set.
        /// </summary>
        Panel _pnlDO;

        // DO : Collection of DataSource
        BindingList<ChannelDO> _setupChangesDO;
        /// <summary>
        /// Created empty next to _setupChangesDO. Only the BindingList is the grid's DataSource, so
        /// only its contents drive what the DO grid shows.
        /// </summary>
        List<ChannelDO> _setupDO;

        // DO : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSameValue> _menuSameValueDO;
        Presentation.ContextMenu<View.A3700.Popups.PopupPolarity> _menuPolarityDO;
        Presentation.ContextMenu<View.A3700.Popups.PopupDigitalOutputMode> _menuModeDO;
        Presentation.ContextMenu<View.A3700.Popups.PopupDigitalOutputParam> _menuParameterDO;
        Presentation.ContextMenu<View.A3700.Popups.PopupCountablePulseParam> _menuCountablePulseParam;

        /// <summary>
        /// Initialize : DataGridView Digital Output (For DataBinding)
        /// </summary>
        public void InitializeDO(DataGridView dv, Panel pnl)
        {
            // When no grid is supplied, the method returns before anything is assigned. All DO
            // grid, collection and menu fields, and _menuEnableState, then remain null.
            if (dv == null) return;

            // The grid and panel references are stored first, so the later binding steps work
            // through _dvDO.
            _dvDO = dv;
            _pnlDO = pnl;

            // Create DataSource Collection
            _setupChangesDO = new BindingList<ChannelDO>();
            // Both collections are new and empty. A repeated call discards the previous lists and
            // rebinds the grid to the new BindingList.
            _setupDO = new List<ChannelDO>();

            // Allocate DataSource Collection
            _dvDO.DataSource = _setupChangesDO;

            // Picks six IdxColumnDO members and casts them to int column indices, which are the
            // form InitializeDataGridView takes.
            List<int> listColumn = new[] { 
                (int)(IdxColumnDO.Channel), 
                (int)(IdxColumnDO.Polarity), 
                (int)(IdxColumnDO.OutputMode),
                (int)(IdxColumnDO.OutputParameter),
                (int)(IdxColumnDO.CountablePulseParameter),
                (int)(IdxColumnDO.InterruptEnable),
            }.ToList();
            // Runs after DataSource is assigned and before the DataPropertyName mapping, so the
            // mapping below addresses the columns as they stand after this call.
            InitializeDataGridView(_dvDO, listColumn);

            // Property Binding : Column
            _dvDO.Columns[0].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.ChannelID);
            // DO columns are addressed by literal positions 0 to 11, while DI uses IdxColumnDI
            // values. The positions must stay aligned with the element order of _exprGetValueDO.
            // Passing lambdas to GetPropertyName ties each name to a ChannelDO property that the
            // compiler checks.
            _dvDO.Columns[1].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.OutputPolarity);
            _dvDO.Columns[2].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.DigitalOutputMode);
            _dvDO.Columns[3].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.DigitalOutputInterruptState);
            _dvDO.Columns[4].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.DigitalOutputParam);
            _dvDO.Columns[5].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.Period);
            _dvDO.Columns[6].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.OnTime);
            _dvDO.Columns[7].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseParam);
            _dvDO.Columns[8].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseValue);
            _dvDO.Columns[9].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.MaxPulseCommand);
            _dvDO.Columns[10].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.CountablePulseLimit);
            _dvDO.Columns[11].DataPropertyName = BizBinding.GetPropertyName<ChannelDO>(f => f.TimedLatchTimeout);

            // Every handler is attached with +=, so calling InitializeDO twice on the same grid
            // subscribes each one twice and it then runs twice per event.
            _dvDO.CellFormatting += DvDO_CellFormatting;

            _dvDO.CellMouseClick += DvDO_CellMouseClick;
            _dvDO.CellMouseDoubleClick += DvDO_CellMouseDoubleClick;
            _dvDO.CellPainting += DvDO_CellPainting;
            _dvDO.CellParsing += DvDO_CellParsing;
            _dvDO.RaiseCellParsingUnderMono();
            _dvDO.CellValueChanged += DvDO_CellValueChanged;
            _dvDO.EditingControlShowing += DvDO_EditingControlShowing;

            // CellEnter and CellEndEdit are subscribed separately from the mouse, paint, parse and
            // value handlers above, and they are attached last.
            _dvDO.CellEnter += DvDO_CellEnter;
            _dvDO.CellEndEdit += DvDO_CellEndEdit;

            // Initialize : ContextMenu
            _menuSameValueDO = new Presentation.ContextMenu<View.A3700.Popups.PopupSameValue>();
            // Each DO menu gets its Closing handler immediately after it is constructed, so no
            // menu exists without its handler.
            _menuSameValueDO.Closing += _menuSameValueDO_Closing;
            _menuPolarityDO = new Presentation.ContextMenu<View.A3700.Popups.PopupPolarity>();
            _menuPolarityDO.Closing += _menuPolarityDO_Closing;
            _menuModeDO = new Presentation.ContextMenu<View.A3700.Popups.PopupDigitalOutputMode>();
            _menuModeDO.Closing += _menuModeDO_Closing;
            _menuParameterDO = new Presentation.ContextMenu<View.A3700.Popups.PopupDigitalOutputParam>();
            _menuParameterDO.Closing += _menuParameterDO_Closing;
            _menuCountablePulseParam = new Presentation.ContextMenu<View.A3700.Popups.PopupCountablePulseParam>();
            _menuCountablePulseParam.Closing += _menuCountablePulseParam_Closing;
            // The shared enable-state menu is created here, so it exists only after a successful
            // InitializeDO call.
            _menuEnableState = new Presentation.ContextMenu<View.A3700.Popups.PopupEnableState>();
            _menuEnableState.Closing += _menuEnableState_Closing;
        }

        #endregion

        #region --- Digital Input ---

        DataGridView _dvDI;
        Panel _pnlDI;

        // DI
        BindingList<ChannelDI> _setupChangesDI;
        List<ChannelDI> _setupDI;

        // DI : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSameValue> _menuSameValueDI;
        Presentation.ContextMenu<View.A3700.Popups.PopupPolarity> _menuPolarityDI;
        Presentation.ContextMenu<View.A3700.Popups.PopupDigitalInputEvent> _menuEventDI;

        /// <summary>
        /// Initialize : DataGridView Digital Input (For DataBinding)
        /// </summary>
        public void InitializeDI(DataGridView dv, Panel pnl)
        {
            // Same early return as in InitializeDO. Without a grid, every DI field stays null.
            if (dv == null) return;

            _dvDI = dv;
            _pnlDI = pnl;

            // Create DataSource Collection
            _setupChangesDI = new BindingList<ChannelDI>();
            // The BindingList below becomes the DI grid's DataSource, and this list is created
            // empty beside it.
            _setupDI = new List<ChannelDI>();

            // Allocate DataSource Collection
            _dvDI.DataSource = _setupChangesDI;

            // 0.Channel, 1.Polarity, 2.Active Width, 3.Input Event, 4.Change Hold Time
            List<int> listColumn = new[] { 
                (int)(IdxColumnDI.Channel), 
                (int)(IdxColumnDI.Polarity), 
                (int)(IdxColumnDI.InputEvent),
            }.ToList();
            // Only three DI columns (channel, polarity, input event) are passed to
            // InitializeDataGridView, as ints cast from IdxColumnDI.
            InitializeDataGridView(_dvDI, listColumn);

            // Property Binding
            _dvDI.Columns[(int)(IdxColumnDI.Channel)].DataPropertyName = BizBinding.GetPropertyName<ChannelDI>(f => f.ChannelID);
            // Unlike DO, DI columns are addressed through IdxColumnDI values, so the mapping
            // follows the enum rather than fixed literal positions.
            _dvDI.Columns[(int)(IdxColumnDI.Polarity)].DataPropertyName = BizBinding.GetPropertyName<ChannelDI>(f => f.InputPolarity);
            _dvDI.Columns[(int)(IdxColumnDI.ActiveWidth)].DataPropertyName = BizBinding.GetPropertyName<ChannelDI>(f => f.ActiveWidth);
            _dvDI.Columns[(int)(IdxColumnDI.InputEvent)].DataPropertyName = BizBinding.GetPropertyName<ChannelDI>(f => f.DigitalInputEvent);
            _dvDI.Columns[(int)(IdxColumnDI.HoldTime)].DataPropertyName = BizBinding.GetPropertyName<ChannelDI>(f => f.DigitalInputChangeHoldTime);

            // The DI grid gets the same event sequence as DO, each with its own DvDI handler.
            // Calling this method again adds every subscription a second time.
            _dvDI.CellFormatting += DvDI_CellFormatting;

            _dvDI.CellMouseClick += DvDI_CellMouseClick;
            _dvDI.CellMouseDoubleClick += DvDI_CellMouseDoubleClick;
            _dvDI.CellPainting += DvDI_CellPainting;
            _dvDI.CellParsing += DvDI_CellParsing;
            _dvDI.RaiseCellParsingUnderMono();
            _dvDI.CellValueChanged += DvDI_CellValueChanged;
            _dvDI.EditingControlShowing += DvDI_EditingControlShowing;

            _dvDI.CellEnter += DvDI_CellEnter;
            _dvDI.CellEndEdit += DvDI_CellEndEdit;

            // Initialize : ContextMenu
            _menuSameValueDI = new Presentation.ContextMenu<View.A3700.Popups.PopupSameValue>();
            // The DI menus are created fresh on each call, and each one's Closing handler is
            // attached right after construction.
            _menuSameValueDI.Closing += _menuSameValueDI_Closing;
            _menuPolarityDI = new Presentation.ContextMenu<View.A3700.Popups.PopupPolarity>();
            _menuPolarityDI.Closing += _menuPolarityDI_Closing;
            _menuEventDI = new Presentation.ContextMenu<View.A3700.Popups.PopupDigitalInputEvent>();
            _menuEventDI.Closing += _menuEventDI_Closing;
        }

        #endregion

        #region --- Analog Output ---

        /// <summary>
        /// AO follows the same layout as DO and DI: a grid, a panel, a bound BindingList, a plain
        /// List and typed menus.
        /// </summary>
        DataGridView _dvAO;
        Panel _pnlAO;

        // AO
        BindingList<ChannelAO> _setupChangesAO;
        List<ChannelAO> _setupAO;

        // AO : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSameValue> _menuSameValueAO;
        Presentation.ContextMenu<View.A3700.Popups.PopupAnalogOutputParam> _menuParameterAO;
        Presentation.ContextMenu<View.A3700.Popups.PopupAnalogOutputModuleID> _menuModuleIdAO;
        Presentation.ContextMenu<View.A3700.Popups.PopupAnalogOutputModuleType> _menuModuleTypeAO;
        Presentation.ContextMenu<View.A3700.Popups.PopupAnalogOutputDataType> _menuDataTypeAO;

        #endregion

        #region --- Analog Input ---

        /// <summary>
        /// AI keeps a SameValue menu and a moving-average-size menu, alongside its grid, panel and
        /// collections.
        /// </summary>
        DataGridView _dvAI;
        Panel _pnlAI;

        // AI
        BindingList<ChannelAI> _setupChangesAI;
        List<ChannelAI> _setupAI;

        // AI : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSameValue> _menuSameValueAI;
        Presentation.ContextMenu<View.A3700.Popups.PopupMovingAverageSize> _menuMovingAverageSize;

        #endregion

        #region --- Digital Counter ---

        /// <summary>
        /// DC has only a SameValue menu next to its grid, panel and collections.
        /// </summary>
        DataGridView _dvDC;
        Panel _pnlDC;

        // DC
        BindingList<ChannelDC> _setupChangesDC;
        List<ChannelDC> _setupDC;

        // DC : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSameValue> _menuSameValueDC;

        #endregion

        #region --- Earth Leakage Detector ---

        DataGridView _dvELD;
        Panel _pnlELD;

        // ELD
        BindingList<ChannelELD> _setupChangesELD;
        List<ChannelELD> _setupELD;

        // ELD : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSameValue> _menuSameValueELD;
        /// <summary>
        /// ELD adds an RMS-type menu to the shared SameValue pattern.
        /// </summary>
        Presentation.ContextMenu<View.A3700.Popups.PopupRmsType> _menuRmsType;

        #endregion

        #region --- Temperature Detector 1 ---

        DataGridView _dvRTD1;
        /// <summary>
        /// One panel field serves the RTD section. The second RTD grid has no panel field of its
        /// own.
        /// </summary>
        Panel _pnlRTD;

        // RTD 1
        BindingList<ChannelRTD> _setupChangesRTD1;
        List<ChannelRTD> _setupRTD1;

        // RTD 1 : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSameValue> _menuSameValueRTD;
        Presentation.ContextMenu<View.A3700.Popups.PopupRtdWiringMode> _menuWiringMode;
        Presentation.ContextMenu<View.A3700.Popups.PopupOnOffType> _menuOpenEvent;

        #endregion

        #region --- Temperature Detector 2 ---

        /// <summary>
        /// The second RTD grid binds SenseRTD items rather than ChannelRTD and has a single
        /// sense-type menu.
        /// </summary>
        DataGridView _dvRTD2;

        // RTD 2
        BindingList<SenseRTD> _setupChangesRTD2;
        List<SenseRTD> _setupRTD2;

        // RTD 2 : ContextMenu
        Presentation.ContextMenu<View.A3700.Popups.PopupSenseType> _menuSenseType;

        #endregion
    }
}
