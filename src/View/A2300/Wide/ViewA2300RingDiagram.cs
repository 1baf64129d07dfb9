/*
 * Shows the ring (RSTP) state of one A2300 device as a drawn diagram, with a Refresh button, a
 * status footer and an optional close button. AssignMany stores the single target address;
 * RefreshMany must come after it, since the refresh reads that stored address. RefreshMany resets
 * the view and hands the address to WatchableHandler, which reads DataRstp through GetLambda and
 * GetClient. Its callback turns the result into a DataBlock for DiagramRenderer, which both paints
 * the panel and hit-tests clicks. Clicking a drawn node opens a popup that can clear that node's
 * error report through ClearAndRefresh, using the same cached Modbus clients.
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
using LanvoNix.Modbus.DaldatorRstp;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.RstpRing;


namespace LanvoNix.View.A2300.Wide
{
	/// <summary>
	/// ToolboxItem(false) keeps this control out of the designer toolbox.
	/// </summary>
	[ToolboxItem (false)]
	public class ViewA2300RingDiagram : UserControl, IPollable
	{
		/// <summary>
		/// Device type used as the key when looking up cached clients in GetClient.
		/// </summary>
		private const DaldadexType Alias = DaldadexType.A2300;

		private UserTextBox        usCurrIPAddr;
		private Panel              pnlRingDiagram;
		private UserShape          userShape1;
		private UserSideDock       usLeft;
		private UserButtonExit     ubClose;
		private UserSideDock       usRight;
		private UserPanelTrail     pBottom;
		private UserLabelUnderline usBottom;
		private UserButtonTrail    usReset;
		private UserLoading        userLoading;
		private UserMenuTitle      usTop;

		/// <summary>
		/// Counts finished refresh callbacks; the number is shown in the footer.
		/// </summary>
		private int  _count = 0;
		private bool _isUserDisposable = false;
		private DataRstp   _data      = null;
		/// <summary>
		/// Holds at most the one address set by AssignMany, and is passed to each refresh.
		/// </summary>
		private List<string> _lastIPAddress = new List<string> ();
		
		/// <summary>
		/// Shared by RefreshMany and UbClose_Click so that starting a refresh and removing and
		/// disposing the control do not interleave.
		/// </summary>
		private readonly object _syncObject = new object ();
		
		private IContainer components = null;
		
		/// <summary>
		/// Compares addresses by content rather than by array reference.
		/// </summary>
		private sealed class AddressBytesComparer : IEqualityComparer<byte[]>
		{
			public bool Equals (byte[] x, byte[] y)
			{
				if      (x == null && y == null)
				{
					return true;
				}
				else if (x == null)
				{
					return false;
				}
				else if (y == null)
				{
					return false;
				}
				return x.SequenceEqual (y);
			}
			
			/// <summary>
			/// Hashes only the first four bytes, padding short arrays with zeros: {1, 2} becomes
			/// {1, 2, 0, 0}, which is 513 on a little-endian machine. Arrays that share their first
			/// four bytes get the same hash, and Equals still compares them in full. Null and empty
			/// arrays hash alike.
			/// </summary>
			public int GetHashCode (byte[] obj)
			{
				if (obj == null || obj.Length == 0)
				{
					return string.Empty.GetHashCode ();
				}
				var total   = obj.Concat (Enumerable.Repeat ((byte) 0, 4));
				var padding = total.ToArray ();
				
				return BitConverter.ToUInt32 (padding, 0).GetHashCode ();
			}
		}
		
		private readonly AddressBytesComparer _comparer = new AddressBytesComparer ();
		private readonly DiagramRenderer      _biz      = new DiagramRenderer ();
		
		public bool IsUserDisposable
		{
			get { return _isUserDisposable; }
			// Also shows or hides the close button, which starts hidden.
			set
			{
				_isUserDisposable = value;
				
				ubClose.Visible   = value;
			}
		}
		
		public ViewA2300RingDiagram ()
		{
			InitializeComponent();
			// Lets the panel paint itself, redraw whenever it is resized and double-buffer its
			// drawing, so the renderer's output does not flicker.
			pnlRingDiagram.SetStyle (ControlStyles.UserPaint |
									
									ControlStyles.ResizeRedraw | 
									
									ControlStyles.AllPaintingInWmPaint | 
									
									ControlStyles.DoubleBuffer, true);
			
			pnlRingDiagram.Paint      += PnlRingDiagram_Paint;
			pnlRingDiagram.MouseClick += PnlRingDiagram_MouseClick;
		}
		
		/// <summary>
		/// Returns false and changes nothing when singleAddress matches the stored one, so callers
		/// can skip a redundant refresh. Only singleAddress is kept. A null address is stored as a
		/// null entry and shows as empty text.
		/// </summary>
		public  bool AssignMany (string singleAddress, List<string> addressList)
		{
			var list = new []{ singleAddress };
			if (list.SequenceEqual (_lastIPAddress))
			{
				return false;
			}
			
			_lastIPAddress = list.ToList ();
			usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault () ?? string.Empty;
			
			return true;
		}
		
		public void ApplyMany (List<string> ipAddrApply = null)
		{}
		
		/// <summary>
		/// The task runs synchronously on the calling thread, so the button is disabled, the
		/// spinner shown and the diagram cleared before the refresh request is made.
		/// </summary>
		public void RefreshMany()
		{
			lock (_syncObject)
			{
				new Task (() =>
				{
					usReset.Enabled   = false;
					userLoading.Visible  = true;
				
					_biz.ClearData ();
					
					pnlRingDiagram.Invalidate ();
				}).RunSynchronously ();
				
				// The callback receives the elapsed time and the results; only the first result is
				// used.
				WatchableHandler.From (DaldadexType.A2300, 0)
					.Refresh<DataRstp> (_lastIPAddress, GetLambda, 
					(ts, list) =>
					{
						try
						{
							var item = list.ElementAtOrDefault (0);
							// With no result, the previous data and drawing are dropped, so an old
							// diagram never stays on screen.
							if (item == null)
							{
								_data = null;
								_biz.ClearData ();
								pnlRingDiagram.Invalidate ();
								return;
							}
							
							_data = item;
							
							UpdatePanel (_data);
						}
						catch
						{
							throw;
						}
						finally
						{
							_count++;
							usBottom.Text = string.Format ("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count, DateTime.Now, ts.TotalMilliseconds);
							
							usReset.Enabled = true;
							usReset.Focus ();
							
							userLoading.Visible  = false;
						}
					},
					
					false);
			}
		}
		
		/// <summary>
		/// Clears first, so when DataBlock.From returns null the panel repaints empty instead of
		/// showing the old ring.
		/// </summary>
		private void UpdatePanel (DataRstp data)
		{
			_biz.ClearData ();
			
			var block = DataBlock.From (data);
			if (block != null)
			{
				_biz.SetData (block);
			}
			
			pnlRingDiagram.Invalidate ();
		}
		
		/// <summary>
		/// Reuses the client cached for this device type and address. Otherwise it creates one on
		/// Modbus TCP port 502, passes 3000 to Open, and registers it so later calls share the
		/// connection.
		/// </summary>
		private ModbusTcpClient GetClient (string ipString)
		{
			var device = ManagerTcpClientWithPort.GetDevice (Alias, (AddressPair) ipString);
			var client = device?.Device;
			if (client == null)
			{
				client = ModbusTcpClient.Create (ipString, 502);
				client.Open (3000);
				
				ManagerTcpClientWithPort.AddConnectionIfNotExist ((AddressPair) ipString, client);
			}
			return client;
		}
		
		/// <summary>
		/// Passes this control's client factory and byte comparer to DataRstp.From.
		/// </summary>
		private DataRstp GetLambda (ModbusTcpClient d)
		{
			return DataRstp.From (d, GetClient, _comparer);
		}
		
		/// <summary>
		/// Clears the node's error report, optionally waits msecSleep before reading back, and
		/// returns the fresh ring state. Any failure, including a client that is not a
		/// DaldadexDevice, yields null. A msecSleep of zero or less reads back immediately.
		/// </summary>
		private StateRstp ClearAndRefresh (string ipString, int msecSleep)
		{
			try
			{
				var client  = GetClient (ipString);
				var d       = (DaldadexDevice)client;
				
				d.ClearRstpErrorReport ();
				
				if (msecSleep > 0)
				{
					Thread.Sleep (msecSleep);
				}
				
				var newData = d.GetRstpState ();
				
				// Stamps the returned state with the address bytes of the client's endpoint.
				newData.IPAddress = client.IpEndpoint.Address.GetAddressBytes ();
				
				return newData;
			}
			catch
			{}
			return null;
		}
		
		#region EventHandlers
		/// <summary>
		/// All drawing goes through the renderer, which uses the data last given by UpdatePanel.
		/// </summary>
		private void PnlRingDiagram_Paint (object sender, PaintEventArgs pe)
		{
			var ctrl = sender as Control;
			if (ctrl == null)
			{
				return;
			}
			_biz.PaintLayout (ctrl, pe.Graphics);
		}
		
		/// <summary>
		/// Only a left click on a node that carries a state opens a popup. Clicks on empty space,
		/// or on a node without state, are ignored.
		/// </summary>
		private void PnlRingDiagram_MouseClick (object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			
			var targetBlk = _biz.HitTest (e.Location);
			if (targetBlk == null)
			{
				return;
			}
			
			var state = targetBlk.State;
			if (state == null)
			{
				return;
			}
			
			// The popup gets the ClearAndRefresh delegate, so it can reset that node's errors
			// through the shared client cache.
			var form  = new FormPopupBox ()
			{
				Ctrl = new PanelStateRstp ()
				{
					ClearAndRefresh = ClearAndRefresh,
					Data            = state
				}
			};
			// Show(this) opens the popup without blocking, owned by this control's window.
			form.Show (this);
		}
		
		private void UsReset_Click (object sender, EventArgs e)
		{
			this.RefreshMany ();
		}
		
		/// <summary>
		/// Acts only when the control sits in a Panel; it then removes and disposes itself under
		/// the same lock as RefreshMany.
		/// </summary>
		private void UbClose_Click (object sender, EventArgs e)
		{
			var parent = this.Parent as Panel;
			if (parent == null)
			{
				return;
			}
			
			lock (_syncObject)
			{
				parent.Controls.Remove (this);
				
				Dispose ();
			}
		}
		#endregion
		
		/// <summary>
		/// Disposes designer components, then lets the base class dispose the child controls.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		
		private void InitializeComponent ()
		{
			pnlRingDiagram = new Panel ();
			usCurrIPAddr   = new UserTextBox ();
			userShape1     = new UserShape ();
			usLeft         = new UserSideDock ();
			ubClose        = new UserButtonExit ();
			usRight        = new UserSideDock ();
			pBottom        = new UserPanelTrail ();
			usBottom       = new UserLabelUnderline ();
			usReset        = new UserButtonTrail ();
			userLoading    = new UserLoading ();
			usTop          = new UserMenuTitle ();
			// Layout is suspended while properties are set and resumed without a forced layout
			// pass at the end.
			pBottom.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// pnlRingDiagram
			// 
			pnlRingDiagram.Anchor   = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlRingDiagram.Font     = new Font ("Segoe UI", 8f);
			pnlRingDiagram.Location = new Point (13, 59);
			pnlRingDiagram.Margin   = new Padding (6, 3, 6, 3);
			pnlRingDiagram.Name     = "pRingDiagram";
			pnlRingDiagram.Padding  = new Padding (1);
			pnlRingDiagram.Size     = new Size (894, 483);
			pnlRingDiagram.TabIndex = 6;
			// 
			// usCurrIPAddr
			// 
			usCurrIPAddr.BackColor            = SystemColors.Window;
			usCurrIPAddr.DefaultText          = "";
			usCurrIPAddr.EditingTextBoxOffset = new Point (0, 1);
			usCurrIPAddr.Location             = new Point (94, 30);
			usCurrIPAddr.Margin               = new Padding (3, 1, 3, 1);
			usCurrIPAddr.Name                 = "usCurrIPAddr";
			usCurrIPAddr.ReadOnly             = true;
			usCurrIPAddr.Shape                = UserTextBox.ShapeType.InnerShadow;
			usCurrIPAddr.Size                 = new Size (110, 23);
			usCurrIPAddr.TabIndex             = 5;
			usCurrIPAddr.TabStop              = false;
			// 
			// userShape1
			// 
			userShape1.Alignment           = StringAlignment.Near;
			userShape1.AllowNarrowSetWidth = true;
			userShape1.CustomObject        = null;
			userShape1.Location            = new Point (13, 30);
			userShape1.Name                = "userShape1";
			userShape1.Offset              = new Point (1, 0);
			userShape1.Shape               = UserShape.ShapeType.LabelEmptyBackColor;
			userShape1.Size                = new Size (75, 23);
			userShape1.TabIndex            = 4;
			userShape1.Text                = "IP Address";
			// 
			// usLeft
			// 
			usLeft.Dock     = DockStyle.Left;
			usLeft.Font     = new Font ("Segoe UI", 15f, FontStyle.Bold);
			usLeft.Location = new Point (0, 24);
			usLeft.Margin   = new Padding (0);
			usLeft.Name     = "usLeft";
			usLeft.Size     = new Size (10, 528);
			usLeft.TabIndex = 2;
			// 
			// ubClose
			// 
			ubClose.Anchor     = AnchorStyles.Top | AnchorStyles.Right;
			ubClose.BackColor  = Color.White;
			ubClose.Font       = new Font ("Segoe UI", 9f, FontStyle.Bold);
			ubClose.IsContents = true;
			ubClose.Location   = new Point (901, 5);
			ubClose.Margin     = new Padding (3, 1, 1, 1);
			ubClose.Name       = "ubClose";
			ubClose.Size       = new Size (16, 16);
			ubClose.TabIndex   = 1;
			ubClose.TabStop    = false;
			// Hidden until IsUserDisposable is set to true.
			ubClose.Visible    = false;
			ubClose.Click     += UbClose_Click;
			// 
			// usRight
			// 
			usRight.Dock     = DockStyle.Right;
			usRight.Font     = new Font ("Segoe UI", 15f, FontStyle.Bold);
			usRight.Location = new Point (910, 24);
			usRight.Margin   = new Padding (0);
			usRight.Name     = "usRight";
			usRight.Size     = new Size (10, 528);
			usRight.TabIndex = 3;
			// 
			// pBottom
			// 
			pBottom.Controls.Add (usBottom);
			pBottom.Controls.Add (usReset);
			pBottom.Controls.Add (userLoading);
			pBottom.Dock     = DockStyle.Bottom;
			pBottom.Location = new Point (0, 552);
			pBottom.Margin   = new Padding (3, 7, 3, 3);
			pBottom.Name     = "pBottom";
			pBottom.Padding  = new Padding (12, 1, 12, 1);
			pBottom.Size     = new Size (920, 48);
			pBottom.TabIndex = 7;
			// 
			// usBottom
			// 
			usBottom.Alignment            = StringAlignment.Far;
			usBottom.AllowNarrowSetWidth  = true;
			usBottom.BackColorAlternative = Color.FromArgb (88, 115, 144);
			usBottom.Dock                 = DockStyle.Bottom;
			usBottom.Font                 = new Font ("Segoe UI", 8f);
			usBottom.ForeColor            = Color.White;
			usBottom.Location             = new Point (12, 32);
			usBottom.Margin               = new Padding (0);
			usBottom.Name                 = "usBottom";
			usBottom.Offset               = new Point (-1, 1);
			usBottom.Size                 = new Size (896, 15);
			usBottom.TabIndex             = 2;
			// 
			// usReset
			// 
			usReset.Anchor       = AnchorStyles.Bottom | AnchorStyles.Right;
			usReset.Font         = new Font ("Segoe UI", 9f, FontStyle.Bold);
			usReset.ForeColor    = Color.FromArgb (255, 255, 255);
			usReset.Image        = null;
			usReset.ImagePadding = new Padding (0);
			usReset.Location     = new Point (842, 7);
			usReset.Name         = "usReset";
			usReset.Size         = new Size (65, 22);
			usReset.TabIndex     = 0;
			usReset.Text         = "Refresh";
			usReset.Click       += UsReset_Click;
			// 
			// userLoading
			// 
			userLoading.Anchor         = AnchorStyles.Bottom | AnchorStyles.Right;
			userLoading.ForeColor      = Color.White;
			userLoading.IsActive       = true;
			userLoading.Location       = new Point (814, 7);
			userLoading.Margin         = new Padding (3, 3, 0, 3);
			userLoading.Name           = "userLoading";
			userLoading.RadiusInner    = 6;
			userLoading.RadiusOuter    = 8;
			userLoading.Size           = new Size (25, 22);
			userLoading.SpokeCount     = 11;
			userLoading.SpokeThickness = 3;
			userLoading.TabIndex       = 1;
			userLoading.Text           = "loadingCircle1";
			// Shown only while a refresh is running.
			userLoading.Visible        = false;
			// 
			// usTop
			// 
			usTop.Alignment    = StringAlignment.Near;
			usTop.BackColor    = Color.White;
			usTop.Dock         = DockStyle.Top;
			usTop.Font         = new Font ("Segoe UI", 11f, FontStyle.Bold);
			usTop.Location     = new Point (0, 0);
			usTop.Margin       = new Padding (0, 0, 0, 7);
			usTop.MaximumRatio = 0.95f;
			usTop.Name         = "usTop";
			usTop.Offset       = new Point (8, 0);
			usTop.Size         = new Size (920, 24);
			usTop.TabIndex     = 0;
			usTop.Text         = "Ring Diagram";
			// 
			// ViewA2300RingDiagram
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor     = SystemColors.Window;
			this.Controls.Add (usLeft);
			this.Controls.Add (ubClose);
			this.Controls.Add (usRight);
			this.Controls.Add (pBottom);
			this.Controls.Add (usTop);
			this.Controls.Add (userShape1);
			this.Controls.Add (pnlRingDiagram);
			this.Controls.Add (usCurrIPAddr);
			this.Font        = new Font ("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
			// The width is fixed at 920 while the height can vary, which matches the all-side
			// anchor on the diagram panel.
			this.MaximumSize = new Size (920, 9999);
			this.MinimumSize = new Size (920, 0);
			this.Name        = "ViewA2300RingDiagram";
			this.Size        = new Size (920, 600);
			pBottom.ResumeLayout (false);
			this.ResumeLayout (false);
		}
	}
}
