/*
 * Shows and edits a Modbus TCP device's unit system setup list, one subunit panel per entry, for a
 * single address. AssignMany sets the target address and clears the panels. RefreshMany reads the
 * list through WatchableHandler and fills flpSubunits either merged or one page at a time.
 * ApplyMany writes the shown edits back, and CompareMany compares them. In paging mode, edits made
 * on pages not on screen live in _alterations: UpdateReservedConfigs folds the shown page into it
 * before paging, comparing or applying, and SetLambda and GetChangesLambda read it back. Each
 * operation disables its button and shows the spinner first, and its completion callback restores
 * both and writes the status line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Util;

using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System.Threading;
using System.Threading.Tasks;

namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// ToolboxItem(false) keeps the control out of the designer toolbox, so it is only created in
    /// code.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitSystemView : UserControl, IPollable
    {
        /// <summary>
        /// Shared run counter for the Apply, Compare and Refresh status lines, so numbering
        /// continues across all three kinds of operation.
        /// </summary>
        private int _count;
        /// <summary>
        /// Index of the page shown in paging mode. It is set from a page button's Tag and passed by
        /// ref to the paging helper.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Holds at most the one address given to AssignMany. Operations copy it before starting,
        /// so reassigning it mid-run does not change their target list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Guards the start of each operation and the close-and-dispose in UbClose_Click, so the
        /// two never interleave.
        /// </summary>
        private readonly Object _syncObject = new Object();

        private bool _isUserDisposable;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                // The close button is shown only when the host marks this view as user-disposable.
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Stored edits keyed by the subunit IDs they cover. In paging mode this lets edits survive
        /// page switches until Refresh or a mode change clears it.
        /// </summary>
        private readonly List<YAlteration> _alterations = new List<YAlteration>();

        #region Constructors

        public UnitSystemView()
        {
            InitializeComponent();
            BizBinding.HideToolTipWithRange(pSubunits);
        }

        #endregion Constructors

        #region IPollable

        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            var nextIPAddress = new[] { singleAddress };
            // Reassigning the same address returns false and leaves the built panels untouched.
            if (nextIPAddress.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = nextIPAddress.ToList();
            // With a null address the box shows an empty string instead of null.
            usCurrIPAddr.Text = _lastIPAddress.FirstOrDefault() ?? string.Empty;

            while (flpSubunits.Controls.Count > 0) flpSubunits.Controls[0].Dispose();
            while (flpMinimized.Controls.Count > 0) flpMinimized.Controls[0].Dispose();
            // Disposing a child removes it from its parent's collection, which is what lets the
            // two loops above end. These Clear calls then leave both panels empty.
            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }

        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // A null argument means apply to the assigned address. A retry passes only the
            // addresses that failed.
            var ipAddresses = (ipAddrApply ?? _lastIPAddress).ToList();
            // True only when the target list lacks some assigned address, so a plain Apply never
            // requests a backup.
            var shouldBackup = _lastIPAddress.Except(ipAddresses).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs these UI updates inline, before the handler call is
                // started.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler
                .From(DaldadexType.A2700, 0)
                .ApplyChanges(ipAddresses,
                              GetChangesLambda,
                              SetLambda,
                              shouldBackup,
                              (ts, result, isChanged) =>
                {
                    // Produces text such as "Apply | #3 | … | 812 ms". The counter is incremented
                    // before it is formatted.
                    usBottom.Text = $@"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // When the handler reports nothing changed, the panels are left as they are
                    // and no refresh runs.
                    if (!isChanged) return;

                    if (result.Fail.Count > 0)
                    {
                        var subform = new FormPopupBox
                        {
                            Ctrl = new PanelRetryAlter { BatchResult = result },
                            StartPosition = FormStartPosition.CenterParent
                        };

                        if (subform.ShowDialog() == DialogResult.Yes)
                        {
                            // Retrying calls ApplyMany again with only the failed addresses.
                            // Declining reloads from the device and discards the stored edits.
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            RefreshMany();
                        }
                    }
                    else
                    {
                        RefreshMany();
                    }
                });
            }
        }

        /// <summary>
        /// Replaces the stored edits for every subunit on a visible subview with that subview's
        /// current edits. For example, with stored edits for subunits 2 and 7 and subunits 1–5 on
        /// screen, the entry for 2 is rebuilt and the entry for 7 is kept.
        /// </summary>
        private void UpdateReservedConfigs()
        {
            var views = flpSubunits.Controls
                                   .OfType<UnitSystemSubview>()
                                   .Where(f => f.Visible)
                                   .Select(f => new
                                   {
                                       ViewSource = f.ViewSource,
                                       ListSubunitID = f.LastConfig.Select(g => g.SubunitID).ToList()
                                   })
                                   .ToList();

            var previous = views.SelectMany(f => f.ListSubunitID).ToList();

            // Removes any alteration touching a shown subunit, even one that also covers subunits
            // off screen.
            _alterations.RemoveAll(f => f.ListSubunits.Any(g => previous.Contains(g)));

            foreach (var f in views)
            {
                var prep = f.ViewSource.GetAlteration(f.ListSubunitID);
                _alterations.AddRange(prep);
            }
        }

        public void RefreshMany()
        {
            // Clearing first means a Refresh drops all unsaved edits, including those of pages not
            // on screen.
            _alterations.Clear();

            RefreshMany_Inner();
        }

        private void RefreshMany_Inner()
        {
            var ipAddresses = _lastIPAddress.ToList();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler
                .From(DaldadexType.A2700, 0)
                .Refresh(ipAddresses,
                         GetLambda,
                         RefreshManyOnComplete,
                         true);
            }
        }

        /// <summary>
        /// Variant that hands dest to the completion callback, where dest's differences from the
        /// freshly read list are added to _alterations before the panels are rebuilt.
        /// </summary>
        private void RefreshMany_Inner(List<StuffUnitSystemSetup> dest)
        {
            var ipAddresses = _lastIPAddress.ToList();

            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler.From(DaldadexType.A2700, 0)
                                .Refresh(ipAddresses, 
                                         GetLambda, 
                                         (ts, list) => RefreshManyOnComplete(ts, list, dest), 
                                         true);
            }
        }

        public void CompareMany()
        {
            var ipAddresses = _lastIPAddress.ToList();

            var command = new UnitSystemWatch();
            // The first subview's source is used as the compare template. With no subviews, an
            // empty UnitSystemWatch is used instead.
            var subview = flpSubunits.Controls.OfType<UnitSystemSubview>().FirstOrDefault();
            if (subview != null) command = subview.ViewSource;

            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                })
                .RunSynchronously();

                WatchableHandler
                .From(DaldadexType.A2700, 0)
                .Compare(ipAddresses,
                         command,
                         GetLambda,
                         ts =>
                {
                    usBottom.Text = $@"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                },
                         usTop.Text);
            }
        }

        #endregion IPollable

        #region Support_Methods

        private List<StuffUnitSystemSetup> GetLambda(ModbusTcpClient d)
        {
            var handler = new A2700Unit(d);
            // Each call opens a fresh A2700Unit on the given client and reads the whole setup
            // list.
            return handler.GetUnitSystemSetupList();
        }

        /// <summary>
        /// This reads the device's current list and overlays the edits of the visible subviews and,
        /// in paging mode, the stored edits of other pages, then writes it back. Both unlocks are
        /// issued before the write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d)
        {
            var handler = new A2700Unit(d);
            var listPrev = handler.GetUnitSystemSetupList();

            // Included all required config
            var list = flpSubunits.Controls.OfType<UnitSystemSubview>()
                                           .Where(f => f.Visible)
                                           .SelectMany(f => f.LastConfig,
                                                       (f, g) => new { g.SubunitID, f.ViewSource })
                                           .Select(f =>
                                           {
                                               // Edits are written onto the freshly read device
                                               // entry with the same SubunitID. Subunits the device
                                               // no longer reports are dropped by the null filter
                                               // below.
                                               var temp = listPrev.FirstOrDefault(g => g.SubunitID == f.SubunitID);
                                               if (temp != null) f.ViewSource.WriteChangesTo(temp, WatchableDiffType.Changed);
                                               return temp;
                                           })
                                           .Where(f => f != null)
                                           .ToList();
            // Paging mode also writes the stored alterations of pages that are not shown.
            if (!urSingle.Checked)
                list.AddRange(listPrev.Where(h => !list.Contains(h)
                    && _alterations.Any(g => g.ListSubunits.Contains(h.SubunitID))).Select(h => h.Update(_alterations)));

            // Both unlocks run before the write, in this order.
            handler.UnlockControl();
            handler.UnlockSetup();
            handler.SetUnitSystemSetupList(list);

            // Holds the handler's worker for half a second after the write before it returns.
            Thread.Sleep(500);
        }

        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitSystemSetup>> list)
        {
            var breakAtCheck = false;

            try
            {
                // Pumps pending UI messages before the panels are rebuilt.
                Application.DoEvents();

                if (list == null || list.Count <= 0)
                {
                    // An empty or null result hides all subunit panels and the page bar. The
                    // finally block still writes the status line.
                    ViewMethods.HidePanel<StuffUnitSystemSetup, UnitSystemSubview>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }

                // Only the first per-address list is used, matching the single assigned address.
                var dest = list.ElementAtOrDefault(0);
                if (dest == null)
                {
                    // A null list for that address suppresses the status line, but the counter
                    // still advances in finally.
                    breakAtCheck = true;
                    return;
                }

                if (urSingle.Checked)
                {
                    // Merged mode shows every subunit at once and does not use _alterations.
                    ViewMethods.UpdatePanelMerged<StuffUnitSystemSetup, UnitSystemSubview>(flpSubunits, dest);
                    return;
                }

                // _currentPage goes by ref, and CbCommon_CheckedChanged is wired to the page
                // buttons the helper builds.
                ViewMethods.UpdatePanelPaging_Alter<StuffUnitSystemSetup, UnitSystemWatch, UnitSystemSubview>(
                    flpSubunits, flpMinimized, dest, _alterations, ref _currentPage, CbCommon_CheckedChanged, 5);
            }
            catch
            {
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the Refresh button and
                // spinner are always restored.
                _count++;
                if (!breakAtCheck) usBottom.Text = $@"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitSystemSetup>> list, List<StuffUnitSystemSetup> dest)
        {
            var breakAtCheck = false;

            try
            {
                Application.DoEvents();

                if (list == null || list.Count <= 0)
                {
                    ViewMethods.HidePanel<StuffUnitSystemSetup, UnitSystemSubview>(flpSubunits);
                    flpMinimized.Visible = false;
                    return;
                }

                var src = list.ElementAtOrDefault(0);
                if (src == null)
                {
                    breakAtCheck = true;
                    return;
                }

                if (urSingle.Checked)
                {
                    ViewMethods.UpdatePanelMerged<StuffUnitSystemSetup, UnitSystemSubview>(flpSubunits, src);
                    return;
                }

                // Each dest entry is matched to the read entry by SubunitID. Entries with no match
                // add no alterations.
                foreach (var it in dest)
                {
                    var h = src.FirstOrDefault(f => f.SubunitID == it.SubunitID);
                    if (h == null) continue;

                    var alt = it.GetAlterationsFrom(h);
                    if (alt != null && alt.Count >= 0) _alterations.AddRange(alt);
                }

                ViewMethods.UpdatePanelPaging_Alter<StuffUnitSystemSetup, UnitSystemWatch, UnitSystemSubview>(
                    flpSubunits, flpMinimized, src, _alterations, ref _currentPage, CbCommon_CheckedChanged, 5);
            }
            catch
            {
            }
            finally
            {
                _count++;
                if (!breakAtCheck) usBottom.Text = $@"Refresh | #{_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                usReset.Enabled = true;
                usReset.Focus();
                userLoading.Visible = false;
            }
        }

        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            // Changes are measured against a fresh read of the device list, not against the last
            // refresh.
            var src = GetLambda(d);

            if (urSingle.Checked)
            {
                return ViewMethods.GetChangesMerged<StuffUnitSystemSetup, UnitSystemWatch, UnitSystemSubview>(
                    flpSubunits, provider, src, WatchableDiffType.Changed);
            }

            // Paging mode also counts the stored edits of pages not on screen.
            return ViewMethods.GetChangesPaging_Alter<StuffUnitSystemSetup, UnitSystemWatch, UnitSystemSubview>(
                flpSubunits, provider, src, _alterations, WatchableDiffType.Changed);
        }

        #endregion Support_Methods

        #region Event_Handlers

        private void UbCompare_Click(Object sender, EventArgs e)
        {
            // Folds the shown page's edits into _alterations so the compare sees them.
            UpdateReservedConfigs();
            CompareMany();
        }

        private void UsReset_Click(Object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UsApply_Click(Object sender, EventArgs e)
        {
            // Applying needs both a confirmed warning and an accepted password. Cancelling either
            // leaves everything untouched.
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            UpdateReservedConfigs();
            ApplyMany();
        }

        private void UbClose_Click(Object sender, EventArgs e)
        {
            // Only a view hosted directly in a Panel can close itself.
            var parent = Parent as Panel;
            if (parent == null) return;

            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// CheckedChanged fires for both radio buttons on a switch, so only the newly checked one
        /// acts. Switching mode discards stored edits and reloads.
        /// </summary>
        private void UrSingle_CheckedChanged(Object sender, EventArgs e)
        {
            if (urSingle.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();

                flpMinimized.Visible = false;
            }
        }

        private void UrPaging_CheckedChanged(Object sender, EventArgs e)
        {
            if (urPaging.Checked)
            {
                _alterations.Clear();
                RefreshMany_Inner();

                flpMinimized.Visible = true;
            }
        }

        /// <summary>
        /// Page buttons carry their page index in Tag. Unchecking fires too but is ignored, and
        /// only the newly checked page saves the current edits and reloads.
        /// </summary>
        private void CbCommon_CheckedChanged(Object sender, EventArgs e)
        {
            var cb = sender as UserRadioButton;
            if (cb == null) return;
            if (!(cb.Tag is int)) return;

            if (cb.Checked)
            {
                UpdateReservedConfigs();

                _currentPage = (int)(cb.Tag);
                // Unlike RefreshMany, this keeps _alterations, so edits from the page being left
                // survive.
                RefreshMany_Inner();
            }
        }

        #endregion Event_Handlers

        #region Designer

        private IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.UserPanel pSubunits;
        private FlowLayoutPanel flpSubunits;
        private Panel pBody;
        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserShape usBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private FlowLayoutPanel flpMinimized;
        private RadioButton urSingle;
        private RadioButton urPaging;
        private UserLabelUnderline userLabel5;

        /// <summary>
        /// Releases designer components, then the base control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// urPaging.Checked is set before its handler is attached, so paging is the starting mode
        /// without a refresh at construction.
        /// </summary>
        private void InitializeComponent()
        {
            pBody = new Panel();
            pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            flpSubunits = new FlowLayoutPanel();
            flpMinimized = new FlowLayoutPanel();
            pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            usApply = new UserButtonTrail();
            usBottom = new UserShape();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            usReset = new UserButtonTrail();
            urPaging = new RadioButton();
            urSingle = new RadioButton();
            usCurrIPAddr = new UserTextBox();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            userShape3 = new UserShape();
            ubClose = new UserButtonExit();
            usTop = new UserMenuTitle();
            userLabel5 = new UserLabelUnderline();
            pBody.SuspendLayout();
            pSubunits.SuspendLayout();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // pBody
            // 
            pBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pBody.Controls.Add(pSubunits);
            pBody.Controls.Add(flpMinimized);
            pBody.Location = new Point(11, 59);
            pBody.Margin = new Padding(6);
            pBody.Name = "pBody";
            pBody.Size = new Size(438, 484);
            pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            pSubunits.AutoScroll = true;
            pSubunits.Controls.Add(flpSubunits);
            pSubunits.Dock = DockStyle.Fill;
            pSubunits.Location = new Point(0, 0);
            pSubunits.Name = "pSubunits";
            pSubunits.Size = new Size(438, 484);
            pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            flpSubunits.AutoSize = true;
            flpSubunits.Dock = DockStyle.Top;
            flpSubunits.Location = new Point(0, 0);
            flpSubunits.Name = "flpSubunits";
            flpSubunits.Size = new Size(438, 0);
            flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            flpMinimized.AutoSize = true;
            flpMinimized.Dock = DockStyle.Top;
            flpMinimized.Font = new Font("Segoe UI", 8F);
            flpMinimized.Location = new Point(0, 0);
            flpMinimized.Name = "flpMinimized";
            flpMinimized.Size = new Size(438, 0);
            flpMinimized.TabIndex = 0;
            // 
            // pBottom
            // 
            pBottom.Controls.Add(usApply);
            pBottom.Controls.Add(usBottom);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(460, 48);
            pBottom.TabIndex = 10;
            // 
            // usApply
            // 
            usApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usApply.ForeColor = Color.FromArgb(255, 255, 255);
            usApply.Image = null;
            usApply.ImagePadding = new Padding(0);
            usApply.Location = new Point(312, 7);
            usApply.Name = "usApply";
            usApply.Size = new Size(65, 22);
            usApply.TabIndex = 4;
            usApply.Text = "Apply";
            usApply.Click += UsApply_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8F);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(436, 15);
            usBottom.TabIndex = 6;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(284, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 3;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;
            // 
            // usReset
            // 
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(383, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 5;
            usReset.Text = "Refresh";
            usReset.Click += UsReset_Click;
            // 
            // urPaging
            // 
            urPaging.Checked = true;
            urPaging.Font = new Font("Segoe UI", 9F);
            urPaging.Location = new Point(334, 30);
            urPaging.Name = "urPaging";
            urPaging.Size = new Size(55, 23);
            urPaging.TabIndex = 7;
            urPaging.TabStop = true;
            urPaging.Text = "Page";
            urPaging.CheckedChanged += UrPaging_CheckedChanged;
            // 
            // urSingle
            // 
            urSingle.Font = new Font("Segoe UI", 9F);
            urSingle.Location = new Point(262, 30);
            urSingle.Name = "urSingle";
            urSingle.Size = new Size(66, 23);
            urSingle.TabIndex = 6;
            urSingle.Text = "Merged";
            urSingle.CheckedChanged += UrSingle_CheckedChanged;
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor = SystemColors.Window;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            usCurrIPAddr.ForeColor = Color.FromArgb(98, 107, 122);
            usCurrIPAddr.Location = new Point(94, 30);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            usCurrIPAddr.Size = new Size(110, 23);
            usCurrIPAddr.TabIndex = 4;
            usCurrIPAddr.TabStop = false;
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(450, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 8;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Location = new Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new Size(75, 23);
            userShape3.TabIndex = 3;
            userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(441, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(460, 24);
            usTop.TabIndex = 0;
            usTop.Text = "System Setup — Motor Unit";
            // 
            // userLabel5
            // 
            userLabel5.Alignment = StringAlignment.Near;
            userLabel5.AllowNarrowSetWidth = true;
            userLabel5.BackColorAlternative = SystemColors.Window;
            userLabel5.Font = new Font("Segoe UI", 9F);
            userLabel5.ForeColor = SystemColors.ActiveCaptionText;
            userLabel5.IsSplit = true;
            userLabel5.Location = new Point(216, 30);
            userLabel5.Margin = new Padding(9, 3, 3, 3);
            userLabel5.MaximumRatio = 0.9F;
            userLabel5.Name = "userLabel5";
            userLabel5.Offset = new Point(1, 0);
            userLabel5.Padding = new Padding(0, 0, 0, 3);
            userLabel5.Size = new Size(40, 25);
            userLabel5.TabIndex = 30;
            userLabel5.Text = "Edit Mode";
            // 
            // UnitSystemView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(userLabel5);
            Controls.Add(urPaging);
            Controls.Add(urSingle);
            Controls.Add(usCurrIPAddr);
            Controls.Add(pBody);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(userShape3);
            Controls.Add(ubClose);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9F);
            Name = "UnitSystemView";
            Size = new Size(460, 600);
            pBody.ResumeLayout(false);
            pBody.PerformLayout();
            pSubunits.ResumeLayout(false);
            pSubunits.PerformLayout();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Designer
    }
}
