/*
 * Shows the module setup of one device address for the current Alias as two linked columns: a
 * checkbox per module on the left and a sub-view per module on the right. AssignMany records the
 * address and clears both columns. RefreshMany reads the setup through WatchableHandler with
 * GetLambda, and RefreshMany_OnComplete rebuilds the columns from the result. ApplyMany passes
 * GetChangesLambda and SetLambda to the handler to write back, then refreshes or offers a retry
 * for failed addresses. _lastIPAddress is the address list every call uses, and _syncObject is
 * held while the control lists are replaced or the control is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.SharedV2;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.A3700N.Module;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using TamperedModbus = LanvoNix.Modbus.A3500E.TamperedModbus;

namespace LanvoNix.View.A3500E.Module {

	[ToolboxItem(false)]

	public partial class ModuleSetupView : UserControl, IPollableAlias {

		public ModuleSetupView() {
			InitializeComponent();
			pSubunits.HideToolTipWithRange();
		}

		/// <summary>
		/// Run counter for the status line: Apply shows the value after incrementing, Refresh shows
		/// it before incrementing.
		/// </summary>
		private int _count = 0;
		/// <summary>
		/// Setting this also shows or hides the close button.
		/// </summary>
		private bool _isUserDisposable; public bool IsUserDisposable { get { return _isUserDisposable; } set { _isUserDisposable = value; ubClose.Visible = value; } }

		public DaldadexType Alias { get; set; }

		/// <summary>
		/// Returns false and changes nothing when the address equals the one already shown.
		/// Otherwise it stores the address, shows it (null shows as empty), disposes every sub-view
		/// and checkbox, and leaves only a new master checkbox.
		/// </summary>
		public bool AssignMany(string singleAddress, List<string> addressList) {

			string[] _addr = new string[] { singleAddress }; if (_addr.SequenceEqual(_lastIPAddress)) return false;
			_lastIPAddress = _addr.ToList();
			usCurrIPAddr.Text = singleAddress ?? string.Empty;

			// Disposing a control removes it from its parent's collection, so each while loop ends
			// once the panel is empty.
			lock (_syncObject) {
				while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
				while (flpController.Controls.Count > 0) flpController.Controls[0].Dispose();
				flpSubunits.Controls.Clear();
				flpController.Controls.Clear();
				var ctrl = CreateCheckBoxMaster(flpController.Width);
				flpController.Controls.Add(ctrl);
			}
			return true;

		}

		/// <summary>
		/// With no argument it applies to the last assigned address. chgIP is true when the target
		/// set drops any of those addresses, as happens when retrying only the failed ones.
		/// </summary>
		public void ApplyMany(List<string> ipAddrApply = null) {

			var ipAddrSet = (ipAddrApply ?? _lastIPAddress).ToList();

			var chgIP = _lastIPAddress.Except(ipAddrSet).Any();

			lock (_syncObject) {

				// RunSynchronously runs on the calling thread, so the button is disabled and the
				// spinner shown before the handler starts.
				new Task(() => {
					usApply.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(Alias, 0).ApplyChanges(ipAddrSet, GetChangesLambda, SetLambda, chgIP, (ts, result, isChanged) => {

					usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
					usApply.Enabled = true;
					usApply.Focus();
					userLoading.Visible = false;

					// When nothing was changed, the control only updates the status line and does
					// not refresh.
					if (!isChanged) return;

					if (result.Fail.Count > 0) {
						var f = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
						// Yes retries just the failed addresses by recursing into ApplyMany; any
						// other answer reloads the current state.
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
		/// Disables Refresh and shows the spinner, then RefreshMany_OnComplete re-enables them and
		/// rebuilds the columns.
		/// </summary>
		public void RefreshMany() {

			lock (_syncObject) {

				new Task(() => {
					usReset.Enabled = false;
					userLoading.Visible = true;
				}).RunSynchronously();

				WatchableHandler.From(Alias, 0).Refresh(
					_lastIPAddress,
					GetLambda,
					RefreshMany_OnComplete,
					true
				);

			}

		}

		/// <summary>
		/// Used to tell whether a sub-view has already been matched to a module in this pass.
		/// </summary>
		private static readonly ComparerModule _comparer = new ComparerModule();
		/// <summary>
		/// Only the first inner list (the first address's modules) is used. A null or empty outer
		/// list clears both columns back to the master checkbox. A null first element returns
		/// without touching the columns or the status line.
		/// </summary>
		private void RefreshMany_OnComplete(TimeSpan ts, List<List<StuffModuleSetup>> list) {

			var loadingDone = false;

			AResult.Try(Application.DoEvents);

			try {

				flpController.SuspendLayout();

				if (list == null || list.Count <= 0) {

					while (flpSubunits.Controls.Count > 0)
						flpSubunits.Controls[0].Dispose();

					while (flpController.Controls.Count > 0)
						flpController.Controls[0].Dispose();

					var ctrl = CreateCheckBoxMaster(flpController.Width);
					flpController.Controls.Add(ctrl);
					return;
				}

				var listModule = list.ElementAtOrDefault(0);
				if (listModule == null) {
					loadingDone = true;
					return;
				}

				var listDone = new List<Tuple<IModuleSetupSubView, object>>();
				var listView = flpSubunits.Controls.OfType<IModuleSetupSubView>().ToList();

				// Modules of Unknown type get no view.
				foreach (var sub in listModule) {

					if (sub.ModuleType == ModuleType.Unknown)
						continue;

					//find with equal type, pass listView is not existed in listDone
					var solid = listView.Where(f => f.ModuleType == sub.ModuleType).FirstOrDefault(f => !listDone.Select(g => g.Item1).Contains(f, _comparer));
					// An existing view is reused when it has the same type and has not been
					// claimed yet. With views [AI, AI] and modules [AI id1, AI id2], id1 takes the
					// first view and id2 the second.
					if (solid == null) {

						// A new view gets a checkbox whose initial state follows its Visible flag.
						// The two Tags cross-link view and checkbox, and VisibleChanged keeps the
						// checkbox in step.
						var ctrl = sub.CreateControl(Alias);
						if (ctrl is IModuleSetupSubView == false) continue;
						solid = ctrl as IModuleSetupSubView;

						var link = CreateCheckBox(solid, ctrl.Visible, flpController.Width);
						flpSubunits.Controls.Add(ctrl);
						flpController.Controls.Add(link);

						ctrl.Tag = link;
						ctrl.VisibleChanged += (ss, ee) => {
							link.Checked = ctrl.Visible;
						};
						link.Tag = ctrl;
						solid = ctrl as IModuleSetupSubView;
						listDone.Add(Tuple.Create(solid, (object)link));

					} else {

						var control = solid as Control; if (control == null) continue;
						var link = control.Tag as Control;

						if (link != null) {
							// The label is built from the view's ID and type before Apply loads
							// the new module data into it.
							var newText = string.Format("[{0:D2}] {1}", solid.ModuleID, solid.ModuleType);
							link.Text = newText;
						}

						solid.Apply(sub, Alias);
						listDone.Add(Tuple.Create(solid, (object)link));

					}

				}

				// Puts the MAIN module first; the rest keep their incoming order because OrderBy
				// is stable. With IDs [3, MAIN, 5], MAIN gets index 0, 3 gets 1 and 5 gets 2, and
				// the same index is used in both panels.
				var ctrs = listDone.OrderBy(f => f.Item1.ModuleID != _MyConstants.MAIN).Select((f, i) => new ControlLinkIndex<Control, Control, int>(f.Item1 as Control, f.Item2 as Control, i));

				foreach (var c in ctrs) {

					if (c.Control != null)
						flpSubunits.Controls.SetChildIndex(c.Control, c.Index);

					if (c.Link != null)
						flpController.Controls.SetChildIndex(c.Link, c.Index);

				}

				// After the reordering, the master checkbox is moved back to the top.
				var btn = flpController.Controls.OfType<UserGroupCheckbox>().FirstOrDefault(f => f.Tag.Equals("ui.ShowHideAll"));

				if (btn != null) flpController.Controls.SetChildIndex(btn, 0);

				// Views not matched in this pass belong to modules that are gone, so they are
				// removed and disposed.
				var removableSubunits = flpSubunits.Controls
					.OfType<Control>()
					.Except(
					listDone
						.Select(f => f.Item1)
						.Reverse()
						.OfType<Control>()
					)
					.ToList();

				removableSubunits.ForEach(f => {
					flpSubunits.Controls.Remove(f);
					f.Dispose();
				});

				// Checkboxes of removed modules are dropped as well; the master is never in
				// listDone, so it is spared explicitly below.
				var removableControllers = flpController.Controls
					.OfType<Control>()
					.Except(
					listDone
						.Select(f => f.Item2)
						.Reverse()
						.OfType<Control>()
					)
					.ToList();

				removableControllers.ForEach(f => {

					if (f.Tag.Equals("ui.ShowHideAll")) {
						return;
					}

					flpController.Controls.Remove(f);
					f.Dispose();

				});

			} finally {

				// Runs on every exit path. The status line is skipped only in the
				// null-first-element case.
				if (!loadingDone)
					usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", _count++, DateTime.Now, ts.TotalMilliseconds);

				usReset.Enabled = true;
				userLoading.Visible = false;
				flpController.ResumeLayout();
			}

		}

		/// <summary>
		/// Reacts only when the alias matches, exactly one address is shown, that address is among
		/// those updated, and the category is MainTemperatureUnit. It then pushes the new unit to
		/// every sub-view that supports it.
		/// </summary>
		public void RenewControl(DaldadexType alias, List<string> ipAddresses, SharedCategory cate) {
			if (Alias != alias) return;
			if (_lastIPAddress.Count() != 1) return;
			if (cate != SharedCategory.MainTemperatureUnit) return;
			var ipAddr = _lastIPAddress.FirstOrDefault();
			if (ipAddresses.Contains(ipAddr) == false) return;
			var data = SharedAlias.GetData(Alias, ipAddr) as SharedDataA3500E; if (data == null) return;
			foreach (IRenewableTempUnit i in flpSubunits.Controls.OfType<IRenewableTempUnit>()) i.RenewTempUnit(data.TemperatureUnit);
		}

		private List<StuffModuleSetup> GetLambda(ModbusTcpClient d) {
			A3500EModule h = new TamperedModbus(Alias, d);
			return h.GetModuleSetup();
		}

		/// <summary>
		/// Re-reads the device setup and compares it with the views by module ID. When a module
		/// exists on only one side or the types differ, it records one "Module type not matched"
		/// entry with both types (null for the missing side). For example, device IDs {1,2} and
		/// view IDs {1,3} give mismatch entries for 2 and 3.
		/// </summary>
		private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> providers, WatchableDiffType diff) {

			var allChanges = new List<XChangesCore>();

			A3500EModule h = new TamperedModbus(Alias, d);
			List<StuffModuleSetup> listSetup = h.GetModuleSetup();

			List<IModuleSetupSubView> listView = flpSubunits.Controls.OfType<IModuleSetupSubView>().ToList();

			var allId = listSetup.Select(f => f.ModuleID).Concat(listView.Select(g => g.ModuleID)).Distinct().OrderBy(f => f).ToList();

			foreach (var id in allId) {

				var megaStu = listSetup.FirstOrDefault(f => f.ModuleID == id);
				var megaSub = listView.FirstOrDefault(f => f.ModuleID == id);
				var reflect1 = (megaStu == null) ? (ModuleType?)null : megaStu.ModuleType;
				var reflect2 = (megaSub == null) ? (ModuleType?)null : megaSub.ModuleType;
				if (megaStu == null || megaSub == null || reflect1 != reflect2) {
					allChanges.Add(new XChangesCore(string.Empty, "Module type not matched.", reflect1, reflect2));
					continue;
				}

				var mega = flpSubunits.Controls.OfType<IModuleSetupSubView>().FirstOrDefault(f => f.ModuleID == id);
				if (mega == null) continue;

				var setup = listSetup.FirstOrDefault(f => f.ModuleID == id);
				var changes = mega.GetChangesLambda(setup, providers, diff);

				// A view may return null, which means it has no changes.
				if (changes != null) allChanges.AddRange(changes);

			}

			return allChanges;
		}

		/// <summary>
		/// Only visible views are written. Each one merges its settings with the device's current
		/// entry of the same ID (which may be null), and views that return null are dropped. Both
		/// unlock calls are issued before SetModuleSetup.
		/// </summary>
		private void SetLambda(ModbusTcpClient d, WatchableDiffType diff) {

			A3500EModule h = new TamperedModbus(Alias, d);
			List<StuffModuleSetup> listPrev = h.GetModuleSetup();

			List<StuffModuleSetup> listMerged = flpSubunits.Controls.OfType<IModuleSetupSubView>()
				.Where(f => f.Visible)
				.Select(f => {

					var prev = listPrev.FirstOrDefault(g => g.ModuleID == f.ModuleID);

					return f.GetConfigFrom(prev, diff);
				}).Where(f => f != null)
				.ToList();

			h.UnlockControl();
			h.UnlockSetup();
			h.SetModuleSetup(listMerged);

		}

		private void UsReset_Click(object sender, EventArgs e) {

			RefreshMany();

		}

		private void UsApply_Click(object sender, EventArgs e) {

			// Nothing is applied unless the warning is confirmed and the password check returns
			// OK.
			if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
			if (MessageBox2.CheckPassword() != DialogResult.OK) return;

			ApplyMany();

		}

		private void UbClose_Click(object sender, EventArgs e) {

			// Closing works only when the control is hosted directly in a Panel. Removal and
			// disposal happen under the lock.
			var p = Parent as Panel;
			if (p == null) return;

			lock (_syncObject) {
				p.Controls.Remove(this);
				Dispose();
			}

		}

		private readonly object _syncObject = new object();

		/// <summary>
		/// Starts empty, so the first AssignMany always proceeds.
		/// </summary>
		private List<string> _lastIPAddress = new List<string>();


		/// <summary>
		/// The "ui.ShowHideAll" Tag is how RefreshMany_OnComplete finds the master to keep it first
		/// and to spare it from removal.
		/// </summary>
		private UserGroupCheckbox CreateCheckBoxMaster(int width) {
			var link = new UserGroupCheckbox() {
				Alignment = StringAlignment.Near,
				Checked = true,
				Font = new Font("Segoe UI", 8f),
				MarkerWidth = 0,
				Margin = new Padding(0, 1, 0, 1),
				Padding = new Padding(8, 0, 8, 0),
				Name = "ugcbSelectAll",
				Offset = new Point(12, 0),
				Tag = "ui.ShowHideAll",
				TabIndex = 0,
				Text = "Show/Hide All",
				Size = new System.Drawing.Size(width, 20)
			};
			link.MouseClick += (ss, ee) => {
				if (ee.Button != MouseButtons.Left) return;
				// A left click flips the master, applies that state to every module, then
				// refreshes.
				var selected = !link.Checked; link.Checked = selected;
				lock (_syncObject) {
					SelectAll(selected);
				}
				RefreshMany();
			};
			return link;
		}
		/// <summary>
		/// TabIndex is ID + 1, so module checkboxes sort after the master (TabIndex 0) in
		/// SelectAll.
		/// </summary>
		private UserGroupCheckbox CreateCheckBox(IModuleSetupSubView info, bool @checked, int width2) {
			var text = string.Format("[{0:D2}] {1}", info.ModuleID, info.ModuleType);
			var width = width2;
			var link = new UserGroupCheckbox() {
				Alignment = StringAlignment.Near,
				Checked = @checked,
				Font = new Font("Segoe UI", 8f),
				MarkerWidth = 0,
				Margin = new Padding(0),
				Padding = new Padding(8, 0, 8, 0),
				Name = "ugcbSubunit" + info.ModuleID.ToString(),
				Offset = new Point(12, 0),
				TabIndex = info.ModuleID + 1,
				Tag = info,
				Text = text,
				Size = new System.Drawing.Size(width, 20)
			};
			link.MouseClick += (ss, ee) => {
				if (ee.Button == MouseButtons.Left) {
					// A Ctrl+left click makes this the only checked box and shows only its view;
					// the master is unchecked too, and its string Tag yields no view. A plain left
					// click toggles just this module.
					if (ModifierKeys == Keys.Control) {
						foreach (var f in link.Parent.Controls.OfType<UserGroupCheckbox>()) {
							var r = f == link;
							f.Checked = r;
							var control = f.Tag as Control;
							if (control != null && !control.IsDisposed) control.Visible = r;
						}
					} else {
						var r = link.Checked;
						link.Checked = !r;
						var control = link.Tag as Control;
						if (control != null && !control.IsDisposed) control.Visible = link.Checked;
					}
					RefreshMany();
				} else if (ee.Button == MouseButtons.Right) {
					var control = link.Tag as Control;
					if (control != null && control.Visible && !control.IsDisposed)
						FocusControl(control);
					RefreshMany();
				}
			};
			return link;
		}
		/// <summary>
		/// Positions are measured inside the scroll panel as prev.Top + flw.Top + padding. When the
		/// top is above the viewport, or the control is at least as tall as the panel, the top is
		/// aligned with the view. When only the bottom is past the panel, the bottom is aligned.
		/// Both targets are clamped to Maximum − Height. Example: Bottom 700, flw.Top −200, padding
		/// 0, scroll 200 and panel height 484 give 500 &gt; 484, so the target is 700 − 200 + 200 −
		/// 484 = 216.
		/// </summary>
		private void FocusControl(Control prev) {

			if (prev == null) return;
			var panel = pSubunits;
			var flw = flpSubunits;

			if (prev.Top + flw.Top + flw.Padding.Vertical < 0 ||
				prev.Height >= panel.Height
			) {

				var desiredValue =
				prev.Top + flw.Top + flw.Padding.Vertical + panel.VerticalScroll.Value;

				var value = desiredValue;
				if (value > panel.VerticalScroll.Maximum - panel.Height)
					value = panel.VerticalScroll.Maximum - panel.Height;

				if (value != panel.VerticalScroll.Value) {
					panel.AutoScroll = false;
					panel.VerticalScroll.Value = value;
					panel.AutoScroll = true;
				}

			} else if (
				prev.Bottom + flw.Top + flw.Padding.Vertical > panel.Height
			) {

				var desiredValue =
				prev.Bottom + flw.Top + flw.Padding.Vertical +
				panel.VerticalScroll.Value - panel.Height;

				var value = desiredValue;
				if (value > panel.VerticalScroll.Maximum - panel.Height)
					value = panel.VerticalScroll.Maximum - panel.Height;

				if (value != panel.VerticalScroll.Value) {
					panel.AutoScroll = false;
					panel.VerticalScroll.Value = value;
					panel.AutoScroll = true;
				}

			}

		}
		/// <summary>
		/// Changes only checkboxes whose state differs and whose Tag is a live control. That
		/// excludes the master, whose own state its click handler sets.
		/// </summary>
		private void SelectAll(bool selected) {
			flpController.Controls.OfType<UserGroupCheckbox>()
				.Where(f => f.Checked != selected)
				.OrderBy(f => f.TabIndex)
				.ToList()
				.ForEach(sb => {
					var control = sb.Tag as Control;
					if (control != null && !control.IsDisposed) {
						sb.Checked = selected;
						control.Visible = selected;
					}
				});
		}
	}
}
