/*
 * Shows the unit description setup read over Modbus TCP from one A2700 address and lets the user
 * edit, compare, apply, save and load it. AssignMany picks the address and clears the subviews.
 * The Refresh paths read the device list through GetLambda and rebuild the subviews in
 * RefreshManyOnComplete, either merged into one panel or split into pages. In paging mode, edits
 * on hidden pages live in _alterations. UpdateReservedConfigs copies the visible edits into it,
 * and this must happen before a page switch, compare, apply or save. Each WatchableHandler call is
 * started inside a lock on _syncObject, and each completion callback updates the shared _count
 * status counter.
 */
namespace LanvoNix.View.A2700.Unit.Setup
{
    using Modbus;
    using Modbus.A2700;
    using Modbus.A2700.Unit;
    using Presentation;
    using System;
    using System.Collections.Generic; // List<T>
    using System.ComponentModel; // ToolboxItemAttribute(false)
    using System.Drawing;
    using System.Linq; //Except, FirstOrDefault, ToList ..
    using System.Windows.Forms;
    using System.Threading; // Thread
    using System.Threading.Tasks; // Task
    using Handler;
    using Util;
    using Borderless;

    /// <summary>
    /// ToolboxItem(false) keeps this control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitDescView : UserControl, IPollable
    {
        #region Variables...

        #region IP Handling
        // Input...
        List<string> _lastIPAddress = new List<string>();

        // Output...
        readonly object _syncObject = new object();
        /// <summary>
        /// Running counter shown in the status line. It is incremented by every apply, compare,
        /// refresh and save completion, so its numbers rise across all operations.
        /// </summary>
        int _count;

        // Alteration...
        readonly List<YAlteration> _alterations = new List<YAlteration>();
        #endregion

        /// <summary>
        /// Index of the page shown in paging mode. It is set from a page button's Tag and passed by
        /// ref to the paging helper, which may change it.
        /// </summary>
        int _currentPage;
        /// <summary>
        /// Backing field for IsUserDisposable.
        /// </summary>
        bool _isUserDisposable;

        #endregion

        #region Components

        IContainer components;
        UserSideDock usLeft, usRight;
        UserButtonExit ubClose;
        Presentation.A2700.UserPanel pSubunits;
        FlowLayoutPanel flpSubunits;
        Panel pBody;
        UserShape userShape3;
        UserTextBox usCurrIPAddr;
        UserMenuTitle usTop;
        Presentation.A2700.PanelTrail pBottom;
        Label lblSepBottom;
        UserButtonTrail usApply;
        UserShape usBottom;
        UserLoading userLoading;
        UserButtonTrail ubCompare;
        UserButtonTrail usReset;
        FlowLayoutPanel flpMinimized;
        UserButtonTrail ubLoad;
        UserButtonTrail ubSave;
        SaveFileDialog sfd;
        OpenFileDialog ofd;
        RadioButton urSingle;
        RadioButton urPaging;
        UserLabelUnderline userLabel5;

        #endregion

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get
            {
                return this._isUserDisposable;
            }
            set
            {
                this._isUserDisposable = value;
                this.ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Both file dialogs are limited to .xml files, which matches the XmlSerializer used by
        /// Save and Load.
        /// </summary>
        public UnitDescView()
        {
            InitializeComponent();
            BizBinding.HideToolTipWithRange(pSubunits);
            this.ofd.Filter = "xml File (*.xml)|*.xml";
            this.sfd.Filter = "xml File (*.xml)|*.xml";
        }

        #region IPollable...

        /// <summary>
        /// Only singleAddress is used. If it matches the stored address, the method returns false
        /// and changes nothing. Otherwise it stores the address, shows it, and disposes every
        /// subview and page button so the next refresh rebuilds them from scratch.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            // Redundency...
            var willVisit = new[] { singleAddress };
            // SequenceEqual compares a one-element array with the stored list. On the first call
            // the stored list is empty, so the sequences differ and the assignment always
            // proceeds.
            if (willVisit.SequenceEqual(this._lastIPAddress))
                return false;

            // Assignment...
            this._lastIPAddress = willVisit.ToList();

            // IP...
            this.usCurrIPAddr.Text = this._lastIPAddress.FirstOrDefault() ?? string.Empty;

            // Controls...
            while (this.flpSubunits.Controls.Count > 0)
                this.flpSubunits.Controls[0].Dispose();
            // Disposing a WinForms control removes it from its parent's Controls, so each pass
            // shrinks the collection and the loop ends.
            while (this.flpMinimized.Controls.Count > 0)
                this.flpMinimized.Controls[0].Dispose();
            this.flpSubunits.Controls.Clear();
            this.flpMinimized.Controls.Clear();

            return true;
        }

        /// <summary>
        /// With no argument, the stored address is used. The retry path passes only the addresses
        /// that failed last time.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            // Considered Ip Address...
            var consideredIpAddress = (ipAddrApply ?? this._lastIPAddress).ToList();
            // True when a stored address is missing from the list being applied. For example,
            // stored [A] and applying [A] gives false.
            var isNumberOfAssignChanged = this._lastIPAddress.Except(consideredIpAddress).Any();

            // Progress...
            lock (this._syncObject)
            {
                // RunSynchronously applies these UI changes before the handler is started.
                new Task(() =>
                {
                    this.usApply.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                // GetChangesLambda computes the diff and SetLambda writes to each device. The
                // callback receives the elapsed time, a batch result and whether anything changed.
                WatchableHandler
                .From(AccuraType.A2700, 0)
                .ApplyChanges(
                    consideredIpAddress,
                    GetChangesLambda, SetLambda, isNumberOfAssignChanged,
                    (ts, result, isChanged) =>
                    {
                        // _count is pre-incremented here, while the refresh callbacks increment it
                        // before formatting; both give the same number.
                        this.usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++this._count, DateTime.Now, ts.TotalMilliseconds);

                        this.usApply.Enabled = true;
                        this.usApply.Focus();
                        this.userLoading.Visible = false;

                        // If nothing changed, the buttons are restored but no reread happens.
                        if (!isChanged)
                            return;

                        // If any address failed, a popup offers to retry. Yes recurses with only
                        // the failed addresses; any other answer rereads the device.
                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox
                            {
                                Ctrl = new PanelRetryAlter { BatchResult = result },
                                StartPosition = FormStartPosition.CenterParent,
                            };
                            if (popup.ShowDialog() == DialogResult.Yes)
                                ApplyMany(result.Fail);
                            else
                                RefreshMany();
                        }
                        else
                        {
                            RefreshMany();
                        }
                    });
            }
        }

