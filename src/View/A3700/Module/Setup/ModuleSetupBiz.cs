/*
 * Connects four channel setup grids (analog output, analog input, DC and ELD) to this business
 * object. Each initializer stores the grid and its panel and binds the grid to a new, empty
 * BindingList of the matching channel type. It then passes a subset of column indices to
 * InitializeDataGridView, maps every column to a channel property, subscribes the grid's cell
 * event handlers and creates the popup context menus. Columns are reached by casting the IdxColumn
 * enums to int, so each enum value must equal the position of its column in the grid. The fields
 * for the AnalogRange, EventEnable and EnableState menus are shared between initializers, so the
 * initializer that runs last decides which instance they hold.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using SX = System.Xml.Serialization;
using SM = System.Management;

using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Presentation;
using LanvoNix.View.A3700.Popups;

namespace LanvoNix.View.A3700.Module.Setup
{
    public abstract partial class ModuleSetupBiz : IPropertyDictionary
    {
        #region 초기화  # public void InitializeAO () / public void InitializeAI () / public void InitializeDC () / public void InitializeELD ()
        /// <summary>
        /// 아날로그 출력 데이터를 바인딩 합니다.
        /// </summary>
        public void InitializeAO(DataGridView dv, Panel pnl)
        {
            // A null grid returns before any field is assigned, so the AO grid, panel, lists and
            // menus keep whatever they held before (null if never initialized) and no handlers are
            // attached.
            if (dv == null) return;
            this._dvAO = dv;
            this._pnlAO = pnl;

            // Both collections are replaced on every call, discarding rows from any earlier call.
            // Only the BindingList is bound to the grid; _setupAO is a separate plain list that
            // stays empty here.
            this._setupChangesAO = new BindingList<ChannelAO>();
            this._setupAO = new List<ChannelAO>();

            // A BindingList raises ListChanged notifications, so rows added to or removed from
            // _setupChangesAO appear in the grid without rebinding.
            this._dvAO.DataSource = this._setupChangesAO;

            // The enum members are cast to int so they can serve as column positions. LowValue,
            // HighValue and Offset are left out of this list; what happens to the listed columns
            // is decided inside InitializeDataGridView.
            var lstColumn = new IdxColumnAO[]{IdxColumnAO.Channel,IdxColumnAO.OutputParameter,IdxColumnAO.Range,
                IdxColumnAO.ModuleID,IdxColumnAO.ModuleType,IdxColumnAO.DataType}.Select(f => (int)f).ToList();

            InitializeDataGridView(this._dvAO, lstColumn);

            #region DataGridView 바인딩

            // From here on the enum values index dv.Columns directly, so the grid passed in must
            // already hold a column at every IdxColumnAO position, or the indexer throws
            // ArgumentOutOfRangeException. Padding(25, 0, 0, 0) only indents ModuleType cell
            // content 25 pixels from the left.
            this._dvAO.Columns[(int)IdxColumnAO.ModuleType].DefaultCellStyle.Padding = new Padding(25, 0, 0, 0);
            // Each property name comes from a lambda that selects the property on ChannelAO, not
            // from a string literal, so renaming or removing the property breaks compilation here
            // instead of silently unbinding the column.
            this._dvAO.Columns[(int)IdxColumnAO.Channel].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.ChannelID);
            this._dvAO.Columns[(int)IdxColumnAO.OutputParameter].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.AnalogOutputParam);
            this._dvAO.Columns[(int)IdxColumnAO.Range].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.AnalogRange);
            this._dvAO.Columns[(int)IdxColumnAO.LowValue].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.LowValue);
            this._dvAO.Columns[(int)IdxColumnAO.HighValue].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.HighValue);
            this._dvAO.Columns[(int)IdxColumnAO.ModuleID].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.ModuleID);
            this._dvAO.Columns[(int)IdxColumnAO.ModuleType].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.ModuleType);
            this._dvAO.Columns[(int)IdxColumnAO.Offset].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.Offset);
            this._dvAO.Columns[(int)IdxColumnAO.DataType].DataPropertyName = BizBinding.GetPropertyName<ChannelAO>(f => f.DataType);

            // Handlers are added with +=, so calling InitializeAO twice on the same grid
            // subscribes every handler twice, and each then runs twice per event.
            this._dvAO.CellFormatting += new DataGridViewCellFormattingEventHandler(DvAO_CellFormatting);
            this._dvAO.CellMouseClick += new DataGridViewCellMouseEventHandler(DvAO_CellMouseClick);
            this._dvAO.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(DvAO_CellMouseDoubleClick);
            this._dvAO.CellPainting += new DataGridViewCellPaintingEventHandler(DvAO_CellPainting);
            this._dvAO.CellParsing += new DataGridViewCellParsingEventHandler(DvAO_CellParsing);
            // This is called right after the CellParsing handler is attached and before the
            // remaining handlers; whatever it does is defined in that extension method.
            this._dvAO.RaiseCellParsingUnderMono();
            this._dvAO.CellValueChanged += new DataGridViewCellEventHandler(DvAO_CellValueChanged);
            this._dvAO.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DvAO_EditingControlShowing);
            this._dvAO.CellEnter += new DataGridViewCellEventHandler(DvAO_CellEnter);
            this._dvAO.CellEndEdit += new DataGridViewCellEventHandler(DvAO_CellEndEdit);

            #endregion

            #region 컨텍스트 메뉴 초기화

            // Every menu is created new on each call, and only its Closing event is subscribed
            // here; nothing in this method opens a menu.
            this._menuSameValueAO = new ContextMenu<PopupSameValue>();
            this._menuSameValueAO.Closing += new ToolStripDropDownClosingEventHandler(_menuSameValueAO_Closing);

            this._menuParameterAO = new ContextMenu<PopupAnalogOutputParam>();
            this._menuParameterAO.Closing += new ToolStripDropDownClosingEventHandler(_menuParameterAO_Closing);

            // _menuAnalogRange is also assigned by InitializeAI. For example, if InitializeAO runs
            // and then InitializeAI, the field ends up holding the AI instance, while the AO
            // instance remains subscribed to the same Closing handler.
            this._menuAnalogRange = new ContextMenu<PopupAnalogRange>();
            this._menuAnalogRange.Closing += new ToolStripDropDownClosingEventHandler(_menuAnalogRange_Closing);

            this._menuModuleIdAO = new ContextMenu<PopupAnalogOutputModuleID>();
            this._menuModuleIdAO.Closing += new ToolStripDropDownClosingEventHandler(_menuModuleIdAO_Closing);

            this._menuModuleTypeAO = new ContextMenu<PopupAnalogOutputModuleType>();
            this._menuModuleTypeAO.Closing += new ToolStripDropDownClosingEventHandler(_menuModuleTypeAO_Closing);

            this._menuDataTypeAO = new ContextMenu<PopupAnalogOutputDataType>();
            this._menuDataTypeAO.Closing += new ToolStripDropDownClosingEventHandler(_menuDataTypeAO_Closing);

            #endregion

        }

        /// <summary>
        /// 아날로그 입력 데이터를 바인딩 합니다.
        /// </summary>
        public void InitializeAI(DataGridView dv, Panel pnl)
        {
            // As with AO, a null grid leaves every AI field untouched and attaches nothing.
            if (dv == null) return;
            this._dvAI = dv;
            this._pnlAI = pnl;

            // Each call starts both AI collections empty; only _setupChangesAI is shown in the
            // grid.
            this._setupChangesAI = new BindingList<ChannelAI>();
            this._setupAI = new List<ChannelAI>();

            this._dvAI.DataSource = this._setupChangesAI;

            // LowValue, HighValue, Threshold and Hysteresis are not in the list given to
            // InitializeDataGridView.
            var lstColumn = new IdxColumnAI[]{IdxColumnAI.Channel,IdxColumnAI.EventEnable, IdxColumnAI.Range
                ,IdxColumnAI.MovingAverage,IdxColumnAI.AbsoluteEnable}.Select(f => (int)f).ToList();

            InitializeDataGridView(this._dvAI, lstColumn);

            #region DataGridView 바인딩

            // The grid must hold a column at every IdxColumnAI position. Unlike the AO, DC and ELD
            // grids, no column padding is set here.
            this._dvAI.Columns[(int)IdxColumnAI.Channel].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.ChannelID);
            this._dvAI.Columns[(int)IdxColumnAI.EventEnable].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.EventEnableType);
            this._dvAI.Columns[(int)IdxColumnAI.Range].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.AnalogRange);
            this._dvAI.Columns[(int)IdxColumnAI.LowValue].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.LowValue);
            this._dvAI.Columns[(int)IdxColumnAI.HighValue].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.HighValue);
            this._dvAI.Columns[(int)IdxColumnAI.MovingAverage].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.MovingAverageSize);
            this._dvAI.Columns[(int)IdxColumnAI.AbsoluteEnable].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.AbsoluteEnable);
            this._dvAI.Columns[(int)IdxColumnAI.Threshold].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.Threshold);
            this._dvAI.Columns[(int)IdxColumnAI.Hysteresis].DataPropertyName = BizBinding.GetPropertyName<ChannelAI>(f => f.Hysteresis);

            // Repeated calls on the same grid subscribe these handlers again, just as in
            // InitializeAO.
            this._dvAI.CellFormatting += new DataGridViewCellFormattingEventHandler(DvAI_CellFormatting);
            this._dvAI.CellMouseClick += new DataGridViewCellMouseEventHandler(DvAI_CellMouseClick);
            this._dvAI.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(DvAI_CellMouseDoubleClick);
            this._dvAI.CellPainting += new DataGridViewCellPaintingEventHandler(DvAI_CellPainting);
            this._dvAI.CellParsing += new DataGridViewCellParsingEventHandler(DvAI_CellParsing);
            this._dvAI.RaiseCellParsingUnderMono();
            this._dvAI.CellValueChanged += new DataGridViewCellEventHandler(DvAI_CellValueChanged);
            this._dvAI.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DvAI_EditingControlShowing);
            this._dvAI.CellEnter += new DataGridViewCellEventHandler(DvAI_CellEnter);
            this._dvAI.CellEndEdit += new DataGridViewCellEventHandler(DvAI_CellEndEdit);

            #endregion

            #region 컨텍스트 메뉴 초기화

            this._menuSameValueAI = new ContextMenu<PopupSameValue>();
            this._menuSameValueAI.Closing += new ToolStripDropDownClosingEventHandler(_menuSameValueAI_Closing);

            // _menuEventEnable is also assigned by InitializeDC and InitializeELD, so only the
            // instance from the last of these calls stays in the field.
            this._menuEventEnable = new ContextMenu<PopupEventEnable>();
            this._menuEventEnable.Closing += new ToolStripDropDownClosingEventHandler(_menuEventEnable_Closing);

            // This overwrites the range menu that InitializeAO may already have stored in the same
            // field.
            this._menuAnalogRange = new ContextMenu<PopupAnalogRange>();
            this._menuAnalogRange.Closing += new ToolStripDropDownClosingEventHandler(_menuAnalogRange_Closing);

            this._menuMovingAverageSize = new ContextMenu<PopupMovingAverageSize>();
            this._menuMovingAverageSize.Closing += new ToolStripDropDownClosingEventHandler(_menuMovingAverageSize_Closing);

            // _menuEnableState is shared with InitializeDC; the later of the two calls decides
            // which instance the field holds.
            this._menuEnableState = new ContextMenu<PopupEnableState>();
            this._menuEnableState.Closing += new ToolStripDropDownClosingEventHandler(_menuEnableState_Closing);

            #endregion

        }

        /// <summary>
        /// DC 입력 데이터를 바인딩 합니다.
        /// </summary>
        public void InitializeDC(DataGridView dv, Panel pnl)
        {
            // A null grid returns before any DC field is assigned.
            if (dv == null) return;
            this._dvDC = dv;
            this._pnlDC = pnl;

            // Both DC collections are replaced on each call; the grid is bound only to
            // _setupChangesDC.
            this._setupChangesDC = new BindingList<ChannelDC>();
            this._setupDC = new List<ChannelDC>();

            this._dvDC.DataSource = this._setupChangesDC;

            // Threshold, Hysteresis and MinMeasurementValue are not in the list given to
            // InitializeDataGridView.
            var lstColumn = new IdxColumnDC[]{IdxColumnDC.Channel,IdxColumnDC.EventEnable, IdxColumnDC.AbsoluteEnable
                ,IdxColumnDC.ShuntRatingCurrent,IdxColumnDC.ShuntVoltageDrop}.Select(f => (int)f).ToList();

            InitializeDataGridView(this._dvDC, lstColumn);

            #region DataGridView 바인딩

            // The Channel column content is indented 10 pixels from the left, and the grid must
            // hold a column at every IdxColumnDC position.
            this._dvDC.Columns[(int)IdxColumnDC.Channel].DefaultCellStyle.Padding = new Padding(10, 0, 0, 0);
            // The DC channel column is bound to ChannelType, whereas the AO, AI and ELD channel
            // columns bind ChannelID.
            this._dvDC.Columns[(int)IdxColumnDC.Channel].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.ChannelType);
            this._dvDC.Columns[(int)IdxColumnDC.EventEnable].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.EventEnableType);
            this._dvDC.Columns[(int)IdxColumnDC.AbsoluteEnable].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.AbsoluteEnable);
            this._dvDC.Columns[(int)IdxColumnDC.Threshold].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.Threshold);
            this._dvDC.Columns[(int)IdxColumnDC.Hysteresis].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.Hysteresis);
            this._dvDC.Columns[(int)IdxColumnDC.MinMeasurementValue].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.MinMeasurementValue);
            this._dvDC.Columns[(int)IdxColumnDC.ShuntRatingCurrent].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntRatingCurrent);
            this._dvDC.Columns[(int)IdxColumnDC.ShuntVoltageDrop].DataPropertyName = BizBinding.GetPropertyName<ChannelDC>(f => f.ShuntVoltageDrop);

            // As in the other grids, each call adds these handlers once more.
            this._dvDC.CellFormatting += new DataGridViewCellFormattingEventHandler(DvDC_CellFormatting);
            this._dvDC.CellMouseClick += new DataGridViewCellMouseEventHandler(DvDC_CellMouseClick);
            this._dvDC.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(DvDC_CellMouseDoubleClick);
            this._dvDC.CellPainting += new DataGridViewCellPaintingEventHandler(DvDC_CellPainting);
            this._dvDC.CellParsing += new DataGridViewCellParsingEventHandler(DvDC_CellParsing);
            this._dvDC.RaiseCellParsingUnderMono();
            this._dvDC.CellValueChanged += new DataGridViewCellEventHandler(DvDC_CellValueChanged);
            this._dvDC.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(DvDC_EditingControlShowing);
            this._dvDC.CellEnter += new DataGridViewCellEventHandler(DvDC_CellEnter);
            this._dvDC.CellEndEdit += new DataGridViewCellEventHandler(DvDC_CellEndEdit);

            #endregion

            #region 컨텍스트 메뉴 초기화

            // Each grid has its own same-value menu field, so this one is not overwritten by the
            // other initializers.
            this._menuSameValueDC = new ContextMenu<PopupSameValue>();
            this._menuSameValueDC.Closing += new ToolStripDropDownClosingEventHandler(_menuSameValueDC_Closing);

            // This replaces whatever instance InitializeAI or InitializeELD left in
            // _menuEventEnable.
            this._menuEventEnable = new ContextMenu<PopupEventEnable>();
            this._menuEventEnable.Closing += new ToolStripDropDownClosingEventHandler(_menuEventEnable_Closing);

            // This replaces the enable-state menu that InitializeAI may have stored.
            this._menuEnableState = new ContextMenu<PopupEnableState>();
            this._menuEnableState.Closing += new ToolStripDropDownClosingEventHandler(_menuEnableState_Closing);

            #endregion

        }

        /// <summary>
        /// ELD 채널 데이터를 바인딩 합니다.
        /// </summary>
        public void InitializeELD(DataGridView dv, Panel pnl)
        {
            // A null grid returns before any ELD field is assigned.
            if (dv == null) return;
            this._dvELD = dv;
            this._pnlELD = pnl;

            // Both ELD collections are replaced on each call; only _setupChangesELD feeds the
            // grid.
            this._setupChangesELD = new BindingList<ChannelELD>();
            this._setupELD = new List<ChannelELD>();

            this._dvELD.DataSource = this._setupChangesELD;

            // ZCTBurdenResistance, ZCTInternalResistance, Threshold and Hysteresis are not in the
            // list given to InitializeDataGridView.
            var lstColumn = new IdxColumnELD[] { IdxColumnELD.Channel,IdxColumnELD.EventEnable
                ,IdxColumnELD.RMSType }.Select(f => (int)f).ToList();

            InitializeDataGridView(this._dvELD, lstColumn);

            #region DataGridView 바인딩

            // The grid must hold a column at every IdxColumnELD position. The Channel column
            // content is indented 10 pixels, matching the DC grid.
            this._dvELD.Columns[(int)IdxColumnELD.Channel].DefaultCellStyle.Padding = new Padding(10, 0, 0, 0);
            this._dvELD.Columns[(int)IdxColumnELD.Channel].DataPropertyName = BizBinding.GetPropertyName<ChannelELD>(f => f.ChannelID);
            this._dvELD.Columns[(int)IdxColumnELD.EventEnable].DataPropertyName = BizBinding.GetPropertyName<ChannelELD>(f => f.EventEnableType);
            this._dvELD.Columns[(int)IdxColumnELD.ZCTBurdenResistance].DataPropertyName = BizBinding.GetPropertyName<ChannelELD>(f => f.ZCT_BurdenResistance);
            this._dvELD.Columns[(int)IdxColumnELD.ZCTInternalResistance].DataPropertyName = BizBinding.GetPropertyName<ChannelELD>(f => f.ZCT_InternalResistance);
            // The RMSType column is bound to the channel's Rms property.
            this._dvELD.Columns[(int)IdxColumnELD.RMSType].DataPropertyName = BizBinding.GetPropertyName<ChannelELD>(f => f.Rms);
            this._dvELD.Columns[(int)IdxColumnELD.Threshold].DataPropertyName = BizBinding.GetPropertyName<ChannelELD>(f => f.Threshold);
            this._dvELD.Columns[(int)IdxColumnELD.Hysteresis].DataPropertyName = BizBinding.GetPropertyName<ChannelELD>(f => f.Hysteresis);

            // The ELD handlers start with a lowercase dvELD prefix; they are attached the same way
            // as the other grids' handlers, once per call.
            this._dvELD.CellFormatting += new DataGridViewCellFormattingEventHandler(dvELD_CellFormatting);
            this._dvELD.CellMouseClick += new DataGridViewCellMouseEventHandler(dvELD_CellMouseClick);
            this._dvELD.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dvELD_CellMouseDoubleClick);
            this._dvELD.CellPainting += new DataGridViewCellPaintingEventHandler(dvELD_CellPainting);
            this._dvELD.CellParsing += new DataGridViewCellParsingEventHandler(dvELD_CellParsing);
            this._dvELD.RaiseCellParsingUnderMono();
            this._dvELD.CellValueChanged += new DataGridViewCellEventHandler(dvELD_CellValueChanged);
            this._dvELD.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dvELD_EditingControlShowing);
            this._dvELD.CellEnter += new DataGridViewCellEventHandler(dvELD_CellEnter);
            this._dvELD.CellEndEdit += new DataGridViewCellEventHandler(dvELD_CellEndEdit);

            #endregion

            #region 컨텍스트 메뉴 초기화

            this._menuSameValueELD = new ContextMenu<PopupSameValue>();
            this._menuSameValueELD.Closing += new ToolStripDropDownClosingEventHandler(_menuSameValueELD_Closing);

            // This is the third initializer that assigns _menuEventEnable, so the field holds the
            // instance from whichever of InitializeAI, InitializeDC or InitializeELD ran last.
            this._menuEventEnable = new ContextMenu<PopupEventEnable>();
            this._menuEventEnable.Closing += new ToolStripDropDownClosingEventHandler(_menuEventEnable_Closing);

            // _menuRmsType is assigned only here, so it stays null unless InitializeELD has run
            // with a non-null grid.
            this._menuRmsType = new ContextMenu<PopupRmsType>();
            this._menuRmsType.Closing += new ToolStripDropDownClosingEventHandler(_menuRmsType_Closing);

            #endregion

        }
        #endregion
    }
}
