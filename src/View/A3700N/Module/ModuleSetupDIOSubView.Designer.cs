using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.A3700N.Popups;
using LanvoNix.View.Common;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Module
{
	partial class ModuleSetupDIOSubView
	{
		private System.ComponentModel.IContainer components = null;
		// ======================================================================
		// [Inherited] - IModuleSetupSub
		bool IModuleSetupSubView.Visible
		{
			get { return Visible; }
			set { Visible = value; }
		}
		// ======================================================================
		// [Base] - System.Windows.Forms.Control
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		// ======================================================================
		private void InitializeComponent()
		{
			var cs1 = new DataGridViewCellStyle();
			var cs2 = new DataGridViewCellStyle();
			this.pMain = new System.Windows.Forms.Panel();
			this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
			this.dvDI = new System.Windows.Forms.DataGridView();
			this.colChannelDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPolarityDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMinPulseWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEventTriggerDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHoldTimeDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
			this.dvDO = new System.Windows.Forms.DataGridView();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.colChannelDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPolarityDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTypeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHoldModeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHoldTimeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colInterruptEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEnergyScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEnergyParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMaxCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCountLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pMain.SuspendLayout();
			this.usTitle2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvDI)).BeginInit();
			this.usTitle1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.usTitle2);
			this.pMain.Controls.Add(this.usTitle1);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.usTop);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 1);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(1109, 435);
			this.pMain.TabIndex = 0;
			// 
			// usTitle2
			// 
			this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle2.Controls.Add(this.dvDI);
			this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle2.Location = new System.Drawing.Point(10, 30);
			this.usTitle2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle2.Name = "usTitle2";
			this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle2.Size = new System.Drawing.Size(439, 261);
			this.usTitle2.TabIndex = 3;
			this.usTitle2.Title = "DI Channel Setup";
			// 
			// dvDI
			// 
			this.dvDI.AllowUserToAddRows = false;
			this.dvDI.AllowUserToDeleteRows = false;
			this.dvDI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvDI.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvDI.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvDI.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			cs1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cs1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			cs1.Font = new System.Drawing.Font("Segoe UI", 8F);
			cs1.ForeColor = System.Drawing.SystemColors.WindowText;
			cs1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			cs1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			cs1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvDI.ColumnHeadersDefaultCellStyle = cs1;
			this.dvDI.ColumnHeadersHeight = 35;
			this.dvDI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvDI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDI,
            this.colPolarityDI,
            this.colMinPulseWidth,
            this.colEventTriggerDI,
            this.colHoldTimeDI});
			this.dvDI.EnableHeadersVisualStyles = false;
			this.dvDI.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvDI.Location = new System.Drawing.Point(9, 33);
			this.dvDI.Name = "dvDI";
			this.dvDI.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvDI.RowHeadersVisible = false;
			this.dvDI.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvDI.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvDI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvDI.Size = new System.Drawing.Size(421, 219);
			this.dvDI.TabIndex = 0;
			this.dvDI.TabStop = false;
			this.dvDI.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDI_CellBeginEdit);
			this.dvDI.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEndEdit);
			this.dvDI.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEnter);
			this.dvDI.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDI_CellFormatting);
			this.dvDI.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellLeave);
			this.dvDI.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseClick);
			this.dvDI.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseDoubleClick);
			this.dvDI.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDI_CellPainting);
			// 
			// colChannelDI
			// 
			this.colChannelDI.HeaderText = "Channel ID";
			this.colChannelDI.Name = "colChannelDI";
			this.colChannelDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannelDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannelDI.Width = 60;
			// 
			// colPolarityDI
			// 
			this.colPolarityDI.HeaderText = "Polarity";
			this.colPolarityDI.Name = "colPolarityDI";
			this.colPolarityDI.ReadOnly = true;
			this.colPolarityDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPolarityDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPolarityDI.Width = 85;
			// 
			// colMinPulseWidth
			// 
			this.colMinPulseWidth.HeaderText = "Min. Pulse Width [msec]";
			this.colMinPulseWidth.Name = "colMinPulseWidth";
			this.colMinPulseWidth.ReadOnly = true;
			this.colMinPulseWidth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMinPulseWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMinPulseWidth.Width = 95;
			// 
			// colEventTriggerDI
			// 
			this.colEventTriggerDI.HeaderText = "Event Trigger";
			this.colEventTriggerDI.Name = "colEventTriggerDI";
			this.colEventTriggerDI.ReadOnly = true;
			this.colEventTriggerDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colEventTriggerDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colEventTriggerDI.Width = 95;
			// 
			// colHoldTimeDI
			// 
			this.colHoldTimeDI.HeaderText = "Hold Time [sec]";
			this.colHoldTimeDI.Name = "colHoldTimeDI";
			this.colHoldTimeDI.ReadOnly = true;
			this.colHoldTimeDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHoldTimeDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHoldTimeDI.Width = 85;
			// 
			// usTitle1
			// 
			this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle1.Controls.Add(this.dvDO);
			this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usTitle1.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle1.Location = new System.Drawing.Point(10, 302);
			this.usTitle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle1.Name = "usTitle1";
			this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle1.Size = new System.Drawing.Size(844, 123);
			this.usTitle1.TabIndex = 2;
			this.usTitle1.Title = "DO Channel Setup";
			// 
			// dvDO
			// 
			this.dvDO.AllowUserToAddRows = false;
			this.dvDO.AllowUserToDeleteRows = false;
			this.dvDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvDO.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvDO.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvDO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			cs2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cs2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			cs2.Font = new System.Drawing.Font("Segoe UI", 8F);
			cs2.ForeColor = System.Drawing.SystemColors.WindowText;
			cs2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			cs2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			cs2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvDO.ColumnHeadersDefaultCellStyle = cs2;
			this.dvDO.ColumnHeadersHeight = 35;
			this.dvDO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvDO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDO,
            this.colPolarityDO,
            this.colTypeDO,
            this.colHoldModeDO,
            this.colPeriod,
            this.colOnTime,
            this.colHoldTimeDO,
            this.colInterruptEnable,
            this.colEnergyScale,
            this.colEnergyParameter,
            this.colMaxCommand,
            this.colCountLimit});
			this.dvDO.EnableHeadersVisualStyles = false;
			this.dvDO.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvDO.Location = new System.Drawing.Point(9, 33);
			this.dvDO.Name = "dvDO";
			this.dvDO.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvDO.RowHeadersVisible = false;
			this.dvDO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvDO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvDO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvDO.Size = new System.Drawing.Size(826, 81);
			this.dvDO.TabIndex = 1;
			this.dvDO.TabStop = false;
			this.dvDO.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDO_CellBeginEdit);
			this.dvDO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellEndEdit);
			this.dvDO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellEnter);
			this.dvDO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDO_CellFormatting);
			this.dvDO.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellLeave);
			this.dvDO.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDO_CellMouseClick);
			this.dvDO.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDO_CellMouseDoubleClick);
			this.dvDO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDO_CellPainting);
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(1087, 6);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(5, 5);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(13, 0);
			this.usTop.Size = new System.Drawing.Size(1099, 17);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "[00] Accura 3700-DIO";
			// 
			// colChannelDO
			// 
			this.colChannelDO.HeaderText = "Channel ID";
			this.colChannelDO.Name = "colChannelDO";
			this.colChannelDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannelDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannelDO.Width = 60;
			// 
			// colPolarityDO
			// 
			this.colPolarityDO.HeaderText = "Polarity";
			this.colPolarityDO.Name = "colPolarityDO";
			this.colPolarityDO.ReadOnly = true;
			this.colPolarityDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPolarityDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPolarityDO.Width = 55;
			// 
			// colTypeDO
			// 
			this.colTypeDO.HeaderText = "Type";
			this.colTypeDO.Name = "colTypeDO";
			this.colTypeDO.ReadOnly = true;
			this.colTypeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTypeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTypeDO.Width = 90;
			// 
			// colHoldModeDO
			// 
			this.colHoldModeDO.HeaderText = "Hold Mode";
			this.colHoldModeDO.Name = "colHoldModeDO";
			this.colHoldModeDO.ReadOnly = true;
			this.colHoldModeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHoldModeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHoldModeDO.Width = 90;
			// 
			// colPeriod
			// 
			this.colPeriod.HeaderText = "Period [sec]";
			this.colPeriod.Name = "colPeriod";
			this.colPeriod.ReadOnly = true;
			this.colPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPeriod.Width = 55;
			// 
			// colOnTime
			// 
			this.colOnTime.HeaderText = "On Time [sec]";
			this.colOnTime.Name = "colOnTime";
			this.colOnTime.ReadOnly = true;
			this.colOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colOnTime.Width = 55;
			// 
			// colHoldTimeDO
			// 
			this.colHoldTimeDO.HeaderText = "Hold Time [sec]";
			this.colHoldTimeDO.Name = "colHoldTimeDO";
			this.colHoldTimeDO.ReadOnly = true;
			this.colHoldTimeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHoldTimeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHoldTimeDO.Width = 69;
			// 
			// colInterruptEnable
			// 
			this.colInterruptEnable.HeaderText = "Interrupt Enable";
			this.colInterruptEnable.Name = "colInterruptEnable";
			this.colInterruptEnable.ReadOnly = true;
			this.colInterruptEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colInterruptEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colInterruptEnable.Width = 55;
			// 
			// colEnergyScale
			// 
			this.colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
			this.colEnergyScale.Name = "colEnergyScale";
			this.colEnergyScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colEnergyScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colEnergyScale.Width = 80;
			// 
			// colEnergyParameter
			// 
			this.colEnergyParameter.HeaderText = "Energy Parameter";
			this.colEnergyParameter.Name = "colEnergyParameter";
			this.colEnergyParameter.ReadOnly = true;
			this.colEnergyParameter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colEnergyParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colMaxCommand
			// 
			this.colMaxCommand.HeaderText = "Max Command";
			this.colMaxCommand.Name = "colMaxCommand";
			this.colMaxCommand.ReadOnly = true;
			this.colMaxCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMaxCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMaxCommand.Width = 60;
			// 
			// colCountLimit
			// 
			this.colCountLimit.HeaderText = "Count Limit";
			this.colCountLimit.Name = "colCountLimit";
			this.colCountLimit.ReadOnly = true;
			this.colCountLimit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCountLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCountLimit.Width = 55;
			// 
			// ModuleSetupDIOSubView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "ModuleSetupDIOSubView";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(1111, 437);
			this.pMain.ResumeLayout(false);
			this.usTitle2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvDI)).EndInit();
			this.usTitle1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
			this.ResumeLayout(false);

		}
		// ======================================================================
		private System.Windows.Forms.Panel pMain;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserGroupPanel usTitle1;
		private System.Windows.Forms.DataGridView dvDO;
		private LanvoNix.Presentation.UserGroupPanel usTitle2;
		private System.Windows.Forms.DataGridView dvDI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPolarityDI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMinPulseWidth;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEventTriggerDI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTimeDI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPolarityDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTypeDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHoldModeDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTimeDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colInterruptEnable;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyScale;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyParameter;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMaxCommand;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCountLimit;
	}
}