        /// <summary>
        /// Clearing _alterations first means the Refresh button throws away pending edits on hidden
        /// pages before reading the device again.
        /// </summary>
        public void RefreshMany()
        {
            this._alterations.Clear();
            RefreshMany_Inner();
        }

        /// <summary>
        /// Keeps _alterations as they are. Page switches and mode toggles use this after they have
        /// already captured or cleared the edits.
        /// </summary>
        void RefreshMany_Inner()
        {
            var consideredIpAddress = this._lastIPAddress.ToList();

            // Progress...
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();
                
                WatchableHandler
                .From(AccuraType.A2700, 0)
                .Refresh<List<StuffUnitDescSetup>>(
                    consideredIpAddress,
                    GetLambda, RefreshManyOnComplete, true);
            }
        }

        /// <summary>
        /// Used after loading a file. The completion turns the loaded entries into alterations
        /// against the values on the device.
        /// </summary>
        void RefreshMany_Inner(List<StuffUnitDescSetup> dest)
        {
            var consideredIpAddress = this._lastIPAddress.ToList();

            // Progress...
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                .From(AccuraType.A2700, 0)
                .Refresh<List<StuffUnitDescSetup>>(
                    consideredIpAddress,
                    GetLambda, (ts, list) => RefreshManyOnComplete(ts, list, dest), true);
            }
        }

        /// <summary>
        /// The first subview's ViewSource is the reference for comparison. If there are no
        /// subviews, an empty UnitDescWatch is used instead. The title text is also passed to the
        /// handler.
        /// </summary>
        public void CompareMany()
        {
            var consideredIpAddress = this._lastIPAddress.ToList();
            var me = new UnitDescWatch();
            {
                var subview = this.flpSubunits.Controls.OfType<UnitDescSubview>().FirstOrDefault();
                if (subview != null)
                    me = subview.ViewSource;
            }

            // Progress...
            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.ubCompare.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                .From(AccuraType.A2700, 0)
                .Compare(
                    consideredIpAddress, me,
                    GetLambda,
                    (ts) =>
                    {
                        this.usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++this._count, DateTime.Now, ts.TotalMilliseconds);

                        this.ubCompare.Enabled = true;
                        this.ubCompare.Focus();
                        this.userLoading.Visible = false;
                    }, this.usTop.Text);
            }
        }
        #endregion

        #region Inner Meeting Handler...

        /// <summary>
        /// Reads the full unit description setup list from one device. Refresh, compare, save and
        /// the change diff all use this.
        /// </summary>
        List<StuffUnitDescSetup> GetLambda(ModbusTcpClient d)
        {
            var a = new A2700Unit(d);
            return a.GetUnitDescSetupList();
        }

        /// <summary>
        /// Runs once per device during apply. It starts from the device's current list and writes
        /// the edits into the matching entries, so fields that were not edited keep their device
        /// values. It then writes the list and pauses for 500 ms.
        /// </summary>
        void SetLambda(ModbusTcpClient d)
        {
            var a = new A2700Unit(d);
            
            // Retrieve...
            var listPrev = a.GetUnitDescSetupList();
            // SelectMany pairs each subunit in a subview's LastConfig with that subview's
            // ViewSource. A subview that covers subunits 1 and 2 therefore writes the same edits
            // into both entries. Subunits missing from the device list give null and are dropped.
            var listWillSet = this.flpSubunits.Controls.OfType<UnitDescSubview>()
                .Where(f => f.Visible)
                .SelectMany(f => f.LastConfig,
                    (f, g) => new { Subunit = g.SubunitID, Source = f.ViewSource })
                .Select(f =>
                {
                    var descSetup = listPrev.FirstOrDefault(h => h.SubunitID == f.Subunit);
                    if (descSetup != null)
                        f.Source.WriteChangesTo(descSetup, WatchableDiffType.Changed);
                    return descSetup;
                })
                .Where(f => f != null)
                .ToList()
                ;

            // Paging mode also writes the stored alterations of pages that are not shown.
            if (!this.urSingle.Checked)
            {
                // Excludes subunits already written from visible subviews, so the stored
                // alterations never add a second entry for them.
                var covered = listWillSet.Select(f => f.SubunitID).ToList();
                listWillSet.AddRange(listPrev
                    .Where(f => !covered.Contains(f.SubunitID)
                        && this._alterations.Any(g => g.ListSubunits.Contains(f.SubunitID)))
                    .Select(f => f.Update(this._alterations)));
            }

            // Assignment...
            a.UnlockControl();
            // Both unlock calls are made on the same client before the list is written.
            a.UnlockSetup();
            a.SetUnitDescSetupList(listWillSet);

            // Interval...
            Thread.Sleep(500);
        }

        #endregion

        #region Reserved Config Handling...
        /// <summary>
        /// For each visible subview, removes every stored alteration that touches any of its
        /// subunits, then adds the subview's current alterations. Afterwards _alterations holds the
        /// edits on screen plus those kept from hidden pages.
        /// </summary>
        void UpdateReservedConfigs()
        {
            var a = this.flpSubunits.Controls.OfType<UnitDescSubview>().Where(f => f.Visible)
                .Select(f => new
                {
                    ViewSource = f.ViewSource,
                    ListSubunitID = f.LastConfig.Select(g => g.SubunitID).ToList(),
                })
                .ToList();

            // Flattens the visible subunit IDs. An alteration is removed if any one of its
            // subunits appears here.
            var previous = a.SelectMany(f => f.ListSubunitID).ToList();

            // Remove selected alterations...
            this._alterations.RemoveAll(f => f.ListSubunits.Any(g => previous.Contains(g)));

            // Add alterations...
            foreach (var it in a)
            {
                // Each subview reports alterations only for its own subunit IDs.
                var alter = it.ViewSource.GetAlteration(it.ListSubunitID);
                this._alterations.AddRange(alter);
            }
        }
        #endregion

        #region Handler GUI...

        /// <summary>
        /// Only the first device's list is used. A null or empty outer list hides the panels. A
        /// null first entry leaves the status text unchanged. The finally block re-enables Refresh
        /// and hides the spinner even when the empty catch swallows an error.
        /// </summary>
        void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitDescSetup>> list)
        {
            var isAssignmentNullOrEmpty = false;

            try
            {
                // Processes pending window messages before the panels are rebuilt.
                Application.DoEvents();

                if (list == null || list.Count <= 0)
                {
                    ViewMethods.HidePanel<StuffUnitDescSetup, UnitDescSubview>(
                        this.flpSubunits);
                    this.flpMinimized.Visible = false;
                    return;
                }

                var primary = list.ElementAtOrDefault(0);
                // In this case _count still increases in finally, but the status line is not
                // rewritten.
                if (primary == null)
                {
                    isAssignmentNullOrEmpty = true;
                    return;
                }

                // Alias...
                if (this.urSingle.Checked)
                {
                    ViewMethods.UpdatePanelMerged<StuffUnitDescSetup, UnitDescSubview>(
                        this.flpSubunits, primary);
                }
                else
                {
                    // The helper receives the stored alterations, the current page by ref, and
                    // CbCommon_CheckedChanged as the handler for the page buttons it creates.
                    ViewMethods.UpdatePanelPaging_Alter<StuffUnitDescSetup, UnitDescWatch, UnitDescSubview>(
                        this.flpSubunits, this.flpMinimized, primary, this._alterations,
                        ref this._currentPage, this.CbCommon_CheckedChanged, 5);
                }
                return;
            }
            catch { }
            finally
            {
                this._count++;
                if (!isAssignmentNullOrEmpty)
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        this._count, DateTime.Now, ts.TotalMilliseconds);

                this.usReset.Enabled = true;
                this.usReset.Focus();
                this.userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Same as the overload above, but in paging mode the loaded entries are first converted
        /// into stored alterations.
        /// </summary>
        void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitDescSetup>> list,
            List<StuffUnitDescSetup> dest)
        {
            var isAssignmentNullOrEmpty = false;

            try
            {
                Application.DoEvents();

                if (list == null || list.Count <= 0)
                {
                    ViewMethods.HidePanel<StuffUnitDescSetup, UnitDescSubview>(
                        this.flpSubunits);
                    this.flpMinimized.Visible = false;
                    return;
                }

                var primary = list.ElementAtOrDefault(0);
                if (primary == null)
                {
                    isAssignmentNullOrEmpty = true;
                    return;
                }

                // Alias...               
                if (this.urSingle.Checked)
                {
                    // The loaded list is not used here. Load is only enabled in paging mode.
                    ViewMethods.UpdatePanelMerged<StuffUnitDescSetup, UnitDescSubview>(
                        this.flpSubunits, primary);
                }
                else
                {
                    // Each loaded entry is matched by SubunitID with the device's entry. Its
                    // differences become alterations, so the loaded values appear as pending
                    // edits. Loaded subunits that are not on the device are skipped.
                    foreach (var it in dest)
                    {
                        var source = primary.FirstOrDefault(f => f.SubunitID == it.SubunitID);
                        if (source == null)
                            continue;

                        var alterations = it.GetAlterationsFrom(source);
                        if (alterations == null || alterations.Count < 0)
                            continue;

                        this._alterations.AddRange(alterations);
                    }

                    ViewMethods.UpdatePanelPaging_Alter<StuffUnitDescSetup, UnitDescWatch, UnitDescSubview>(
                        this.flpSubunits, this.flpMinimized, primary, this._alterations,
                        ref this._currentPage, this.CbCommon_CheckedChanged, 5);
                }
                return;
            }
            catch { }
            finally
            {
                this._count++;
                if (!isAssignmentNullOrEmpty)
                    this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        this._count, DateTime.Now, ts.TotalMilliseconds);

                this.usReset.Enabled = true;
                this.usReset.Focus();
                this.userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Reads the device list and diffs it against the subviews. Paging mode also includes the
        /// stored alterations of hidden pages.
        /// </summary>
        List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<Parsers.IParseProvider> provider)
        {
            var src = GetLambda(d);

            if (this.urSingle.Checked)
            {
                return ViewMethods.GetChangesMerged<StuffUnitDescSetup, UnitDescWatch, UnitDescSubview>(
                    this.flpSubunits, provider, src, WatchableDiffType.Changed);
            }
            else
            {
                return ViewMethods.GetChangesPaging_Alter<StuffUnitDescSetup, UnitDescWatch, UnitDescSubview>(
                    this.flpSubunits, provider, src, this._alterations, WatchableDiffType.Changed);
            }
        }

        #endregion

        #region Event Handlers...

        /// <summary>
        /// Captures the visible edits first so the compare sees the current state.
        /// </summary>
        void UbCompare_Click(object sender, EventArgs e)
        {
            UpdateReservedConfigs();
            CompareMany();
        }

        void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        /// <summary>
        /// Apply needs a confirmed warning and a correct password. The visible edits are captured
        /// before the write.
        /// </summary>
        void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes)
                return;
            if (MessageBox2.CheckPassword() != DialogResult.OK)
                return;

            UpdateReservedConfigs();
            ApplyMany();
        }

        /// <summary>
        /// Only a control hosted in a Panel can close itself. Removal and disposal happen under the
        /// same lock that the operations take while starting.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            var prt = this.Parent as Panel;
            if (prt == null)
                return;

            lock (this._syncObject)
            {
                prt.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// The default file name is the prefix plus the current time. The device is reread, and
        /// each entry is saved with the stored alterations applied to it.
        /// </summary>
        void UbSave_Click(object sender, EventArgs e)
        {
            this.sfd.FileName = string.Format("A2700.Desc.{0}", DateTime.Now.MakeString());
            var selection = this.sfd.ShowDialog();
            if (selection != DialogResult.OK)
                return;

            var consideredIpAddress = this._lastIPAddress.ToList();

            lock (this._syncObject)
            {
                new Task(() =>
                {
                    this.ubSave.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler
                .From(AccuraType.A2700, 0)
                .Refresh(
                    consideredIpAddress, GetLambda,
                    (ts, list) =>
                    {
                        try
                        {
                            UpdateReservedConfigs();

                            // Alias...
                            var src = new List<StuffUnitDescSetup>();
                            // If the reread returned nothing, src stays empty and an empty list is
                            // saved.
                            if (list != null && list.Count > 0)
                                src = list.ElementAtOrDefault(0);
                            var dest = new List<StuffUnitDescSetup>();

                            foreach (var it in src)
                            {
                                dest.Add(it.Update(this._alterations));
                            }

                            var saveSucceeded = XmlSerializer<List<StuffUnitDescSetup>>.TrySaveData(
                                this.sfd.FileName, dest);
                            if (!saveSucceeded)
                                MessageBox2.Show(ViewMethods.MESSAGE_SAVE_FAIL, ViewMethods.CAPTION_SAVE_FAIL,
                                    MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        }
                        catch
                        {
                            MessageBox2.Show(ViewMethods.MESSAGE_SAVE_FAIL, ViewMethods.CAPTION_SAVE_FAIL,
                                MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        }
                        finally
                        {
                            this._count++;
                            this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                                this._count, DateTime.Now, ts.TotalMilliseconds);

                            this.ubSave.Enabled = true;
                            this.ubSave.Focus();
                            this.userLoading.Visible = false;
                        }
                    }, true);
            }
        }

        /// <summary>
        /// A successful load clears the old alterations before the loaded list is turned into new
        /// ones.
        /// </summary>
        void UbLoad_Click(object sender, EventArgs e)
        {
            var selection = this.ofd.ShowDialog();
            if (selection == DialogResult.OK)
            {
                var loadSucceeded = XmlSerializer<List<StuffUnitDescSetup>>.TryLoadData(
                    this.ofd.FileName, out var dest);
                if (loadSucceeded)
                {
                    this._alterations.Clear();
                    RefreshMany_Inner(dest);
                }
                else
                {
                    MessageBox2.Show(ViewMethods.MESSAGE_LOAD_FAIL, ViewMethods.CAPTION_LOAD_FAIL,
                        MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Switching to merged mode drops edits stored for hidden pages, rereads the device, and
        /// disables Load and Save.
        /// </summary>
        void UrSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (this.urSingle.Checked)
            {
                this._alterations.Clear();
                RefreshMany_Inner();

                this.flpMinimized.Visible = false;
                this.ubLoad.Enabled =
                this.ubSave.Enabled = false;
            }
        }

        /// <summary>
        /// urPaging is set checked before this handler is attached, so this does not run while the
        /// control is being constructed.
        /// </summary>
        void UrPaging_CheckedChanged(object sender, EventArgs e)
        {
            if (this.urPaging.Checked)
            {
                this._alterations.Clear();
                RefreshMany_Inner();

                this.flpMinimized.Visible = true;
                this.ubLoad.Enabled =
                this.ubSave.Enabled = true;
            }
        }

        /// <summary>
        /// Page buttons carry their page index as an int Tag. Unchecked events are ignored, so a
        /// page switch runs only one capture and one refresh.
        /// </summary>
        void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as UserRadioButton;
            if (rb == null)
                return;

            if (!(rb.Tag is int))
                return;

            if (rb.Checked)
            {
                UpdateReservedConfigs();
                // The current page's edits were captured just above, before the index changes.
                this._currentPage = (int)rb.Tag;
                RefreshMany_Inner();
            }
        }

        #endregion

        #region Windows Designer...

        /// <summary>
        /// Disposes the designer components container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a body panel holding the subview and page-button panels, a bottom bar
        /// with the action buttons, spinner and status line, and a top row with the address and
        /// mode radio buttons.
        /// </summary>
        void InitializeComponent()
        {
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpMinimized = new System.Windows.Forms.FlowLayoutPanel();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.ubLoad = new LanvoNix.Presentation.UserButtonTrail();
            this.ubSave = new LanvoNix.Presentation.UserButtonTrail();
            this.lblSepBottom = new System.Windows.Forms.Label();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.urPaging = new System.Windows.Forms.RadioButton();
            this.urSingle = new System.Windows.Forms.RadioButton();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Controls.Add(this.flpMinimized);
            this.pBody.Location = new System.Drawing.Point(11, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(438, 484);
            this.pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(438, 484);
            this.pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(438, 0);
            this.flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            this.flpMinimized.AutoSize = true;
            this.flpMinimized.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpMinimized.Location = new System.Drawing.Point(0, 0);
            this.flpMinimized.Name = "flpMinimized";
            this.flpMinimized.Size = new System.Drawing.Size(438, 0);
            this.flpMinimized.TabIndex = 0;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubLoad);
            this.pBottom.Controls.Add(this.ubSave);
            this.pBottom.Controls.Add(this.lblSepBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(460, 48);
            this.pBottom.TabIndex = 10;
            // 
            // ubLoad
            // 
            this.ubLoad.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubLoad.Image = null;
            this.ubLoad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubLoad.Location = new System.Drawing.Point(161, 7);
            this.ubLoad.Name = "ubLoad";
            this.ubLoad.Size = new System.Drawing.Size(65, 22);
            this.ubLoad.TabIndex = 2;
            this.ubLoad.Text = "Load";
            this.ubLoad.Click += new System.EventHandler(this.UbLoad_Click);
            // 
            // ubSave
            // 
            this.ubSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubSave.Image = null;
            this.ubSave.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubSave.Location = new System.Drawing.Point(90, 7);
            this.ubSave.Name = "ubSave";
            this.ubSave.Size = new System.Drawing.Size(65, 22);
            this.ubSave.TabIndex = 1;
            this.ubSave.Text = "Save";
            this.ubSave.Click += new System.EventHandler(this.UbSave_Click);
            // 
            // lblSepBottom
            // 
            this.lblSepBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(207)))), ((int)(((byte)(207)))));
            this.lblSepBottom.Location = new System.Drawing.Point(83, 7);
            this.lblSepBottom.Name = "lblSepBottom";
            this.lblSepBottom.Size = new System.Drawing.Size(1, 22);
            this.lblSepBottom.TabIndex = 7;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(312, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 4;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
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
            this.usBottom.Size = new System.Drawing.Size(436, 15);
            this.usBottom.TabIndex = 6;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(284, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 3;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(383, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 5;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // urPaging
            // 
            this.urPaging.Checked = true;
            this.urPaging.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urPaging.Location = new System.Drawing.Point(334, 30);
            this.urPaging.Name = "urPaging";
            this.urPaging.Size = new System.Drawing.Size(55, 23);
            this.urPaging.TabIndex = 7;
            this.urPaging.TabStop = true;
            this.urPaging.Text = "Page";
            this.urPaging.CheckedChanged += new System.EventHandler(this.UrPaging_CheckedChanged);
            // 
            // urSingle
            // 
            this.urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urSingle.Location = new System.Drawing.Point(262, 30);
            this.urSingle.Name = "urSingle";
            this.urSingle.Size = new System.Drawing.Size(66, 23);
            this.urSingle.TabIndex = 6;
            this.urSingle.Text = "Merged";
            this.urSingle.CheckedChanged += new System.EventHandler(this.UrSingle_CheckedChanged);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 4;
            this.usCurrIPAddr.TabStop = false;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(450, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 8;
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
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 3;
            this.userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(441, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
            this.usTop.Size = new System.Drawing.Size(460, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Description Setup — Motor Unit";
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(216, 30);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(40, 25);
            this.userLabel5.TabIndex = 30;
            this.userLabel5.Text = "Edit Mode";
            // 
            // UnitDescView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.urPaging);
            this.Controls.Add(this.urSingle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "UnitDescView";
            this.Size = new System.Drawing.Size(460, 600);
            this.pBody.ResumeLayout(false);
            this.pBody.PerformLayout();
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
