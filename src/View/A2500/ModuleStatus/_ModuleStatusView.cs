/*
 * Two WinForms controls that each draw one module tile on a status board: one captioned
 * "Disconnected" and one captioned "ID Conflict". Each constructor builds five UserShape children
 * in InitializeComponent, and then InitializeBindings hands four of them to _BizStatus painters.
 * Apply copies the module ID from a StuffModuleStatus, resets ModuleType and writes the formatted
 * ID into the ID shape on the UI thread. The two classes differ only in caption text and in the
 * positions of the caption and warning mark.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleStatus;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.ModuleStatus
{
	/// <summary>
	/// 상태창 초기화/연결 끊김 보드에 대한 단일 모듈 뷰 클래스
	/// </summary>
	[ToolboxItem(false)]
	public class StatusDisconnView : UserControl, IStatusSubview
	{
		private UserShape usModuleID;
		private UserShape usTitle;
		private UserShape usMccb2;
		private UserShape usExclamation;
		private UserShape usTrailer;

		/// <summary>
		/// MCCB 모듈 식별자
		/// </summary>
		public ushort ModuleID { get; set; }

		/// <summary>
		/// 결선 확인을 위한 모듈의 종류, 아직 결정되지 않았다면 Invalid
		/// </summary>
		public MeasModuleType ModuleType { get; private set; }
		/// <summary>
		/// The voltage is fixed at AC; no applied data changes it.
		/// </summary>
		public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

		private IContainer components = null;

		public StatusDisconnView()
		{
			InitializeComponent();
			// This must follow InitializeComponent, because it uses the shapes created there and
			// would throw on null fields otherwise.
			InitializeBindings();
		}

		private void InitializeBindings()
		{
			// Switching to Custom overrides the Label shape set in InitializeComponent, so the
			// handlers attached below do the painting.
			usTitle.Shape = UserShape.ShapeType.Custom;
			usTitle.PaintLabelCustom += (us, pe) => _BizStatus.PaintLeft(us, pe, 8, 0);
			usModuleID.Shape = UserShape.ShapeType.Custom;
			usModuleID.PaintLabelCustom += (us, pe) => _BizStatus.PaintLeft(us, pe, 0, 8);
			usTrailer.Shape = UserShape.ShapeType.Custom;
			usTrailer.PaintLabelCustom += (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8);
			usExclamation.Shape = UserShape.ShapeType.Custom;
			// Plain assignment replaces any delegate already held, unlike the += used above.
			usExclamation.PaintLabelCustom = _BizStatus.PainExclamation;
		}

		public void Apply(StuffModuleStatus data)
		{
			ModuleID = data.ModuleID;
			// Every Apply resets the type to Invalid, whatever the data holds.
			ModuleType = MeasModuleType.Invalid;
			// The closure reads ModuleID when it runs, so a later Apply before a queued call
			// executes shows the newer ID. A null format result becomes an empty label.
			Action action = () => usModuleID.Text = _BizStatus.ConvModuleID.Format.Invoke(ModuleID) ?? "";
			// BeginInvoke only queues the update, so off the UI thread Apply returns before the
			// text changes.
			if (this.InvokeRequired)
				this.BeginInvoke(action);
			else
				action();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// usTrailer spans x 37 to 320 and is added last, so it sits beneath the shapes drawn over
		/// it, such as the mark and caption at y 27 to 49.
		/// </summary>
		private void InitializeComponent()
		{
			this.usTitle = new UserShape();
			this.usModuleID = new UserShape();
			this.usMccb2 = new UserShape();
			this.usExclamation = new UserShape();
			this.usTrailer = new UserShape();
			this.SuspendLayout();
			// 
			// usTitle
			// 
			this.usTitle.BackColor = Color.FromArgb(33, 66, 106);
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usTitle.ForeColor = Color.White;
			this.usTitle.Location = new Point(2, 2);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new Padding(2, 15, 0, 0);
			this.usTitle.Shape = UserShape.ShapeType.Label;
			this.usTitle.Size = new Size(35, 36);
			this.usTitle.TabIndex = 1;
			this.usTitle.Text = "ID";
			this.usTitle.UseGraphicPath = true;
			// 
			// usModuleID
			// 
			this.usModuleID.BackColor = Color.FromArgb(33, 66, 106);
			this.usModuleID.BorderCorner = 0;
			this.usModuleID.CustomObject = null;
			this.usModuleID.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usModuleID.ForeColor = Color.White;
			this.usModuleID.Location = new Point(2, 38);
			this.usModuleID.Name = "usModuleID";
			this.usModuleID.Padding = new Padding(0, 0, 0, 15);
			this.usModuleID.Shape = UserShape.ShapeType.Label;
			this.usModuleID.Size = new Size(35, 36);
			this.usModuleID.TabIndex = 1;
			this.usModuleID.Text = "00";
			this.usModuleID.UseGraphicPath = true;
			// 
			// usMccb2
			// 
			this.usMccb2.Alignment = StringAlignment.Near;
			this.usMccb2.AllowNarrowSetWidth = true;
			this.usMccb2.BackColor = Color.FromArgb(235, 240, 247);
			this.usMccb2.BorderCorner = 0;
			this.usMccb2.CustomObject = null;
			this.usMccb2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.usMccb2.Location = new Point(134, 27);
			this.usMccb2.MaximumRatio = 0.95F;
			this.usMccb2.Name = "usMccb2";
			this.usMccb2.Padding = new Padding(3, 1, 3, 1);
			this.usMccb2.Shape = UserShape.ShapeType.Label;
			this.usMccb2.Size = new Size(112, 22);
			this.usMccb2.TabIndex = 4;
			this.usMccb2.Text = "Disconnected";
			this.usMccb2.UseGraphicPath = true;
			// 
			// usExclamation
			// 
			this.usExclamation.AllowNarrowSetWidth = true;
			this.usExclamation.BackColor = Color.FromArgb(235, 240, 247);
			this.usExclamation.BorderCorner = 0;
			this.usExclamation.CustomObject = null;
			this.usExclamation.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.usExclamation.ForeColor = Color.DarkRed;
			this.usExclamation.Location = new Point(111, 27);
			this.usExclamation.MaximumRatio = 0.95F;
			this.usExclamation.Name = "usExclamation";
			this.usExclamation.Shape = UserShape.ShapeType.Label;
			this.usExclamation.Size = new Size(23, 22);
			this.usExclamation.TabIndex = 6;
			this.usExclamation.Text = "▲";
			this.usExclamation.UseGraphicPath = true;
			// 
			// usTrailer
			// 
			this.usTrailer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.usTrailer.BackColor = Color.FromArgb(183, 206, 226);
			this.usTrailer.BorderCorner = 0;
			this.usTrailer.CustomObject = null;
			this.usTrailer.DefaultText = "";
			this.usTrailer.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
			this.usTrailer.ForeColor = Color.FromArgb(235, 240, 247);
			this.usTrailer.Location = new Point(37, 2);
			this.usTrailer.Name = "usTrailer";
			this.usTrailer.Shape = UserShape.ShapeType.Label;
			this.usTrailer.Size = new Size(283, 72);
			this.usTrailer.TabIndex = 5;
			this.usTrailer.UseGraphicPath = true;
			// 
			// StatusDisconnView
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.Controls.Add(this.usExclamation);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.usModuleID);
			this.Controls.Add(this.usMccb2);
			this.Controls.Add(this.usTrailer);
			this.Font = new Font("Segoe UI", 9F);
			this.Margin = new Padding(0);
			this.Name = "StatusDisconnView";
			this.Padding = new Padding(2);
			this.Size = new Size(322, 76);
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// 상태창 내부 ID Conflict 보드에 대한 단일 모듈 뷰 클래스
	/// </summary>
	[ToolboxItem(false)]
	public class StatusConflictView : UserControl, IStatusSubview
	{
		private UserShape usModuleID;
		private UserShape usTitle;
		private UserShape usTrailer;
		private UserShape usExclamation;
		private UserShape usMccb2;

		/// <summary>
		/// MCCB 모듈 식별자
		/// </summary>
		public ushort ModuleID { get; set; }

		/// <summary>
		/// 결선 확인을 위한 모듈의 종류, 아직 결정되지 않았다면 Invalid
		/// </summary>
		public MeasModuleType ModuleType { get; private set; }
		public VoltageType ModuleVoltage { get { return VoltageType.AC; } }

		private IContainer components = null;

		public StatusConflictView()
		{
			InitializeComponent();
			InitializeBindings();
		}

		private void InitializeBindings()
		{
			usTitle.Shape = UserShape.ShapeType.Custom;
			usTitle.PaintLabelCustom += (us, pe) => _BizStatus.PaintLeft(us, pe, 8, 0);
			usModuleID.Shape = UserShape.ShapeType.Custom;
			usModuleID.PaintLabelCustom += (us, pe) => _BizStatus.PaintLeft(us, pe, 0, 8);
			usTrailer.Shape = UserShape.ShapeType.Custom;
			usTrailer.PaintLabelCustom += (us, pe) => _BizStatus.PaintRight(us, pe, 8, 8);
			usExclamation.Shape = UserShape.ShapeType.Custom;
			usExclamation.PaintLabelCustom = _BizStatus.PainExclamation;
		}

		public void Apply(StuffModuleStatus data)
		{
			ModuleID = data.ModuleID;
			ModuleType = MeasModuleType.Invalid;
			Action action = () => usModuleID.Text = _BizStatus.ConvModuleID.Format.Invoke(ModuleID) ?? "";
			if (this.InvokeRequired)
				this.BeginInvoke(action);
			else
				action();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The mark sits at x 122 and the 90-wide caption at x 145, against x 111 and the 112-wide
		/// caption at x 134 in StatusDisconnView.
		/// </summary>
		private void InitializeComponent()
		{
			this.usExclamation = new UserShape();
			this.usTitle = new UserShape();
			this.usModuleID = new UserShape();
			this.usTrailer = new UserShape();
			this.usMccb2 = new UserShape();
			this.SuspendLayout();
			// 
			// usExclamation
			// 
			this.usExclamation.AllowNarrowSetWidth = true;
			this.usExclamation.BackColor = Color.FromArgb(235, 240, 247);
			this.usExclamation.BorderCorner = 0;
			this.usExclamation.CustomObject = null;
			this.usExclamation.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.usExclamation.ForeColor = Color.DarkRed;
			this.usExclamation.Location = new Point(122, 27);
			this.usExclamation.MaximumRatio = 0.95F;
			this.usExclamation.Name = "usExclamation";
			this.usExclamation.Shape = UserShape.ShapeType.Label;
			this.usExclamation.Size = new Size(23, 22);
			this.usExclamation.TabIndex = 6;
			this.usExclamation.Text = "▲";
			this.usExclamation.UseGraphicPath = true;
			// 
			// usTitle
			// 
			this.usTitle.BackColor = Color.FromArgb(33, 66, 106);
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usTitle.ForeColor = Color.White;
			this.usTitle.Location = new Point(2, 2);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new Padding(2, 15, 0, 0);
			this.usTitle.Shape = UserShape.ShapeType.Label;
			this.usTitle.Size = new Size(35, 36);
			this.usTitle.TabIndex = 1;
			this.usTitle.Text = "ID";
			this.usTitle.UseGraphicPath = true;
			// 
			// usModuleID
			// 
			this.usModuleID.BackColor = Color.FromArgb(33, 66, 106);
			this.usModuleID.BorderCorner = 0;
			this.usModuleID.CustomObject = null;
			this.usModuleID.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
			this.usModuleID.ForeColor = Color.White;
			this.usModuleID.Location = new Point(2, 38);
			this.usModuleID.Name = "usModuleID";
			this.usModuleID.Padding = new Padding(0, 0, 0, 15);
			this.usModuleID.Shape = UserShape.ShapeType.Label;
			this.usModuleID.Size = new Size(35, 36);
			this.usModuleID.TabIndex = 1;
			this.usModuleID.Text = "00";
			this.usModuleID.UseGraphicPath = true;
			// 
			// usTrailer
			// 
			this.usTrailer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.usTrailer.BackColor = Color.FromArgb(183, 206, 226);
			this.usTrailer.BorderCorner = 0;
			this.usTrailer.CustomObject = null;
			this.usTrailer.DefaultText = "";
			this.usTrailer.Font = new Font("Segoe UI", 16F, FontStyle.Bold);
			this.usTrailer.ForeColor = Color.FromArgb(235, 240, 247);
			this.usTrailer.Location = new Point(37, 2);
			this.usTrailer.Name = "usTrailer";
			this.usTrailer.Shape = UserShape.ShapeType.Label;
			this.usTrailer.Size = new Size(283, 72);
			this.usTrailer.TabIndex = 5;
			this.usTrailer.UseGraphicPath = true;
			// 
			// usMccb2
			// 
			this.usMccb2.Alignment = StringAlignment.Near;
			this.usMccb2.AllowNarrowSetWidth = true;
			this.usMccb2.BackColor = Color.FromArgb(235, 240, 247);
			this.usMccb2.BorderCorner = 0;
			this.usMccb2.CustomObject = null;
			this.usMccb2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
			this.usMccb2.Location = new Point(145, 27);
			this.usMccb2.MaximumRatio = 0.95F;
			this.usMccb2.Name = "usMccb2";
			this.usMccb2.Padding = new Padding(3, 1, 3, 1);
			this.usMccb2.Shape = UserShape.ShapeType.Label;
			this.usMccb2.Size = new Size(90, 22);
			this.usMccb2.TabIndex = 4;
			this.usMccb2.Text = "ID Conflict";
			this.usMccb2.UseGraphicPath = true;
			// 
			// StatusConflictView
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.Controls.Add(this.usExclamation);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.usModuleID);
			this.Controls.Add(this.usMccb2);
			this.Controls.Add(this.usTrailer);
			this.Font = new Font("Segoe UI", 9F);
			this.Margin = new Padding(0);
			this.Name = "StatusConflictView";
			this.Padding = new Padding(2);
			this.Size = new Size(322, 76);
			this.ResumeLayout(false);
		}
	}
}
