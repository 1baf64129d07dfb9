/*
 * A WinForms control that shows the voltage measurement setup of every VOL module on a set of
 * device addresses, lets the user edit it in a grid, and writes the edits back. RefreshMany reads
 * each address through WatchableHandler using GetLambda, and FillSpread turns the results into
 * UnitVolMeasurementSetupWatch rows bound to dvSub. Text cells are edited in place or filled from
 * the ditto popup. Enum cells are set from per-column popups opened by HandleCellMouseClick.
 * ApplyMany diffs and writes the rows through GetChangesLambda and SetLambda, then refreshes or
 * offers a retry for failed addresses. _ipList and _configs are the shared state, and _syncObject
 * is held while work is started or the bound list is swapped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A2500.Popups;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module {
    /// <summary>
    /// Hidden from the designer toolbox. A host supplies addresses through AssignMany, and both
    /// RefreshMany and ApplyMany read that list, so nothing reaches a device before it is called.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitVolMeasurementSetupTable : UserControl, IPollableAlias, IPollable {
        /// <summary>
        /// Locked while a refresh or apply is being started, while FillSpread replaces _configs and
        /// rebinds the grid, and while the close button removes the control.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// Sorts records by their IPAddress in FillSpread, so rows of one device sit together in
        /// the grid.
        /// </summary>
        private readonly ComparerIPAddress _comparer;
        /// <summary>
        /// GetChangesLambda and SetLambda copy this list when they run, so they see whichever
        /// instance FillSpread last bound.
        /// </summary>
        private BindingList<UnitVolMeasurementSetupWatch> _configs;

        /// <summary>
        /// Sequence number in the status text; every finished apply or refresh increments it.
        /// </summary>
        private int _count;
        /// <summary>
        /// Addresses set by AssignMany. RefreshMany always uses all of them, and ApplyMany uses
        /// them unless it is given a subset.
        /// </summary>
        private List<string> _ipList;
        private bool _isUserDisposable;

        /// <summary>
        /// One popup per enum-valued column. Each popup's Closing handler writes the chosen value
        /// into every cell the popup was opened for.
        /// </summary>
        private ContextMenu<PopupVolWiringModeAc> _cmWiring;
        private ContextMenu<PopupVolRefVoltageModeAc> _cmRefVoltageMode;
        private ContextMenu<PopupVolPhasePowerCalcAc> _cmPhasePowerCalc;
        private ContextMenu<PopupVolTotalPowerCalcAc> _cmTotalPowerCalc;
        private ContextMenu<PopupVolPowerFactorSignAc> _cmPFSign;
        private ContextMenu<PopupVolPowerFactorNoLoadAc> _cmPFNoLoad;
        /// <summary>
        /// Popup for the writable text columns that copies one typed value into all selected cells.
        /// </summary>
        private ContextMenu<PopupDitto> _cmDitto;

        #region Designer

        private IContainer components = null;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        private UserButtonTrail ubApply;
        private DataGridView dvSubHeader;
        private DataGridView dvSub;
        private UserGroupLabel usTitle;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colModel;
        private DataGridViewTextBoxColumn colWiringMode;
        private DataGridViewTextBoxColumn colVoltageMinMeasure;
        private DataGridViewTextBoxColumn colVoltagePrimary;
        private DataGridViewTextBoxColumn colVoltageSecondary;
        private DataGridViewTextBoxColumn colRefVoltageMode;
        private DataGridViewTextBoxColumn colRefVoltage;
        private DataGridViewTextBoxColumn colPhasePowerCalc;
        private DataGridViewTextBoxColumn colTotalPowerCalc;
        private DataGridViewTextBoxColumn colPowerFactorSign;
        private DataGridViewTextBoxColumn colPowerFactorNoLoad;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhVoltage;
        private DataGridViewTextBoxColumn colhCurrent;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. dvSubHeader is a single header strip of three group captions placed
        /// above dvSub, whose thirteen columns are bound later in InitializeBindings. colhBase's
        /// width is recomputed at run time in DvSub_ColumnWidthChanged.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvSubHeader = new System.Windows.Forms.DataGridView();
            this.dvSub = new System.Windows.Forms.DataGridView();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWiringMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVoltageMinMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVoltagePrimary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVoltageSecondary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefVoltageMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRefVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhasePowerCalc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPowerCalc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPowerFactorSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPowerFactorNoLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvSubHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSubHeader
            // 
            this.dvSubHeader.AllowUserToAddRows = false;
            this.dvSubHeader.AllowUserToDeleteRows = false;
            this.dvSubHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvSubHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvSubHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSubHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSubHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSubHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvSubHeader.ColumnHeadersHeight = 22;
            this.dvSubHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSubHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhVoltage,
            this.colhCurrent});
            this.dvSubHeader.EnableHeadersVisualStyles = false;
            this.dvSubHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSubHeader.Location = new System.Drawing.Point(21, 68);
            this.dvSubHeader.Name = "dvSubHeader";
            this.dvSubHeader.ReadOnly = true;
            this.dvSubHeader.RowHeadersVisible = false;
            this.dvSubHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSubHeader.RowTemplate.Height = 25;
            this.dvSubHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSubHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSubHeader.Size = new System.Drawing.Size(1008, 22);
            this.dvSubHeader.TabIndex = 10;
            this.dvSubHeader.TabStop = false;
            this.dvSubHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSubHeader_CellPainting);
            // 
            // dvSub
            // 
            this.dvSub.AllowUserToAddRows = false;
            this.dvSub.AllowUserToDeleteRows = false;
            this.dvSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvSub.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSub.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSub.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvSub.ColumnHeadersHeight = 35;
            this.dvSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModel,
            this.colWiringMode,
            this.colVoltageMinMeasure,
            this.colVoltagePrimary,
            this.colVoltageSecondary,
            this.colRefVoltageMode,
            this.colRefVoltage,
            this.colPhasePowerCalc,
            this.colTotalPowerCalc,
            this.colPowerFactorSign,
            this.colPowerFactorNoLoad});
            this.dvSub.EnableHeadersVisualStyles = false;
            this.dvSub.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSub.Location = new System.Drawing.Point(21, 89);
            this.dvSub.Name = "dvSub";
            this.dvSub.RowHeadersVisible = false;
            this.dvSub.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSub.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSub.Size = new System.Drawing.Size(1008, 443);
            this.dvSub.TabIndex = 9;
            this.dvSub.TabStop = false;
            this.dvSub.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellEndEdit);
            this.dvSub.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellEnter);
            this.dvSub.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvSub_CellFormatting);
            this.dvSub.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellLeave);
            this.dvSub.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSub_CellMouseClick);
            this.dvSub.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSub_CellMouseDoubleClick);
            this.dvSub.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSub_CellPainting);
            this.dvSub.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvSub_ColumnWidthChanged);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1031, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(1040, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1050, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Setup — Module VOL";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1050, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(902, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(874, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(973, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(1026, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 35);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(1026, 506);
            this.usTitle.TabIndex = 9;
            this.usTitle.Text = "Measurement";
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 60;
            // 
            // colWiringMode
            // 
            this.colWiringMode.HeaderText = "Wiring";
            this.colWiringMode.Name = "colWiringMode";
            this.colWiringMode.ReadOnly = true;
            this.colWiringMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWiringMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWiringMode.Width = 60;
            // 
            // colVoltageMinMeasure
            // 
            this.colVoltageMinMeasure.HeaderText = "Min Measured Voltage [V]";
            this.colVoltageMinMeasure.Name = "colVoltageMinMeasure";
            this.colVoltageMinMeasure.ReadOnly = true;
            this.colVoltageMinMeasure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVoltageMinMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVoltageMinMeasure.Width = 90;
            // 
            // colVoltagePrimary
            // 
            this.colVoltagePrimary.HeaderText = "PT Primary L-L Voltage [V]";
            this.colVoltagePrimary.Name = "colVoltagePrimary";
            this.colVoltagePrimary.ReadOnly = true;
            this.colVoltagePrimary.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVoltagePrimary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVoltagePrimary.Width = 85;
            // 
            // colVoltageSecondary
            // 
            this.colVoltageSecondary.HeaderText = "PT Secondary L-L Voltage [V]";
            this.colVoltageSecondary.Name = "colVoltageSecondary";
            this.colVoltageSecondary.ReadOnly = true;
            this.colVoltageSecondary.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVoltageSecondary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVoltageSecondary.Width = 85;
            // 
            // colRefVoltageMode
            // 
            this.colRefVoltageMode.HeaderText = "Ref. Voltage Mode";
            this.colRefVoltageMode.Name = "colRefVoltageMode";
            this.colRefVoltageMode.ReadOnly = true;
            this.colRefVoltageMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRefVoltageMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRefVoltageMode.Width = 80;
            // 
            // colRefVoltage
            // 
            this.colRefVoltage.HeaderText = "Ref. Primary Voltage [V]";
            this.colRefVoltage.Name = "colRefVoltage";
            this.colRefVoltage.ReadOnly = true;
            this.colRefVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRefVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRefVoltage.Width = 80;
            // 
            // colPhasePowerCalc
            // 
            this.colPhasePowerCalc.HeaderText = "Phase Power Calculation ";
            this.colPhasePowerCalc.Name = "colPhasePowerCalc";
            this.colPhasePowerCalc.ReadOnly = true;
            this.colPhasePowerCalc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhasePowerCalc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhasePowerCalc.Width = 80;
            // 
            // colTotalPowerCalc
            // 
            this.colTotalPowerCalc.HeaderText = "Total Power Calculation";
            this.colTotalPowerCalc.Name = "colTotalPowerCalc";
            this.colTotalPowerCalc.ReadOnly = true;
            this.colTotalPowerCalc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTotalPowerCalc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTotalPowerCalc.Width = 90;
            // 
            // colPowerFactorSign
            // 
            this.colPowerFactorSign.HeaderText = "PF Sign";
            this.colPowerFactorSign.Name = "colPowerFactorSign";
            this.colPowerFactorSign.ReadOnly = true;
            this.colPowerFactorSign.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPowerFactorSign.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPowerFactorSign.Width = 70;
            // 
            // colPowerFactorNoLoad
            // 
            this.colPowerFactorNoLoad.HeaderText = "PF Value at No-Load";
            this.colPowerFactorNoLoad.Name = "colPowerFactorNoLoad";
            this.colPowerFactorNoLoad.ReadOnly = true;
            this.colPowerFactorNoLoad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPowerFactorNoLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPowerFactorNoLoad.Width = 70;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 217;
            // 
            // colhVoltage
            // 
            this.colhVoltage.HeaderText = "Voltage";
            this.colhVoltage.Name = "colhVoltage";
            this.colhVoltage.ReadOnly = true;
            this.colhVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhVoltage.Width = 480;
            // 
            // colhCurrent
            // 
            this.colhCurrent.HeaderText = "Power";
            this.colhCurrent.Name = "colhCurrent";
            this.colhCurrent.ReadOnly = true;
            this.colhCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCurrent.Width = 310;
            // 
            // UnitVolMeasurementSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvSubHeader);
            this.Controls.Add(this.dvSub);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitVolMeasurementSetupTable";
            this.Size = new System.Drawing.Size(1050, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSubHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Property

        /// <summary>
        /// Passed to WatchableHandler.From and to every TamperedModbus, so it selects how devices
        /// are reached and read.
        /// </summary>
        public DaldadexType Alias { get; set; }

        /// <summary>
        /// Shows the close button only when the host lets the user dispose this control.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion
        #region Form
        /// <summary>
        /// The lists exist before InitializeComponent so InitializeBindings can bind _configs.
        /// Popups are built last because they read the column header texts.
        /// </summary>
        public UnitVolMeasurementSetupTable() {
            _ipList = new List<string>();
            _configs = new BindingList<UnitVolMeasurementSetupWatch>();
            _comparer = new ComparerIPAddress();

            InitializeComponent();
            InitializeBindings();
            InitializePopups();
        }

        /// <summary>
        /// Hides any range tooltip opened by DvSub_CellEnter, so it does not outlive this control's
        /// window.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e) {
            BizBinding.HideToolTip();

            base.OnHandleDestroyed(e);
        }

        #endregion

        #region IPollable

        /// <summary>
        /// Copies the list so later changes by the caller do not leak in. singleAddress is not
        /// used, and the method reports true in every case.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            _ipList = addressList.ToList();
            return true;
        }

        /// <summary>
        /// A null argument means every address in _ipList. isDiff is true when some known address
        /// is left out. For example, a retry with 2 of 5 addresses gives true, and the full list
        /// gives false. The flag is passed on to ApplyChanges.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null) {
            var ipList = (ipAddrApply ?? _ipList).ToList();
            var isDiff = _ipList.Except(ipList).Any();

            lock (_syncObject) {
                // RunSynchronously runs this on the calling thread, so Apply is disabled and the
                // spinner is shown before the handler starts.
                new Task(() => {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // GetChangesLambda builds the per-address diff and SetLambda writes it. The last
                // lambda receives the elapsed time, a batch result and whether anything changed.
                WatchableHandler.From(this.Alias).ApplyChanges(ipList,
                    GetChangesLambda, // GetChanges
                    SetLambda, // SetChanges
                    isDiff,
                    (ts, result, isChanged) => {
                        usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;

                        // When nothing changed, the grid keeps its current edits and no refresh
                        // runs.
                        if (!isChanged) return;
                        // Failed addresses get a retry dialog. Yes re-enters this method with only
                        // result.Fail; any other answer reloads the grid from the devices.
                        if (result.Fail.Count > 0) {
                            var f = new FormPopupBox {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent
                            };
                            if (f.ShowDialog() == DialogResult.Yes) {
                                ApplyMany(result.Fail);
                            } else {
                                RefreshMany();
                            }
                        } else {
                            RefreshMany();
                        }
                    }, WatchableDiffType.Changed);
            }
        }

        /// <summary>
        /// Reloads every address in _ipList. The grids and the Refresh button stay disabled until
        /// the callback refills the rows, so no edits are made on rows about to be replaced.
        /// </summary>
        public void RefreshMany() {
            var ipList = new List<string>(_ipList);
            lock (_syncObject) {
                new Task(() => {
                    dvSub.Enabled = false;
                    dvSubHeader.Enabled = false;
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // GetLambda is called per address, and the callback receives the elapsed time and
                // the per-address records that FillSpread consumes.
                WatchableHandler.From(this.Alias).Refresh(ipList, GetLambda, CancellationToken.None,
                    (ts, data) => {
                        usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";
                        Util.AResult.Try(() => FillSpread(data), true);

                        userLoading.Visible = false;
                        ubReset.Enabled = true;
                        ubReset.Focus();
                        dvSubHeader.Enabled = true;
                        dvSub.Enabled = true;
                    });
            }
        }

        #endregion

        #region public static method

        /// <summary>
        /// Builds the change list for one device address. It keeps the grid rows whose IPAddress
        /// equals ipCurr, pairs each device record in list with the row of equal ModuleID, and lets
        /// that row diff itself against the record. A record without a row, or a row without a
        /// record, yields nothing. A null provider becomes an empty list.
        /// </summary>
        internal static List<XChangesCore> GetChangesFrom(string ipCurr,
            List<StuffUnitVolMeasurementSetup> list,
            List<UnitVolMeasurementSetupWatch> config,
            List<IParseProvider> provider, WatchableDiffType diffType) {
            provider = provider ?? new List<IParseProvider>();

            var targetLs = config.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).ToList();
            var changesByModule = list
                .Select(f => new {
                    Measure = f,
                    View = targetLs.FirstOrDefault(g => f.ModuleID.Equals(g.ModuleID.Parameter))
                }).Where(f => f.View != null)
                .Select(f => new
                    { f.Measure, Changes = f.View.GetChangesFrom(new[] { f.Measure }, provider, diffType).ToList() })
                .ToList();

            // dummy moduleID : VOL 모듈은 ModuleID와 ConnectionInfo의 관계가 MatchingID에 귀속되기 때문에
            // apply by moduleID를 준수하기 위해 임의의 모듈 ID를 부여함.
            foreach (var cs in changesByModule) {
                // Each change from one pairing takes the ModuleID of the device record, not of the
                // grid row.
                foreach (var xc in cs.Changes) xc.ModuleID = cs.Measure.ModuleID;
            }

            // Flattened in the order of list, so changes follow the device's module order.
            return changesByModule.SelectMany(f => f.Changes).ToList();
        }

        #endregion

        #region private method

        /// <summary>
        /// Binds dvSub to _configs by property name and sets per-column styles. Only the three
        /// identity columns keep the plain look. Every other column gets the editable style, but
        /// only the four voltage columns become writable in place, right-aligned. The enum columns
        /// stay read-only and change only through popups.
        /// </summary>
        private void InitializeBindings() {
            dvSubHeader.InitializeSpreadForSetup();
            dvSub.InitializeSpreadForSetup();
            dvSub.AddEventCellFormatting_XObject();
            dvSub.AddEventCellParsing_XObject();

            // With auto-generation off, only the designer columns exist, and DataPropertyName
            // links each of them to a row property.
            dvSub.AutoGenerateColumns = false;
            dvSub.DataSource = _configs;
            dvSub.DefaultCellStyle.ApplyStyle(ViewMethods.StyleDefault);

            // Unlike the lines below, these two names are string literals, so renaming the
            // property is not caught at compile time.
            colIPAddr.DataPropertyName = "IPAddress";
            colModuleID.DataPropertyName = "ModuleID";
            colModel.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.Model);

            colWiringMode.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcWiringMode);
            colVoltageMinMeasure.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcVoltageMinMeasure);
            colVoltagePrimary.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcVoltagePrimary);
            colVoltageSecondary.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcVoltageSecondary);
            colRefVoltageMode.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcRefVoltageMode);
            colRefVoltage.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcRefVoltage);
            colPhasePowerCalc.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcPhasePowerCalc);
            colTotalPowerCalc.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcTotalPowerCalc);
            colPowerFactorSign.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcPowerFactorSign);
            colPowerFactorNoLoad.DataPropertyName = nameof(UnitVolMeasurementSetupWatch.AcPowerFactorNoLoad);

            // One 9-point font is shared by the header cells, the identity columns and the voltage
            // columns.
            var font = new Font(dvSub.Font.FontFamily, 9);
            foreach (DataGridViewColumn c in dvSubHeader.Columns) c.DefaultCellStyle.Font = font;

            var gvlb = new[] { colIPAddr, colModuleID, colModel };
            var gvlc = new[] { colVoltageMinMeasure, colVoltagePrimary, colVoltageSecondary, colRefVoltage };

            // Every column is first made read-only, and the loop re-opens only the columns in
            // gvlc.
            foreach (DataGridViewColumn c in dvSub.Columns) {
                c.ReadOnly = true;
                if (gvlb.Contains(c)) {
                    c.DefaultCellStyle.Font = font;
                    continue;
                }

                c.DefaultCellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (!gvlc.Contains(c)) continue;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                c.DefaultCellStyle.Font = font;
                c.ReadOnly = false;
            }
        }

        /// <summary>
        /// Popup titles come from the column headers, so InitializeComponent must already have run.
        /// </summary>
        private void InitializePopups() {
            _cmWiring = new ContextMenu<PopupVolWiringModeAc>();
            _cmRefVoltageMode = new ContextMenu<PopupVolRefVoltageModeAc>();
            _cmPhasePowerCalc = new ContextMenu<PopupVolPhasePowerCalcAc>();
            _cmTotalPowerCalc = new ContextMenu<PopupVolTotalPowerCalcAc>();
            _cmPFSign = new ContextMenu<PopupVolPowerFactorSignAc>();
            _cmPFNoLoad = new ContextMenu<PopupVolPowerFactorNoLoadAc>();

            _cmWiring.InnerControl.Title = colWiringMode.HeaderText;
            _cmRefVoltageMode.InnerControl.Title = colRefVoltageMode.HeaderText;
            _cmPhasePowerCalc.InnerControl.Title = colPhasePowerCalc.HeaderText;
            _cmTotalPowerCalc.InnerControl.Title = colTotalPowerCalc.HeaderText;
            _cmPFSign.InnerControl.Title = colPowerFactorSign.HeaderText;
            _cmPFNoLoad.InnerControl.Title = colPowerFactorNoLoad.HeaderText;

            // Each handler is typed to the value its popup returns, for example WiringModeAc for
            // the wiring popup.
            _cmWiring.Closing += (ss, ee) => HandlePopupCloseWithRow<WiringModeAc>(_cmWiring.InnerControl, ee);
            _cmRefVoltageMode.Closing += (ss, ee) => HandlePopupCloseWithRow<RefVoltageModeAc>(_cmRefVoltageMode.InnerControl, ee);
            _cmPhasePowerCalc.Closing += (ss, ee) => HandlePopupCloseWithRow<PhasePowerCalcAc>(_cmPhasePowerCalc.InnerControl, ee);
            _cmTotalPowerCalc.Closing += (ss, ee) => HandlePopupCloseWithRow<TotalPowerCalcAc>(_cmTotalPowerCalc.InnerControl, ee);
            _cmPFSign.Closing += (ss, ee) => HandlePopupCloseWithRow<PowerFactorSignAc>(_cmPFSign.InnerControl, ee);
            _cmPFNoLoad.Closing += (ss, ee) => HandlePopupCloseWithRow<PowerFactorNoLoadAc>(_cmPFNoLoad.InnerControl, ee);

            _cmDitto = new ContextMenu<PopupDitto>();
            // Only an item click applies the value; closing by keyboard or focus loss leaves the
            // cells alone. The text is parsed by each cell's own converter and kept only when the
            // result has the same runtime type as the current parameter. A value that fails to
            // parse, or parses to another type, leaves that cell unchanged, and read-only cells
            // are skipped.
            _cmDitto.Closing += (ss, ee) => {
                if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
                var item = _cmDitto.InnerControl.Source as List<DataGridViewCell>;
                if (item == null) return;

                foreach (var cell in item) {
                    if (cell.ReadOnly) continue;
                    var xobj = cell.Value as XObject;
                    if (xobj == null) continue;

                    if (xobj.Converter != null) {
                        var parsed = xobj.Converter.ParseHandler(_cmDitto.InnerControl.Value);
                        if (parsed != null && parsed.GetType() == xobj.Parameter.GetType())
                            xobj.Parameter = parsed;
                    }

                    // The object is assigned back to the cell whether or not its parameter was
                    // replaced.
                    cell.Value = xobj;
                }

                // Each touched row is repainted once, even when several selected cells share it.
                var gvlSub = item.Select(f => f.OwningRow).Distinct().ToList();
                foreach (var r in gvlSub) {
                    r.DataGridView.InvalidateRow(r.Index);
                }
            };
        }

        #endregion

        #region event method
        #region Watchable

        /// <summary>
        /// Reads the VOL measurement setup of all modules over one connection, wrapping the client
        /// according to Alias. The token is not consulted.
        /// </summary>
        private List<StuffUnitVolMeasurementSetup> GetLambda(ModbusTcpClient d, CancellationToken token) {
            var module = (A2500Module)(new TamperedModbus(this.Alias, d));
            return module.GetUnitVolMeasurementSetup();
        }

        /// <summary>
        /// Re-reads the device first, so the diff is taken against current device values and not
        /// against what the grid loaded earlier.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider,
            WatchableDiffType diff) {
            var listPrev = GetLambda(d, CancellationToken.None);

            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var listCurr = new List<UnitVolMeasurementSetupWatch>();
            // A snapshot of the bound rows at call time. A null or empty _configs gives an empty
            // list and therefore no changes.
            if (_configs?.Any() == true) listCurr.AddRange(_configs);

            return GetChangesFrom(ipCurr, listPrev, listCurr, provider, diff);
        }

        /// <summary>
        /// Reads the device again and lets each grid row for this address write its edits into the
        /// matching freshly read record. Only records that WriteChangesTo reports as changed are
        /// sent. The two unlock calls precede the write, and the write is issued even when the list
        /// is empty.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, WatchableDiffType diff) {
            var module = (A2500Module)(new TamperedModbus(this.Alias, d));

            var ipCurr = IPEndPointEx.ToAddressString(d.IpEndpoint);
            var listPrev = module.GetUnitVolMeasurementSetup();
            var listCurr = new List<UnitVolMeasurementSetupWatch>();
            if (_configs?.Any() == true) listCurr.AddRange(_configs);

            var list = listCurr.Where(f => f.IPAddress.Parameter.Equals(ipCurr)).Select(f => {
                // Rows are matched to records by ModuleID. A row whose module is no longer
                // reported by the device is dropped.
                var p = listPrev.FirstOrDefault(h => f.ModuleID.Parameter.Equals(h.ModuleID));
                if (p == null) return null;
                f.WriteChangesTo(p, diff, out var b);
                return b ? p : null;
            }).Where(f => f != null).ToList();

            module.UnlockControl();
            module.UnlockSetup();
            module.SetUnitVolMeasurementSetup(list);
        }

        /// <summary>
        /// Stamps each wrapper's address onto its records, turns every non-null record into a watch
        /// row, sorts by address, and rebinds dvSub to the new list.
        /// </summary>
        private void FillSpread(List<Wrapper<List<StuffUnitVolMeasurementSetup>>> data) {
            // list to config
            foreach (var d in data) foreach (var m in d.Data) m.IPAddress = d.IPAddress;
            var config = data.SelectMany(f => f.Data).Where(f => f != null)
                .OrderBy(f => f.IPAddress, _comparer).Select(f => {
                    var item = new UnitVolMeasurementSetupWatch();
                    item.ApplyChanges(f);
                    return item;
                }).ToList();

            lock (_syncObject) {
                // A new BindingList is bound instead of editing the old one. This happens under
                // the same lock that ApplyMany and RefreshMany hold while starting.
                _configs = new BindingList<UnitVolMeasurementSetupWatch>(config);
                dvSub.DataSource = _configs;
            }

            dvSub.ClearSelection();
        }

        /// <summary>
        /// Shared by right-click (isDoubleClick false) and left double-click. It returns early for
        /// cells in edit mode, cells without an XObject, and cells in the plain style, whose Tag is
        /// set by DvSub_CellFormatting. Cells using ConvRefVNotUsed change the selection but open
        /// no popup.
        /// </summary>
        private void HandleCellMouseClick(DataGridView dv, DataGridViewCellMouseEventArgs e, bool isDoubleClick) {
            var cell = dv[e.ColumnIndex, e.RowIndex];
            if (cell.IsInEditMode) return;

            var value = cell.Value as XObject;
            if (value == null) return;

            // disabled
            if (Equals(cell.InheritedStyle.Tag, ViewMethods.StyleDefault.Tag)) return;

            var column = dv.Columns[e.ColumnIndex];
            // On a writable column, a double-click is left to the grid's own in-place editor.
            if (!column.ReadOnly & isDoubleClick) return;

            // selection
            var rect = new Rectangle(MousePosition.X - e.X, MousePosition.Y - e.Y,
                dv.Columns[e.ColumnIndex].Width, dv.Rows[e.RowIndex].Height);
            // A click outside the selection selects just that cell. A click inside it narrows the
            // selection to cells in the same column with an equivalent converter. For example,
            // with cells selected in two columns, right-clicking one keeps only the matching cells
            // of that column.
            if (!dv.SelectedCells.Contains(cell)) {
                dv.ClearSelection();
                dv.CurrentCell = cell;
                cell.Selected = true;
            } else {
                // Captured before ClearSelection so the loop can reselect from it.
                var disposableList = dv.SelectedCells;
                dv.ClearSelection();
                foreach (DataGridViewCell c in disposableList) {
                    var isColumnEq = c.ColumnIndex == cell.ColumnIndex;
                    var isPropEq = IsEquivalent(value, c.Value as XObject);
                    c.Selected = isColumnEq && isPropEq;
                }
            }

            // disabled
            if (Equals(value.Converter, UnitVolMeasurementSetupWatch.ConvRefVNotUsed)) return;

            // popup
            var src = dv.SelectedCells.OfType<DataGridViewCell>().ToList();
            // Writable text columns get the ditto popup, prefilled with the clicked cell's
            // displayed text and titled by the column header.
            if (!dv.Columns[e.ColumnIndex].ReadOnly) {
                if (isDoubleClick) return;
                _cmDitto.InnerControl.Source = src;
                _cmDitto.InnerControl.Value = cell.FormattedValue;
                _cmDitto.InnerControl.ValueTitle = column.HeaderText;
                _cmDitto.Show(rect);
                return;
            }

            // Read-only enum columns open the popup for their property. The cell's parameter must
            // already be of that enum type, or nothing opens.
            switch (column.DataPropertyName) {
                case nameof(UnitVolMeasurementSetupWatch.AcWiringMode): {
                    if (!(value.Parameter is WiringModeAc obj)) return;
                    _cmWiring.InnerControl.Source = src;
                    _cmWiring.InnerControl.Value = obj;
                    _cmWiring.Show(rect);
                } break;
                case nameof(UnitVolMeasurementSetupWatch.AcRefVoltageMode): {
                    if (!(value.Parameter is RefVoltageModeAc obj)) return;
                    _cmRefVoltageMode.InnerControl.Source = src;
                    _cmRefVoltageMode.InnerControl.Value = obj;
                    _cmRefVoltageMode.Show(rect);
                } break;
                case nameof(UnitVolMeasurementSetupWatch.AcPhasePowerCalc): {
                    if (!(value.Parameter is PhasePowerCalcAc obj)) return;
                    _cmPhasePowerCalc.InnerControl.Source = src;
                    _cmPhasePowerCalc.InnerControl.Value = obj;
                    _cmPhasePowerCalc.Show(rect);
                } break;
                case nameof(UnitVolMeasurementSetupWatch.AcTotalPowerCalc): {
                    if (!(value.Parameter is TotalPowerCalcAc obj)) return;
                    _cmTotalPowerCalc.InnerControl.Source = src;
                    _cmTotalPowerCalc.InnerControl.Value = obj;
                    _cmTotalPowerCalc.Show(rect);
                } break;
                case nameof(UnitVolMeasurementSetupWatch.AcPowerFactorSign): {
                    if (!(value.Parameter is PowerFactorSignAc obj)) return;
                    _cmPFSign.InnerControl.Source = src;
                    _cmPFSign.InnerControl.Value = obj;
                    _cmPFSign.Show(rect);
                } break;
                case nameof(UnitVolMeasurementSetupWatch.AcPowerFactorNoLoad): {
                    if (!(value.Parameter is PowerFactorNoLoadAc obj)) return;
                    _cmPFNoLoad.InnerControl.Source = src;
                    _cmPFNoLoad.InnerControl.Value = obj;
                    _cmPFNoLoad.Show(rect);
                } break;
            }
        }

        /// <summary>
        /// Any close other than an item click is ignored. Unlike the ditto handler, inner.Value is
        /// assigned to every XObject cell directly, without parsing, and then each touched row is
        /// repainted once.
        /// </summary>
        private void HandlePopupCloseWithRow<T>(IMenuData<T> inner, ToolStripDropDownClosingEventArgs ee) {
            if (ee.CloseReason != ToolStripDropDownCloseReason.ItemClicked) return;
            var item = inner.Source as List<DataGridViewCell>;
            if (item == null) return;

            foreach (var c in item) {
                var xobj = c.Value as XObject;
                if (xobj != null) xobj.Parameter = inner.Value;
            }

            var gvlSub = item.Select(f => f.OwningRow).Distinct().ToList();
            foreach (var r in gvlSub) r.DataGridView?.InvalidateRow(r.Index);
        }

        /// <summary>
        /// Both converters outside GetProviders match when their runtime types are equal, and two
        /// nulls also match. If either converter is in that list, they must be equal. For example,
        /// two instances of an unlisted converter class match, but a listed converter matches only
        /// one that Equals it.
        /// </summary>
        private bool IsEquivalent(XObject xoSrc, XObject xoDst) {
            if (xoSrc == null || xoDst == null) return false;
            var eqv = UnitVolMeasurementSetupWatch.GetProviders();
            if (eqv.All(f => !Equals(f, xoSrc.Converter)) &&
                eqv.All(f => !Equals(f, xoDst.Converter)))
                return Equals(xoSrc.Converter?.GetType(), xoDst.Converter?.GetType());

            return Equals(xoSrc.Converter, xoDst.Converter);
        }

        /// <summary>
        /// Apply needs the warning answered Yes and the password check returning OK. Either refusal
        /// stops before ApplyMany is called.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e) {
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (UserAuthority.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        private void UbReset_Click(object sender, EventArgs e) => RefreshMany();

        /// <summary>
        /// Only acts when the parent is a Panel. Removal and Dispose hold the lock, so they do not
        /// interleave with a refresh or apply being started.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) {
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject) {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Shows the valid-range tooltip only when exactly one cell is selected and its converter
        /// is a range provider. Every early return leaves reset true, so the finally block hides
        /// the tooltip.
        /// </summary>
        private void DvSub_CellEnter(object sender, DataGridViewCellEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null) return;

            bool reset = true;
            try {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                if (dv.SelectedCells.Count != 1) return;
                var xobj = dv[e.ColumnIndex, e.RowIndex].Value as XObject;
                if (xobj == null) return;

                var p = xobj.Converter as IParseProviderRange;
                if (p == null) return;

                reset = false;
                // The clipped cell rectangle is shifted by the grid's position, making it relative
                // to this control, where the tooltip is anchored.
                var rect = dv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false); // cliped
                rect.Offset(dv.Left, dv.Top);

                BizBinding.ShowToolTipWithRangeManual(this, rect, p);
            } finally {
                if (reset) BizBinding.HideToolTip();
            }
        }

        /// <summary>
        /// Invalidating the whole row makes CellFormatting run again for every cell in it, not only
        /// the edited one.
        /// </summary>
        private void DvSub_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            var dv = sender as DataGridView;
            dv?.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Styles each cell by its converter: no converter gives the plain style, ConvRefVNotUsed
        /// gives the disabled style, and anything else gives the editable style tinted with the
        /// object's BackColor. The selection color is blended toward that tint, so selected tinted
        /// cells still show it.
        /// </summary>
        private void DvSub_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            var xobj = e.Value as XObject;
            if (xobj == null) return;

            if (xobj.Converter == null) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefault);
            } else if (ReferenceEquals(xobj.Converter, UnitVolMeasurementSetupWatch.ConvRefVNotUsed)) {
                e.CellStyle.ApplyStyle(ViewMethods.StyleDefaultDisabled);
            } else {
                e.CellStyle.ApplyStyle(ViewMethods.StyleEditable);
                if (e.CellStyle.BackColor != xobj.BackColor) {
                    e.CellStyle.BackColor = xobj.BackColor;
                    e.CellStyle.SelectionBackColor =
                        e.CellStyle.SelectionBackColor.BlendWith(xobj.BackColor, 50);
                }
            }
        }

        /// <summary>
        /// Leaving a cell always hides the tooltip that DvSub_CellEnter may have shown.
        /// </summary>
        private void DvSub_CellLeave(object sender, DataGridViewCellEventArgs e) => BizBinding.HideToolTip();

        /// <summary>
        /// Right button only. Header and row-header clicks report index -1 and are ignored.
        /// </summary>
        private void DvSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Right) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, false);
        }

        /// <summary>
        /// Left double-click only; header hits are ignored as in the single-click handler.
        /// </summary>
        private void DvSub_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (e.Button != MouseButtons.Left) return;
            var dv = sender as DataGridView;
            if (dv == null) return;
            HandleCellMouseClick(dv, e, true);
        }

        /// <summary>
        /// Paints the default content first, then draws overlays. Guide borders go on the Model and
        /// Ref. Primary Voltage columns, headers included, because that check comes before the
        /// RowIndex test. Data cells whose converter is an enum parser also get a combo marker.
        /// </summary>
        private void DvSub_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            var dv = sender as DataGridView;
            if (dv == null || e.ColumnIndex < 0) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            switch (dv.Columns[e.ColumnIndex].DataPropertyName) {
                case nameof(UnitVolMeasurementSetupWatch.Model):
                case nameof(UnitVolMeasurementSetupWatch.AcRefVoltage):
                    ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
                    break;
            }

            if (e.RowIndex < 0) return;

            var cell = dv[e.ColumnIndex, e.RowIndex];
            var value = cell.Value as XObject;

            if (value?.Converter is IParseEnum) ViewMethods.DrawComboMarker(e.Graphics, e.CellBounds, cell.Selected);
        }

        /// <summary>
        /// Keeps the Base Information group header as wide as the three identity columns. Only
        /// colIPAddr is watched because it is the Fill column; the other two have fixed widths and
        /// cannot be resized.
        /// </summary>
        private void DvSub_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) {
            if (e.Column == colIPAddr) colhBase.Width = colIPAddr.Width + colModuleID.Width + colModel.Width;
        }

        /// <summary>
        /// Every header-strip column except the last gets a guide border after default painting.
        /// The last one is left to the grid's normal painting.
        /// </summary>
        private void DvSubHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            var dgv = sender as DataGridView;
            if (!(dgv != null && e.ColumnIndex >= 0) || !(e.ColumnIndex < dgv.ColumnCount - 1)) return;

            e.Paint(e.ClipBounds, e.PaintParts);
            e.Handled = true;

            ViewMethods.DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        #endregion

        #endregion
    }
}
