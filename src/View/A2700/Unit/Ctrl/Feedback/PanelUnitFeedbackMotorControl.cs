/*
 * Shows motor-control feedback requests in a read-only grid inside a popup. Fill merges each
 * incoming batch into the retained list _prev and mirrors that list into dvPending row by row. The
 * buttons remove completed requests, flag every request for cancellation, or close the parent
 * form. The two list-changing buttons then call Fill(null) to redraw. _syncObject serialises
 * access to _prev between Fill and those handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2700.Unit.Ctrl.Feedback
{
	[ToolboxItem( false )]
	public class PanelUnitFeedbackMotorControl : UserControl, IPopupSupport, IPending<StuffUnitFeedbackMotorControl>
	{
		/// <summary>
		/// Floor, in pixels, for each row height after auto-sizing.
		/// </summary>
		const int MIN_HEIGHT = 30;
		object _syncObject;
		/// <summary>
		/// Every request shown so far, kept across Fill calls so that rows persist until removed.
		/// </summary>
		List<FeedbackRequest<StuffUnitFeedbackMotorControl>> _prev;

		public PanelUnitFeedbackMotorControl()
		{
			_syncObject = new object();
			_prev = new List<FeedbackRequest<StuffUnitFeedbackMotorControl>>();

			InitializeComponent();
			dvPending.InitializeForMain( DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True );
			colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
		}

		protected override void OnLoad( EventArgs e )
		{
			dvPending.InitializeSpreadPopup();
			colDetail.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			base.OnLoad( e );
		}

		/// <summary>
		///		Fill data in the grid.
		/// </summary>
		public void Fill( List<FeedbackRequest<StuffUnitFeedbackMotorControl>> data )
		{
			lock ( _syncObject )
			{
				Fill_Inner( data );
			}
		}

		void Fill_Inner( List<FeedbackRequest<StuffUnitFeedbackMotorControl>> data )
		{
			var dv = dvPending;
			// A null batch adds nothing and only redraws the current list, which is how the button
			// handlers refresh.
			if ( data == null ) data = new List<FeedbackRequest<StuffUnitFeedbackMotorControl>>();

			// Except drops any item also present in data, plus repeats within _prev, before data
			// is appended. Re-sent items therefore move to the end. For example, _prev [A,B] with
			// data [B,C] gives [A,B,C], and data [A] alone gives [B,A].
			_prev = _prev.Except( data ).Concat( data ).ToList();

			while ( dv.Rows.Count > _prev.Count ) dv.Rows.RemoveAt( dv.Rows.Count - 1 );

			// After surplus trailing rows are trimmed, rows are reused by index. A new row is
			// built only when the grid is shorter than the list, and each row's Tag holds its
			// request.
			for ( int i = 0; i < _prev.Count; i++ )
			{
				var f = _prev[ i ];
				var values = GetValues( f, i + 1 );

				if ( dv.Rows.Count <= i )
				{
					DataGridViewRow row = CreateResultRow( dv, values );
					row.Tag = f;
					dv.Rows.Add( row );
				}
				else
				{
					dv.Rows[ i ].SetValues( values );
					dv.Rows[ i ].Tag = f;
				}

				// Rows take their preferred height for all cells, but never less than MIN_HEIGHT.
				// A preferred height of 22 becomes 30, while 48 stays 48.
				int h = dv.Rows[ i ].GetPreferredHeight( i, DataGridViewAutoSizeRowMode.AllCells, true );
				dv.Rows[ i ].Height = h > MIN_HEIGHT ? h : MIN_HEIGHT;
			}
		}

		/// <summary>
		/// Returns seven values in grid column order, with a 1-based index.
		/// </summary>
		object[] GetValues( FeedbackRequest<StuffUnitFeedbackMotorControl> item, int index )
		{
			var elapsed = item.StopWatch.Elapsed.TotalSeconds.ToString( "F1" );
			String resBit = String.Empty;

			// The state text appears only once the request is done and has a non-Empty cause.
			if ( item.Done && item.Cause != FeedbackResultType.Empty ) resBit = item.Cause.ToDisplayString();

			if ( item.Done && item.LastData != null )
			{
				var result = item.LastData.ToMessageString();

				return new object[]
				{
					index,
					item.IPAddress,
					item.SubunitID,
					resBit,
					elapsed,
					item.LastData.FeedbackCommand.ToDisplayString(),
					result
				};
			}
			else
			{
				// Command and result stay blank until the request is done and has received data.
				return new object[] { index, item.IPAddress, item.SubunitID, resBit, elapsed, null, null };
			}
		}

		DataGridViewRow CreateResultRow( DataGridView dv, params object[] values )
		{
			DataGridViewRow row = new DataGridViewRow();
			row.CreateCells( dv );
			row.SetValues( values );
			row.Resizable = DataGridViewTriState.False;
			return row;
		}

		void btnCancel_Click( object sender, EventArgs e )
		{
			if ( ParentForm != null ) ParentForm.Close();
		}

		void btnRemoveDone_Click( object sender, EventArgs e )
		{
			lock ( _syncObject )
			{
				// Completed requests leave the list, and the following Fill(null) trims their
				// rows.
				_prev.RemoveAll( f => f.Done );
			}

			Fill( null );
		}

		void btnClearAll_Click( object sender, EventArgs e )
		{
			lock ( _syncObject )
			{
				// Requests are only flagged here, so they stay listed until marked done and
				// removed.
				_prev.ForEach( f => f.CancellationPending = true );
			}

			Fill( null );
		}

		private void dvPending_RowPostPaint( object sender, DataGridViewRowPostPaintEventArgs e )
		{
			DataGridView dv = sender as DataGridView;
			if ( dv == null ) return;

			// trace selected row
			dv.DrawSelectionOutline( e );
		}

		#region -   IPopupSupport   -

		public String Title
		{
			get { return "Feedback — Motor Control"; }
		}

		public Boolean Resizable
		{
			get { return false; }
		}

		public Boolean IgnoreEscape
		{
			get { return false; }
		}
		#endregion

		public void DoPrerequisites() { }

		#region -   Designer   -

		IContainer components = null;
		Panel panel2;
		PanelTrail panel1;
		UserButtonTrail btnCancel;
		DataGridView dvPending;
		UserButtonTrail btnRemoveDone;
		UserButtonTrail btnClearAll;
		DataGridViewTextBoxColumn Column5;
		DataGridViewTextBoxColumn Column1;
		DataGridViewTextBoxColumn Column6;
		DataGridViewTextBoxColumn Column3;
		DataGridViewTextBoxColumn Column4;
		DataGridViewTextBoxColumn Column7;
		DataGridViewTextBoxColumn colDetail;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null ) components.Dispose();

			base.Dispose( disposing );
		}

		void InitializeComponent()
		{
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			panel2 = new Panel();
			dvPending = new DataGridView();
			Column5 = new DataGridViewTextBoxColumn();
			Column1 = new DataGridViewTextBoxColumn();
			Column6 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			Column4 = new DataGridViewTextBoxColumn();
			Column7 = new DataGridViewTextBoxColumn();
			colDetail = new DataGridViewTextBoxColumn();
			panel1 = new PanelTrail();
			btnClearAll = new UserButtonTrail();
			btnRemoveDone = new UserButtonTrail();
			btnCancel = new UserButtonTrail();
			panel2.SuspendLayout();
			( (ISupportInitialize) dvPending ).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();

			// panel2
			panel2.BackColor = Color.FromArgb( 235, 240, 247 );
			panel2.Controls.Add( dvPending );
			panel2.Dock = DockStyle.Fill;
			panel2.Font = new Font( "Segoe UI", 8F );
			panel2.Location = new Point( 0, 0 );
			panel2.Name = "panel2";
			panel2.Padding = new Padding( 10 );
			panel2.Size = new Size( 625, 391 );
			panel2.TabIndex = 0;

			// dvPending
			dvPending.AllowUserToAddRows = false;
			dvPending.AllowUserToDeleteRows = false;
			dvPending.BackgroundColor = Color.FromArgb( 235, 240, 247 );
			dvPending.BorderStyle = BorderStyle.None;
			dvPending.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = Color.FromArgb( 214, 223, 236 );
			headerStyle.Font = new Font( "Segoe UI", 8F );
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = Color.FromArgb( 214, 223, 236 );
			headerStyle.SelectionForeColor = SystemColors.WindowText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			dvPending.ColumnHeadersDefaultCellStyle = headerStyle;
			dvPending.ColumnHeadersHeight = 35;
			dvPending.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dvPending.Columns.AddRange( new DataGridViewColumn[] { Column5, Column1, Column6, Column3, Column4, Column7, colDetail } );
			dvPending.Dock = DockStyle.Fill;
			dvPending.EnableHeadersVisualStyles = false;
			dvPending.GridColor = Color.FromArgb( 235, 240, 247 );
			dvPending.Location = new Point( 10, 10 );
			dvPending.Name = "dvPending";
			dvPending.ReadOnly = true;
			dvPending.RowHeadersVisible = false;
			dvPending.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dvPending.RowTemplate.Height = 25;
			dvPending.RowTemplate.Resizable = DataGridViewTriState.False;
			dvPending.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dvPending.Size = new Size( 605, 371 );
			dvPending.TabIndex = 0;
			dvPending.RowPostPaint += dvPending_RowPostPaint;

			// Column5
			Column5.HeaderText = "#";
			Column5.Name = "Column5";
			Column5.ReadOnly = true;
			Column5.Resizable = DataGridViewTriState.False;
			Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column5.Width = 45;

			// Column1
			Column1.HeaderText = "IP Address";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			Column1.Resizable = DataGridViewTriState.False;
			Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column1.Width = 85;

			// Column6
			Column6.HeaderText = "Unit ID";
			Column6.Name = "Column6";
			Column6.ReadOnly = true;
			Column6.Resizable = DataGridViewTriState.False;
			Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column6.Width = 50;

			// Column3
			Column3.HeaderText = "Feedback State";
			Column3.Name = "Column3";
			Column3.ReadOnly = true;
			Column3.Resizable = DataGridViewTriState.False;
			Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column3.Width = 65;

			// Column4
			Column4.HeaderText = "Elapsed [sec]";
			Column4.Name = "Column4";
			Column4.ReadOnly = true;
			Column4.Resizable = DataGridViewTriState.False;
			Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column4.Width = 65;

			// Column7
			Column7.HeaderText = "Command";
			Column7.Name = "Column7";
			Column7.ReadOnly = true;
			Column7.Resizable = DataGridViewTriState.False;
			Column7.SortMode = DataGridViewColumnSortMode.NotSortable;
			Column7.Width = 65;

			// colDetail
			colDetail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			colDetail.HeaderText = "Result, Cause of Refusal";
			colDetail.Name = "colDetail";
			colDetail.ReadOnly = true;
			colDetail.Resizable = DataGridViewTriState.False;
			colDetail.SortMode = DataGridViewColumnSortMode.NotSortable;

			// panel1
			panel1.Controls.Add( btnClearAll );
			panel1.Controls.Add( btnRemoveDone );
			panel1.Controls.Add( btnCancel );
			panel1.Dock = DockStyle.Bottom;
			panel1.Font = new Font( "Segoe UI", 9F );
			panel1.ForeColor = Color.FromArgb( 88, 115, 144 );
			panel1.Location = new Point( 0, 391 );
			panel1.Name = "panel1";
			panel1.Padding = new Padding( 9 );
			panel1.Size = new Size( 625, 49 );
			panel1.TabIndex = 1;

			// btnClearAll
			btnClearAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnClearAll.Font = new Font( "Segoe UI", 9F, FontStyle.Bold );
			btnClearAll.ForeColor = Color.FromArgb( 255, 255, 255 );
			btnClearAll.Image = null;
			btnClearAll.ImagePadding = new Padding( 0, 0, 0, 0 );
			btnClearAll.Location = new Point( 447, 12 );
			btnClearAll.Name = "btnClearAll";
			btnClearAll.Size = new Size( 85, 25 );
			btnClearAll.TabIndex = 2;
			btnClearAll.Text = "Cancel &All";
			btnClearAll.UseFocusCues = true;
			btnClearAll.Click += btnClearAll_Click;

			// btnRemoveDone
			btnRemoveDone.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnRemoveDone.Font = new Font( "Segoe UI", 9F, FontStyle.Bold );
			btnRemoveDone.ForeColor = Color.FromArgb( 255, 255, 255 );
			btnRemoveDone.Image = null;
			btnRemoveDone.ImagePadding = new Padding( 0, 0, 0, 0 );
			btnRemoveDone.Location = new Point( 12, 12 );
			btnRemoveDone.Name = "btnRemoveDone";
			btnRemoveDone.Size = new Size( 150, 25 );
			btnRemoveDone.TabIndex = 1;
			btnRemoveDone.Text = "&Remove Completed Items";
			btnRemoveDone.UseFocusCues = true;
			btnRemoveDone.Click += btnRemoveDone_Click;

			// btnCancel
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnCancel.Font = new Font( "Segoe UI", 9F, FontStyle.Bold );
			btnCancel.ForeColor = Color.FromArgb( 255, 255, 255 );
			btnCancel.Image = null;
			btnCancel.ImagePadding = new Padding( 0, 0, 0, 0 );
			btnCancel.Location = new Point( 538, 12 );
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size( 75, 25 );
			btnCancel.TabIndex = 0;
			btnCancel.Text = "&Close";
			btnCancel.UseFocusCues = true;
			btnCancel.Click += btnCancel_Click;

			// PanelUnitFeedbackMotorControl
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add( panel2 );
			Controls.Add( panel1 );
			Font = new Font( "Segoe UI", 9F );
			Margin = new Padding( 3, 4, 3, 4 );
			Name = "PanelUnitFeedbackMotorControl";
			Size = new Size( 625, 440 );

			panel2.ResumeLayout( false );
			( (ISupportInitialize) dvPending ).EndInit();
			panel1.ResumeLayout( false );
			ResumeLayout( false );
		}
		#endregion
	}
}
