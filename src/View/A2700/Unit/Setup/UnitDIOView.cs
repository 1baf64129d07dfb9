/*
 * A WinForms control that shows and edits the digital input/output setup of each subunit on one
 * A2700 device, reached through a Modbus TCP client. AssignMany picks the device address and
 * clears the old subviews. RefreshMany reads the device's setup records through GetLambda and
 * hands them to RefreshManyOnComplete, which builds one subview per module kind, either merged or
 * paged. ApplyMany collects the user's edits through GetChangesLambda and writes them with
 * SetLambda, then reloads or offers a retry. Apply, refresh, compare and close start under
 * _syncObject, and every completed operation bumps the shared _count shown in the status line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Unit.Setup
{
    [ToolboxItem(false)]
    public class UnitDIOView : UserControl, IPollable
    {
        #region Privates...

        /// <summary>
        /// Lock taken while apply, refresh and compare disable their buttons and start the handler
        /// call, and while UbClose_Click removes and disposes the control.
        /// </summary>
        private readonly object _syncObject = new object();
        /// <summary>
        /// Holds at most one address, set by AssignMany. It starts empty, so the first assignment
        /// always counts as a change. Refresh and compare target it, and apply uses it unless given
        /// its own list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();
        /// <summary>
        /// Running operation number for the status line. Each apply, compare and refresh completion
        /// increments it; a refresh still increments it when no status text is written.
        /// </summary>
        private int _count;
        /// <summary>
        /// Page index passed by ref to UpdatePanelPagingMany in paging mode; the page buttons set
        /// it through CbCommon_CheckedChanged.
        /// </summary>
        private int _currentPage;

        #endregion

        #region Properties...

        /// <summary>
        /// Setting it also shows or hides the close button, so only a user-disposable view can be
        /// closed from its own header.
        /// </summary>
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private bool _isUserDisposable;
        #endregion


        #region Constructors...

        public UnitDIOView()
        {
            InitializeComponent();
            
            // Hide any tooltip when mouse hover over UserPanel.
            BizBinding.HideToolTipWithRange(pSubunits);
        }

        #endregion
        #region Implements IPollable members...

        /// <summary>
        /// Returns false and leaves the panels alone when the address equals the current one.
        /// Otherwise it stores the address, shows it, and disposes every subview and page button.
        /// Example: assigning A twice returns true, then false.
        /// </summary>
        public bool AssignMany(String singleAddress, List<String> addressList)
        {
            var address = new[] { singleAddress };
            if (address.SequenceEqual(_lastIPAddress)) return false;

            _lastIPAddress = address.ToList();

            usCurrIPAddr.Text = _lastIPAddress?.FirstOrDefault() ?? string.Empty;

            // Disposing a control removes it from its parent's collection, so index 0 always holds
            // the next remaining control and the loop ends when the panel is empty.
            while (flpSubunits.Controls.Count > 0)
                flpSubunits.Controls[0].Dispose();

            while (flpMinimized.Controls.Count > 0)
                flpMinimized.Controls[0].Dispose();

            flpSubunits.Controls.Clear();
            flpMinimized.Controls.Clear();

            return true;
        }

        /// <summary>
        /// The target defaults to the current address; a retry passes only the failed addresses.
        /// isGroup is true when some current address is missing from the target. Example: current
        /// [A] and target [B] give true; target [A] gives false.
        /// </summary>
        public void ApplyMany(List<String> ipAddrApply = null)
        {
            var target = (ipAddrApply ?? _lastIPAddress).ToList();
            var isGroup = (_lastIPAddress.Except(target)).Any();

            lock (_syncObject)
            {
                // RunSynchronously runs the delegate before ApplyChanges is called, so Apply is
                // already disabled and the spinner showing when the handler starts.
                new Task(() =>
                {
                    ubApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The completion callback always re-enables Apply and hides the spinner. When
                // nothing changed it stops there. When some addresses failed, a popup lets the
                // user retry just those (Yes) or reload instead; a full success reloads so the
                // panels show what the device now holds.
                WatchableHandler.From(AccuraType.A2700).ApplyChanges
                (
                    target, GetChangesLambda, SetLambda, isGroup,
                    (ts, result, isChanged) =>
                    {
                        // {2:f0} rounds the elapsed time to whole milliseconds, so 249.6 ms is
                        // shown as 250 ms.
                        usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                            ++_count, DateTime.Now, ts.TotalMilliseconds);
                        ubApply.Enabled = true;
                        ubApply.Focus();
                        userLoading.Visible = false;
                        if (!isChanged) return;

                        if (result.Fail.Count > 0)
                        {
                            var popup = new FormPopupBox { Ctrl = new PanelRetryAlter { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                            if (popup.ShowDialog() == DialogResult.Yes) ApplyMany(result.Fail);
                            else RefreshMany();
                        }

                        else
                        {
                            RefreshMany();
                        }
                    }
                );
            }
        }

        public void RefreshMany()
        {
            // Copies the address list, so a later AssignMany cannot change the list already handed
            // to the handler.
            var target = _lastIPAddress.ToList();
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // Each device is read with GetLambda, and the per-address results go to
                // RefreshManyOnComplete.
                WatchableHandler.From(AccuraType.A2700).Refresh(target, GetLambda, RefreshManyOnComplete);
            }
        }

        private void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                // The handler reads name/value pairs per device through GetNameValueLambda and
                // also receives the header text; the callback restores the Compare button and the
                // status line.
                WatchableHandler.From(AccuraType.A2700).Compare(_lastIPAddress, GetNameValueLambda, (ts) =>
                {
                    usBottom.Text = string.Format("Compare | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        ++_count, DateTime.Now, ts.TotalMilliseconds);
                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }

        }

        #endregion

        #region Callbacks...

        /// <summary>
        /// Reads the full subunit DIO setup list from one device; refresh, compare, apply-diff and
        /// write all start from it.
        /// </summary>
        private List<StuffUnitDIOSetup> GetLambda(ModbusTcpClient d)
        {
            var handler = new A2700Unit(d);
            return handler.GetUnitDIOSetupList();
        }

        /// <summary>
        /// Builds one throwaway subview of each kind, disposed when the loop ends, and uses it only
        /// to render a record into name/value pairs. Records of any other module type are skipped
        /// with continue.
        /// </summary>
        private List<XNameValueCore> GetNameValueLambda(ModbusTcpClient d, List<IParseProvider> providers)
        {
            var results = GetLambda(d);
            var compares = new List<XNameValueCore>();

            using (var pC = new UnitDIOSubviewP())
            using (var pH = new UnitDIOSubviewPH())
            using (var pPC = new UnitDIOSubviewPC())
            using (var pINV = new UnitDIOSubviewPCINV())
            using (var pVOL = new UnitDIOSubviewPCVOL())
            {
                for (var i = 0; i < results.Count; i++)
                {
                    var r = results[i];

                    IView<StuffUnitDIOSetup, UnitDIOWatch> view;
                    switch (r.ModuleTypeP)
                    {
                        case ModuleTypeP.A2750P:
                            view = pC;
                            break;
                        case ModuleTypeP.A2750PH:
                            view = pH;
                            break;
                        case ModuleTypeP.A2750PC:
                        case ModuleTypeP.A2750PC_ACB:
                            // A PC subunit with an inverter takes the INV view even if it also has
                            // VOL; only when it has neither does it get the plain PC view.
                            if (r.HasINV()) view = pINV;
                            else if (r.HasVOL()) view = pVOL;
                            else view = pPC;
                            break;
                        default: continue;
                    }

                    // The record is loaded into the view first so GetNameValues reads its values.
                    // Remake adds this subunit's own DI/DO names.
                    view.ViewSource.ApplyChanges(r);
                    var cores = view.ViewSource.GetNameValues(new[] { r }, Remake(providers, r), " ― ");
                    var nameValues = new List<XNameValueCore>(cores);
                    foreach (var nameValue in nameValues)
                    {
                        nameValue.Address = d.IpEndpoint.Address.ToString();
                        // AddressAlias is the record's index in the device list, not a count of
                        // rendered records. Example: records [P, other, PH] get aliases 0 and 2.
                        nameValue.AddressAlias = i;
                        nameValue.Value = nameValue.Value.ToString(providers);
                    }

                    compares.AddRange(nameValues);
                }
            }

            return compares;
        }

        private void SetLambda(ModbusTcpClient d)
        {
            // Reads the live list again and overlays the user's edits onto it, so fields the user
            // did not touch are written back as the device holds them now.
            var handler = new A2700Unit(d);

            // Get list from controller!
            var listPrev = handler.GetUnitDIOSetupList();

            // Get user's changes from views!
            var listNext = flpSubunits.Controls.OfType<IView<StuffUnitDIOSetup, UnitDIOWatch>>().Where(f => f.Visible)
                .SelectMany(f => f.LastConfig, (f, g) => new { SubunitID = g.SubunitID, Control = f.ViewSource })
                .Select(f =>
                {
                    // Edits are matched to device records by SubunitID. A visible subview entry
                    // with no matching record is dropped and never written.
                    var match = listPrev.FirstOrDefault(h => h.SubunitID == f.SubunitID);
                    if (match != null) f.Control.WriteChangesTo(match, WatchableDiffType.Changed);
                    return match;
                }).Where(h => h != null).ToList();

            // Both unlock calls are made on the device before the setup list is written.
            handler.UnlockControl();
            handler.UnlockSetup();

            handler.SetUnitDIOSetupList(listNext);
            // Blocks the calling thread for 500 ms after the write before control returns to the
            // handler.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Only the first address's result list is used. Both the empty-result path and the
        /// null-first-element path return early, but the finally block still runs.
        /// </summary>
        private void RefreshManyOnComplete(TimeSpan ts, List<List<StuffUnitDIOSetup>> list)
        {
            var nopage = false;

            try
            {
                Application.DoEvents();
                // A null or empty result hides every subview kind and the page bar, so no stale
                // values remain on screen.
                if (list == null || list.Count <= 0)
                {
                    flpSubunits.HidePanel<StuffUnitDIOSetup, UnitDIOSubviewP>();
                    flpSubunits.HidePanel<StuffUnitDIOSetup, UnitDIOSubviewPH>();
                    flpSubunits.HidePanel<StuffUnitDIOSetup, UnitDIOSubviewPC>();
                    flpSubunits.HidePanel<StuffUnitDIOSetup, UnitDIOSubviewPCINV>();
                    flpSubunits.HidePanel<StuffUnitDIOSetup, UnitDIOSubviewPCVOL>();
                    flpMinimized.Visible = false;
                    return;
                }

                var stuffs = list.ElementAtOrDefault(0);
                // nopage keeps the status text from being updated, while _count is still
                // incremented.
                if (stuffs == null) { nopage = true; return; }

                if (urSingle.Checked)
                {
                    var stuffsA2750p = stuffs.Where(f => f.ModuleTypeP == ModuleTypeP.A2750P).ToList();
                    var stuffsA2750ph = stuffs.Where(f => f.ModuleTypeP == ModuleTypeP.A2750PH).ToList();
                    // Grouping relies on IsPCAlone, HasINV and HasVOL alone, not on ModuleTypeP,
                    // so a record can fall into any number of these groups.
                    var stuffsPc = stuffs.Where(f => f.IsPCAlone()).ToList();
                    var stuffsPcInv = stuffs.Where(f => f.HasINV()).ToList();
                    var stuffsPcVol = stuffs.Where(f => f.HasVOL()).ToList();

                    // Merged mode updates one panel per kind, and only for kinds that have
                    // records.
                    if (stuffsA2750p.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitDIOSetup, UnitDIOSubviewP>(stuffsA2750p);
                    if (stuffsA2750ph.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitDIOSetup, UnitDIOSubviewPH>(stuffsA2750ph);
                    if (stuffsPc.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitDIOSetup, UnitDIOSubviewPC>(stuffsPc);
                    if (stuffsPcInv.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitDIOSetup, UnitDIOSubviewPCINV>(stuffsPcInv);
                    if (stuffsPcVol.Count > 0) flpSubunits.UpdatePanelMerged<StuffUnitDIOSetup, UnitDIOSubviewPCVOL>(stuffsPcVol);
                }
                else
                {
                    // Paging mode shows one record per page. Page buttons in flpMinimized are
                    // wired to CbCommon_CheckedChanged, and _currentPage is passed by ref so the
                    // page index can be adjusted.
                    flpSubunits.UpdatePanelPagingMany(flpMinimized, stuffs, GetSubviewCtor, ref _currentPage, CbCommon_CheckedChanged);
                }
            }

            finally
            {
                // Runs even after an early return or an exception, so Refresh is always re-enabled
                // and the spinner hidden.
                _count++;
                if (!nopage)
                {
                    usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms",
                        _count, DateTime.Now, ts.TotalMilliseconds);
                }

                ubReset.Enabled = true;
                ubReset.Focus();
                userLoading.Visible = false;
            }
        }

        /// <summary>
        /// Chooses the subview constructor used for paging. PC kinds check IsPCAlone first, then
        /// INV, then VOL. It returns null for a null record, an unknown module type, or a PC record
        /// matching none of these.
        /// </summary>
        private static ViewMethods.ViewCtor<StuffUnitDIOSetup> GetSubviewCtor(StuffUnitDIOSetup stuff)
        {
            if (stuff == null) return null;
            switch (stuff.ModuleTypeP)
            {
                case ModuleTypeP.A2750P: return ViewMethods.ViewCtor.From<StuffUnitDIOSetup, UnitDIOSubviewP>();
                case ModuleTypeP.A2750PH: return ViewMethods.ViewCtor.From<StuffUnitDIOSetup, UnitDIOSubviewPH>();
                case ModuleTypeP.A2750PC:
                case ModuleTypeP.A2750PC_ACB:
                    if (stuff.IsPCAlone()) return ViewMethods.ViewCtor.From<StuffUnitDIOSetup, UnitDIOSubviewPC>();
                    if (stuff.HasINV()) return ViewMethods.ViewCtor.From<StuffUnitDIOSetup, UnitDIOSubviewPCINV>();
                    if (stuff.HasVOL()) return ViewMethods.ViewCtor.From<StuffUnitDIOSetup, UnitDIOSubviewPCVOL>();
                    break;
            }

            return null;
        }

        /// <summary>
        /// Diffs are taken against a fresh device read, grouped the same way as in
        /// RefreshManyOnComplete. Merged mode compares each merged panel with its whole group using
        /// the shared providers. Paging mode compares each record on its own with providers built
        /// by Remake, so each subunit's own DI/DO names apply. Changes are concatenated in the
        /// order P, PH, PC, INV, VOL.
        /// </summary>
        private List<XChangesCore> GetChangesLambda(ModbusTcpClient d, List<IParseProvider> provider)
        {
            var results = new List<StuffUnitDIOSetup>(GetLambda(d));
            var stuffsA2750p = results.Where(f => f.ModuleTypeP == ModuleTypeP.A2750P).ToList();
            var stuffsA2750ph = results.Where(f => f.ModuleTypeP == ModuleTypeP.A2750PH).ToList();
            var stuffsPc = results.Where(f => f.IsPCAlone()).ToList();
            var stuffsPcInv = results.Where(f => f.HasINV()).ToList();
            var stuffsPcVol = results.Where(f => f.HasVOL()).ToList();

            if (urSingle.Checked)
            {
                var list = new List<XChangesCore>();
                var changesA2750p = flpSubunits.GetChangesMerged<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewP>(provider, stuffsA2750p, WatchableDiffType.Changed);
                var changesA2750ph = flpSubunits.GetChangesMerged<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPH>(provider, stuffsA2750ph, WatchableDiffType.Changed);
                var changesPc = flpSubunits.GetChangesMerged<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPC>(provider, stuffsPc, WatchableDiffType.Changed);
                var changesPcInv = flpSubunits.GetChangesMerged<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPCINV>(provider, stuffsPcInv, WatchableDiffType.Changed);
                var changesPcVol = flpSubunits.GetChangesMerged<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPCVOL>(provider, stuffsPcVol, WatchableDiffType.Changed);

                if (changesA2750p.Count > 0) list.AddRange(changesA2750p);
                if (changesA2750ph.Count > 0) list.AddRange(changesA2750ph);
                if (changesPc.Count > 0) list.AddRange(changesPc);
                if (changesPcInv.Count > 0) list.AddRange(changesPcInv);
                if (changesPcVol.Count > 0) list.AddRange(changesPcVol);

                return list;
            }
            else
            {
                var list = new List<XChangesCore>();
                var changesA2750p = stuffsA2750p.SelectMany(
                    dst => flpSubunits.GetChangesPaging<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewP>
                    (Remake(provider, dst), ToList(dst), WatchableDiffType.Changed)).ToList();
                var changesA2750ph = stuffsA2750ph.SelectMany(
                    dst => flpSubunits.GetChangesPaging<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPH>
                    (Remake(provider, dst), ToList(dst), WatchableDiffType.Changed)).ToList();
                var changesPc = stuffsPc.SelectMany(
                    dst => flpSubunits.GetChangesPaging<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPC>
                    (Remake(provider, dst), ToList(dst), WatchableDiffType.Changed)).ToList();
                var changesPcInv = stuffsPcInv.SelectMany(
                    dst => flpSubunits.GetChangesPaging<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPCINV>
                    (Remake(provider, dst), ToList(dst), WatchableDiffType.Changed)).ToList();
                var changesPcVol = stuffsPcVol.SelectMany(
                    dst => flpSubunits.GetChangesPaging<StuffUnitDIOSetup, UnitDIOWatch, UnitDIOSubviewPCVOL>
                    (Remake(provider, dst), ToList(dst), WatchableDiffType.Changed)).ToList();

                if (changesA2750p.Count > 0) list.AddRange(changesA2750p);
                if (changesA2750ph.Count > 0) list.AddRange(changesA2750ph);
                if (changesPc.Count > 0) list.AddRange(changesPc);
                if (changesPcInv.Count > 0) list.AddRange(changesPcInv);
                if (changesPcVol.Count > 0) list.AddRange(changesPcVol);

                return list;
            }
        }

        /// <summary>
        /// Returns a new list with the two DI/DO enum providers placed ahead of the caller's
        /// providers, so the caller's list is not modified. Each key uses the subunit's configured
        /// name when one exists and is not blank; otherwise, including when the record or its name
        /// tables are null, it uses the key's display string.
        /// </summary>
        private static List<IParseProvider> Remake(List<IParseProvider> provider, StuffUnitDIOSetup stuff)
        {
            var ndigit = new ProviderEnum<DigitalInputUse>(key =>
            {
                if (stuff?.GeneralDIOName?.ListDI != null &&
                    stuff.GeneralDIOName.ListDI.TryGetValue(key, out string name)
                    && !string.IsNullOrWhiteSpace(name)) return name;
                return key.ToDisplayString();
            });

            var ndigo = new ProviderEnum<DigitalOutputUse>(key =>
            {
                if (stuff?.GeneralDIOName?.ListDO != null &&
                    stuff.GeneralDIOName.ListDO.TryGetValue(key, out string name)
                    && !string.IsNullOrWhiteSpace(name)) return name;
                return key.ToDisplayString();
            });

            var hasil = new List<IParseProvider>
                {
                    ndigit, ndigo
                };
            
            hasil.AddRange(provider);
            return hasil;
        }

        /// <summary>
        /// Wraps a single record so the per-record paging diff can take a list.
        /// </summary>
        private static List<T> ToList<T>(T value) { return new List<T> { value }; }

        #endregion

        #region Event handlers...

        private void UbCompare_Click(object sender, EventArgs e) { CompareMany(); }
        private void UbReset_Click(object sender, EventArgs e) { RefreshMany(); }

        /// <summary>
        /// Apply starts only after the user answers Yes to the warning and then passes the password
        /// check with OK.
        /// </summary>
        private void UbApply_Click(object sender, EventArgs e)
        {
            // Get user confirmation!
            if (MessageBox2.ShowWarning() != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            ApplyMany();
        }

        /// <summary>
        /// Closes only when hosted directly in a Panel. The control is removed from its parent,
        /// then disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            var parent = Parent as Panel;
            if (parent == null) return;
            lock (_syncObject)
            {
                parent.Controls.Remove(this);
                Dispose();
            }
        }

        /// <summary>
        /// Both radio buttons raise CheckedChanged when the mode flips, so each handler acts only
        /// for the button that became checked. The view reloads in the new mode.
        /// </summary>
        private void UrSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (!urSingle.Checked)
                return;

            RefreshMany();
            flpMinimized.Visible = false;
        }

        private void UrPage_CheckedChanged(object sender, EventArgs e)
        {
            if (!urPage.Checked)
                return;

            RefreshMany();
            flpMinimized.Visible = true;
        }

        /// <summary>
        /// Page buttons carry their page index in Tag. A click on a button without an int Tag, or
        /// an unchecking event, is ignored.
        /// </summary>
        private void CbCommon_CheckedChanged(object sender, EventArgs e)
        {
            var button = sender as UserRadioButton;
            if (button == null) return;
            if (!button.Checked) return;
            if (!(button.Tag is int page)) return;

            _currentPage = page;
            RefreshMany();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed first, then the base control's
            // children and handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pBody = new Panel();
            pSubunits = new Presentation.A2700.UserPanel();
            flpSubunits = new FlowLayoutPanel();
            flpMinimized = new FlowLayoutPanel();
            urPage = new RadioButton();
            urSingle = new RadioButton();
            usCurrIPAddr = new UserTextBox();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            userShape3 = new UserShape();
            usTop = new UserMenuTitle();
            pBottom = new Presentation.A2700.PanelTrail();
            ubApply = new UserButtonTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            ubReset = new UserButtonTrail();
            usBottom = new UserShape();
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
            pBody.Location = new System.Drawing.Point(11, 59);
            pBody.Margin = new Padding(6);
            pBody.Name = "pBody";
            pBody.Size = new System.Drawing.Size(718, 484);
            pBody.TabIndex = 9;
            // 
            // pSubunits
            // 
            pSubunits.AutoScroll = true;
            pSubunits.Controls.Add(flpSubunits);
            pSubunits.Dock = DockStyle.Fill;
            pSubunits.Location = new System.Drawing.Point(0, 0);
            pSubunits.Name = "pSubunits";
            pSubunits.Size = new System.Drawing.Size(718, 484);
            pSubunits.TabIndex = 1;
            // 
            // flpSubunits
            // 
            flpSubunits.AutoSize = true;
            flpSubunits.Dock = DockStyle.Top;
            flpSubunits.Location = new System.Drawing.Point(0, 0);
            flpSubunits.Name = "flpSubunits";
            flpSubunits.Size = new System.Drawing.Size(718, 0);
            flpSubunits.TabIndex = 1;
            // 
            // flpMinimized
            // 
            flpMinimized.AutoSize = true;
            flpMinimized.Dock = DockStyle.Top;
            flpMinimized.Font = new System.Drawing.Font("Segoe UI", 8F);
            flpMinimized.Location = new System.Drawing.Point(0, 0);
            flpMinimized.Name = "flpMinimized";
            flpMinimized.Size = new System.Drawing.Size(718, 0);
            flpMinimized.TabIndex = 0;
            // 
            // urPage
            // 
            urPage.Checked = true;
            urPage.Font = new System.Drawing.Font("Segoe UI", 9F);
            urPage.Location = new System.Drawing.Point(334, 30);
            urPage.Name = "urPage";
            urPage.Size = new System.Drawing.Size(55, 23);
            urPage.TabIndex = 7;
            urPage.TabStop = true;
            urPage.Text = "Page";
            urPage.CheckedChanged += UrPage_CheckedChanged;
            // 
            // urSingle
            // 
            urSingle.Font = new System.Drawing.Font("Segoe UI", 9F);
            urSingle.Location = new System.Drawing.Point(262, 30);
            urSingle.Name = "urSingle";
            urSingle.Size = new System.Drawing.Size(66, 23);
            urSingle.TabIndex = 6;
            urSingle.Text = "Merged";
            urSingle.CheckedChanged += UrSingle_CheckedChanged;
            // 
            // usCurrIPAddr
            // 
            usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            usCurrIPAddr.DefaultText = "";
            usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            usCurrIPAddr.Name = "usCurrIPAddr";
            usCurrIPAddr.ReadOnly = true;
            usCurrIPAddr.Shape = UserTextBox.ShapeType.Solid;
            usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            usCurrIPAddr.TabIndex = 4;
            usCurrIPAddr.TabStop = false;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new System.Drawing.Point(721, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += UbClose_Click;
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usRight.Location = new System.Drawing.Point(730, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new System.Drawing.Size(10, 528);
            usRight.TabIndex = 8;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            usLeft.Location = new System.Drawing.Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new System.Drawing.Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            userShape3.Alignment = System.Drawing.StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Location = new System.Drawing.Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new System.Drawing.Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new System.Drawing.Size(75, 23);
            userShape3.TabIndex = 3;
            userShape3.Text = "IP Address";
            // 
            // usTop
            // 
            usTop.Alignment = System.Drawing.StringAlignment.Near;
            usTop.BackColor = System.Drawing.Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            usTop.Location = new System.Drawing.Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95F;
            usTop.Name = "usTop";
            usTop.Offset = new System.Drawing.Point(12, 0);
            usTop.Size = new System.Drawing.Size(740, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Digital IO Setup — Motor Unit";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(ubApply);
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(ubReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new System.Drawing.Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new System.Drawing.Size(740, 48);
            pBottom.TabIndex = 10;
            // 
            // ubApply
            // 
            ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ubApply.Image = null;
            ubApply.ImagePadding = new Padding(0);
            ubApply.Location = new System.Drawing.Point(592, 7);
            ubApply.Name = "ubApply";
            ubApply.Size = new System.Drawing.Size(65, 22);
            ubApply.TabIndex = 3;
            ubApply.Text = "Apply";
            ubApply.Click += UbApply_Click;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = System.Drawing.Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new System.Drawing.Point(564, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new System.Drawing.Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 2;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new System.Drawing.Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new System.Drawing.Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += UbCompare_Click;
            // 
            // ubReset
            // 
            ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ubReset.Image = null;
            ubReset.ImagePadding = new Padding(0);
            ubReset.Location = new System.Drawing.Point(663, 7);
            ubReset.Name = "ubReset";
            ubReset.Size = new System.Drawing.Size(65, 22);
            ubReset.TabIndex = 4;
            ubReset.Text = "Refresh";
            ubReset.Click += UbReset_Click;
            // 
            // usBottom
            // 
            usBottom.Alignment = System.Drawing.StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            usBottom.ForeColor = System.Drawing.Color.White;
            usBottom.Location = new System.Drawing.Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new System.Drawing.Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new System.Drawing.Size(716, 15);
            usBottom.TabIndex = 5;
            // 
            // userLabel5
            // 
            userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            userLabel5.AllowNarrowSetWidth = true;
            userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            userLabel5.IsSplit = true;
            userLabel5.Location = new System.Drawing.Point(216, 30);
            userLabel5.Margin = new Padding(9, 3, 3, 3);
            userLabel5.MaximumRatio = 0.9F;
            userLabel5.Name = "userLabel5";
            userLabel5.Offset = new System.Drawing.Point(1, 0);
            userLabel5.Padding = new Padding(0, 0, 0, 3);
            userLabel5.Size = new System.Drawing.Size(40, 25);
            userLabel5.TabIndex = 31;
            userLabel5.Text = "Edit Mode";
            // 
            // UnitDIOView
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(userLabel5);
            Controls.Add(urPage);
            Controls.Add(urSingle);
            Controls.Add(usCurrIPAddr);
            Controls.Add(pBody);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(userShape3);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "UnitDIOView";
            Size = new System.Drawing.Size(740, 600);
            pBody.ResumeLayout(false);
            pBody.PerformLayout();
            pSubunits.ResumeLayout(false);
            pSubunits.PerformLayout();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }

        private IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private Panel pBody;
        private Presentation.A2700.UserPanel pSubunits;
        /// <summary>
        /// Holds the subview panels for whichever mode is active.
        /// </summary>
        private FlowLayoutPanel flpSubunits;
        /// <summary>
        /// Holds the page buttons and is visible only in paging mode.
        /// </summary>
        private FlowLayoutPanel flpMinimized;

        private UserShape userShape3;
        private UserTextBox usCurrIPAddr;
        private UserMenuTitle usTop;
        private Presentation.A2700.PanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserShape usBottom;
        /// <summary>
        /// urPage is checked in the designer, so the view opens in paging mode.
        /// </summary>
        private RadioButton urPage;
        private RadioButton urSingle;

        private UserLabelUnderline userLabel5;

        #endregion
        #endregion
    }
}
