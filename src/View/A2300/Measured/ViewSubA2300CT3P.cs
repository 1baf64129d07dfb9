/*
 * Shows live measurements for one three-phase current-transformer subunit, lets the user change
 * its wiring settings on the device, and can log each received frame to a CSV file. OnLoad binds
 * the designer's quintuple labels to properties of ViewSource. Apply then pushes each new
 * measurement into ViewSource, stores the group membership, and appends a CSV row while a
 * recording is open. Transform reads the device configuration into the combo boxes. The Apply
 * button writes them back, to this subunit when it is not grouped or to every unit of its group
 * when it is. _stream is shared by Apply and the record buttons and is guarded by _syncObject.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.Measured;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300CT3P : UserControl, ISubunit, IRenewableEnergyUnit, IConfigurable
    {
        private static readonly string MessageInvalidPath = "The path or file name is invalid.\r\nPlease check that the path and file name are correct.";
        private static readonly string CaptionInvalidPath = "Invalid path or file name";
        /// <summary>
        /// IP address of the device this view was last assigned to. Assign compares against it to
        /// skip repeated queries, and every device read or write in this class targets only this
        /// address.
        /// </summary>
        private string _lastIPAddress = null;

        /// <summary>
        /// Open CSV file while recording, null otherwise. It is created by BtnRecord_Click,
        /// appended to by Apply and disposed by BtnRecordStop_Click, always under _syncObject.
        /// </summary>
        private FileStream _stream;

        /// <summary>
        /// Group number reported by the latest frame. Null means the subunit is handled on its own
        /// as a three-phase unit; non-null switches Transform and BtnQuick_Click to the per-unit
        /// single-phase path.
        /// </summary>
        private ushort? _groupID = null;
        /// <summary>
        /// Unit IDs of the group from the latest frame. The grouped paths use the first entry to
        /// read the config and every entry to write it.
        /// </summary>
        private ushort[] _groupUnits = null;

        /// <summary>
        /// Pending settings that the Apply button sends to the device. Transform fills them from
        /// the device, and the Validated handlers update them from the combo boxes.
        /// </summary>
        private CurrentDirection _currentDirection = CurrentDirection.ToLeft;
        private PhaseOrderCT3P _phaseOrder = PhaseOrderCT3P.ABC;
        private ModeAndPhaseCT3P _modeAndPhase = ModeAndPhaseCT3P.Mode_3Load;

        public ViewSubA2300CT3P()
        {
            InitializeComponent();
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);

            // Each combo box is filled from the values of its enum, so SelectedValue can later be
            // cast straight back to that enum.
            cboCurrentDirection.InitializeEnums<CurrentDirection>(f => f.ToDisplayString());
            cboPhaseOrder.InitializeEnums<PhaseOrderCT3P>(f => f.ToString());
            cboModeAndPhase.InitializeEnums<ModeAndPhaseCT3P>(f => f.ToDisplayString());

            // ushort.MaxValue marks "no subunit yet". Apply restores it whenever a frame does not
            // carry three-phase CT data.
            SubunitID = ushort.MaxValue;
            // The quick-settings panel stays hidden until Transform has checked the user's
            // authority level.
            pQuick.Enabled = pQuick.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Value formatters shared by the bindings below. The energy, sign and leakage-over
            // bindings are given no formatter, and only the two demand rows use Text5, for their
            // prediction column.
            var Single1st = new ProviderSingle(1);
            var Single3rd = new ProviderSingle(3);
            var SinglePrefix = new ProviderSingleStdPrefix() { UseNegative = false };
            var K_Factor = new ProviderSingleStdPrefix(3) { UseNegative = false };
            var Phasor = new ProviderStringArray("[{0}]", " ");

            BizBinding.AddBindingWithEvents(uqI, f => f.Text1, ViewSource.Current_A, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqI, f => f.Text2, ViewSource.Current_B, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqI, f => f.Text3, ViewSource.Current_C, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqI, f => f.Text4, ViewSource.Current_Average, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIFund, f => f.Text1, ViewSource.Fundamental_Current_A, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIFund, f => f.Text2, ViewSource.Fundamental_Current_B, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIFund, f => f.Text3, ViewSource.Fundamental_Current_C, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIFund, f => f.Text4, ViewSource.Fundamental_Current_Average, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIThd, f => f.Text1, ViewSource.Current_THD_A, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqIThd, f => f.Text2, ViewSource.Current_THD_B, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqIThd, f => f.Text3, ViewSource.Current_THD_C, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.Text1, ViewSource.Current_TDD_A, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.Text2, ViewSource.Current_TDD_B, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqITdd, f => f.Text3, ViewSource.Current_TDD_C, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqIPhasorX, f => f.Text1, ViewSource.Current_Phasor_A_X, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIPhasorX, f => f.Text2, ViewSource.Current_Phasor_B_X, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIPhasorX, f => f.Text3, ViewSource.Current_Phasor_C_X, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIPhasorY, f => f.Text1, ViewSource.Current_Phasor_A_Y, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIPhasorY, f => f.Text2, ViewSource.Current_Phasor_B_Y, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIPhasorY, f => f.Text3, ViewSource.Current_Phasor_C_Y, i => i.Parameter, SinglePrefix);
            // The three unbalance slots line up with the unnamed, U0 and U2 columns of the header
            // label placed above this row in the designer.
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.Text1, ViewSource.Current_Unbalance, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.Text2, ViewSource.Current_U0_Unbalance, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqIUnbal, f => f.Text3, ViewSource.Current_U2_Unbalance, i => i.Parameter, Single1st);
            BizBinding.AddBindingWithEvents(uqCrest, f => f.Text1, ViewSource.Crest_Factor_A, i => i.Parameter, Single3rd);
            BizBinding.AddBindingWithEvents(uqCrest, f => f.Text2, ViewSource.Crest_Factor_B, i => i.Parameter, Single3rd);
            BizBinding.AddBindingWithEvents(uqCrest, f => f.Text3, ViewSource.Crest_Factor_C, i => i.Parameter, Single3rd);
            BizBinding.AddBindingWithEvents(uqK, f => f.Text1, ViewSource.K_Factor_A, i => i.Parameter, Single3rd);
            BizBinding.AddBindingWithEvents(uqK, f => f.Text2, ViewSource.K_Factor_B, i => i.Parameter, Single3rd);
            BizBinding.AddBindingWithEvents(uqK, f => f.Text3, ViewSource.K_Factor_C, i => i.Parameter, Single3rd);
            // The residual, ZCT leakage and leakage-over rows each use only their first slot.
            BizBinding.AddBindingWithEvents(uqIResidual, f => f.Text1, ViewSource.Zero_Sequence_Component_Current, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqILeakage, f => f.Text1, ViewSource.ZCT_Current, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqILeakageOver, f => f.Text1, ViewSource.Leakage_Over_Current_Detected, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqP, f => f.Text1, ViewSource.KW_A, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqP, f => f.Text2, ViewSource.KW_B, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqP, f => f.Text3, ViewSource.KW_C, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqP, f => f.Text4, ViewSource.KW_Total, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqQ, f => f.Text1, ViewSource.KVAR_A, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqQ, f => f.Text2, ViewSource.KVAR_B, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqQ, f => f.Text3, ViewSource.KVAR_C, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqQ, f => f.Text4, ViewSource.KVAR_Total, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqS, f => f.Text1, ViewSource.KVA_A, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqS, f => f.Text2, ViewSource.KVA_B, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqS, f => f.Text3, ViewSource.KVA_C, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqS, f => f.Text4, ViewSource.KVA_Total, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqPF, f => f.Text1, ViewSource.Power_Factor_A, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPF, f => f.Text2, ViewSource.Power_Factor_B, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPF, f => f.Text3, ViewSource.Power_Factor_C, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPF, f => f.Text4, ViewSource.Power_Factor_Total, i => i.Parameter, _ConstantsView.ConvPowerFactor);
            BizBinding.AddBindingWithEvents(uqPfState, f => f.Text1, ViewSource.Power_Factor_A_Sign, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPfState, f => f.Text2, ViewSource.Power_Factor_B_Sign, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPfState, f => f.Text3, ViewSource.Power_Factor_C_Sign, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPfState, f => f.Text4, ViewSource.Power_Factor_Total_Sign, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPE, f => f.Text1, ViewSource.KWh_Received, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPE, f => f.Text2, ViewSource.KWh_Delivered, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPE, f => f.Text3, ViewSource.KWh_Sum, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPE, f => f.Text4, ViewSource.KWh_Net, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqQE, f => f.Text1, ViewSource.KVARh_Received, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqQE, f => f.Text2, ViewSource.KVARh_Delivered, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqQE, f => f.Text3, ViewSource.KVARh_Sum, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqQE, f => f.Text4, ViewSource.KVARh_Net, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqSE, f => f.Text1, ViewSource.KVAh, i => i.Parameter);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text1, ViewSource.Demand_KW_A, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text2, ViewSource.Demand_KW_B, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text3, ViewSource.Demand_KW_C, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text4, ViewSource.Demand_KW_Total, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqPDemand, f => f.Text5, ViewSource.Demand_KW_Total_Prediction, i => i.Parameter, K_Factor);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text1, ViewSource.Demand_Current_A, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text2, ViewSource.Demand_Current_B, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text3, ViewSource.Demand_Current_C, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text4, ViewSource.Demand_Current_Average, i => i.Parameter, SinglePrefix);
            BizBinding.AddBindingWithEvents(uqIDemand, f => f.Text5, ViewSource.Demand_Current_Average_Prediction, i => i.Parameter, SinglePrefix);

            // Group number and member list feed the two grey title labels. The member IDs are
            // joined with spaces and each one is wrapped in square brackets.
            BizBinding.AddBindingWithEvents(usGroup, f => f.Text, ViewSource.Group, i => i.Parameter, new ProviderViaFormat("Group {0} — "));
            BizBinding.AddBindingWithEvents(usGroupUnits, f => f.Text, ViewSource.GroupDetail, i => i.Parameter, Phasor);
            BizBinding.AddBindingWithEvents(usTop, f => f.Text, ViewSource.FullName, i => i.Parameter);

            // The header colours are set after all bindings and before base.OnLoad, so Load
            // handlers already see a fully bound view.
            _ConstantsView.SetHeaderColor3Phase(ulHeaderV, ulHeaderI, ulHeaderICrest, ulHeaderP, ulHeaderPDmd, ulHeaderIDmd);
            base.OnLoad(e);
        }

        /// <summary>
        /// Lock shared by Apply and the record handlers so that a row is never written to a stream
        /// that is being created or disposed.
        /// </summary>
        private readonly object _syncObject = new object();

        public WatchSubA2300CT3P ViewSource { get; set; } = new WatchSubA2300CT3P();

        public SubunitTypeInfo SubunitType { get { return SubunitTypeInfo.CT3P; } }

        public ushort SubunitID { get; set; }

        /// <summary>
        /// Accepts one measured frame, which may belong to any subunit type. Only MeasuredDataCT3P
        /// is handled. Any other type, or null, clears the displayed values and resets the ID and
        /// group state, so a later Transform takes the ungrouped path.
        /// </summary>
        public void Apply(MeasuredDataSubunit data)
        {
            var item = data as MeasuredDataCT3P;

            if (item != null)
            {
                SubunitID = item.SubunitID;

                // Group state is stored before ViewSource is updated so that Transform and the
                // Apply button act on the latest membership.
                _groupID = item.Group;
                _groupUnits = item.GroupIDs;

                // The null check outside the lock keeps frames cheap when nothing is recording.
                // The second check inside the lock covers a Stop that runs between the two.
                if (_stream != null)
                {
                    lock (_syncObject)
                    {
                        if (_stream != null)
                        {
                            // A fresh writer is made for each row and only flushed, never
                            // disposed, because disposing a StreamWriter also closes _stream.
                            // Since the stream position is no longer zero by then, this writer
                            // adds no second UTF-8 preamble after the one written before the
                            // header.
                            var sw = new StreamWriter(_stream, Encoding.UTF8);
                            sw.WriteLine(MakeRow(item));
                            sw.Flush();
                        }
                    }
                }

                ViewSource.ApplyChanges(item);
            }
            else
            {
                ViewSource.ResetChanges();
                SubunitID = ushort.MaxValue;
                _groupID = null;
                _groupUnits = null;
            }
        }

        /// <summary>
        /// Re-reading the configuration happens only when the address changes. Assigning the same
        /// address twice does nothing, even if the group state changed since then.
        /// </summary>
        public void Assign(string ipAddress)
        {
            if (_lastIPAddress == ipAddress)
                return;

            _lastIPAddress = ipAddress;
            Transform();
        }

        /// <summary>
        /// Replaces the energy captions set in the designer with the unit strings for the chosen
        /// energy unit. The energy values themselves arrive unformatted through their bindings.
        /// </summary>
        public void RenewEnergyUnit(EnergyUnit energyUnit)
        {
            var active = energyUnit.ToDisplayStringForEnergyActive();
            var reactive = energyUnit.ToDisplayStringForEnergyReactive();
            var apparent = energyUnit.ToDisplayStringForEnergyApparent();

            uqPE.Text = $"Active Energy [{active}]";
            uqQE.Text = $"Reactive Energy [{reactive}]";
            uqSE.Text = $"Apparent Energy [{apparent}]";
        }

        public void Transform()
        {
            // Authority level Zero hides the whole quick panel, and only the Developer level also
            // shows the CSV record panel.
            var b = UserAuthority.Level != AuthorityLevel.Zero;
            var bDeveloper = UserAuthority.Level == AuthorityLevel.Developer;

            pQuick.Enabled = pQuick.Visible = b;
            pQuick2nd.Enabled = pQuick2nd.Visible = bDeveloper;

            if (_groupID == null)
            {
                // Ungrouped subunit: all three settings are editable. The full three-phase config
                // is read for SubunitID from the assigned address.
                usPhaseOrder.Visible = cboPhaseOrder.Visible = true;
                usModeAndPhase.Visible = cboModeAndPhase.Visible = true;

                WatchableHandler.From(DaldadexType.A2300, 0).Refresh<ConfigCT3P>(new List<string> { _lastIPAddress },
                    d => ((A2300Device)d).GetConfigCT3P(SubunitID),
                    (ts, data) =>
                    {
                        // Returns when data is null or holds only null entries. For null data,
                        // data?.Any gives null, negating it gives null, and ?? true makes the
                        // check return.
                        if (!data?.Any(f => f != null) ?? true)
                            return;

                        var item = data?.Where(f => f != null).FirstOrDefault();

                        // Each field is set together with its combo box so that the Apply button
                        // sends what is shown, even if no Validated event has fired yet.
                        cboCurrentDirection.SelectedValue = _currentDirection = item.CurrentDirection;
                        cboPhaseOrder.SelectedValue = _phaseOrder = item.PhaseOrder;
                        cboModeAndPhase.SelectedValue = _modeAndPhase = item.ModeAndPhase;
                    }, true);
            }
            else
            {
                // Grouped subunit: only current direction can be edited. It is read from the
                // single-phase config of the first group member, on the assumption that the group
                // shares one direction.
                usPhaseOrder.Visible = cboPhaseOrder.Visible = false;
                usModeAndPhase.Visible = cboModeAndPhase.Visible = false;

                WatchableHandler.From(DaldadexType.A2300, 0).Refresh<ConfigCT1P>(new List<string> { _lastIPAddress },
                    d =>
                    {
                        // With no member list known, the read delegate returns null and the result
                        // callback then finds no data and changes nothing.
                        if (_groupUnits == null || _groupUnits.Length == 0)
                            return null;

                        var client = (A2300Device)d;
                        var unitId = _groupUnits.First();

                        return client.GetConfigCT1P(unitId);
                    },
                    (ts, data) =>
                    {
                        var flag = data?.Any(f => f != null) ?? false;

                        if (!flag)
                            return;

                        var item = data.First(f => f != null);

                        cboCurrentDirection.SelectedValue = _currentDirection = item.CurrentDirection;
                    }, true);
            }
        }

        /// <summary>
        /// Closing only hides the control; nothing is disposed and any recording keeps running.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        private void BtnQuick_Click(object sender, EventArgs e)
        {
            if (_groupID == null)
            {
                // Read-modify-write: setup and control are unlocked first, the current config is
                // fetched, and only the three chosen fields are overwritten. All other config
                // fields go back to the device unchanged.
                WatchableHandler.From(DaldadexType.A2300, 0).Apply(new List<string> { _lastIPAddress },
                    d =>
                    {
                        var client = (A2300Device)d;

                        client.UnlockSetup();
                        client.UnlockControl();

                        var item = client.GetConfigCT3P(SubunitID);

                        item.CurrentDirection = _currentDirection;
                        item.PhaseOrder = _phaseOrder;
                        item.ModeAndPhase = _modeAndPhase;

                        client.UpdateCT3PConfig(item);
                    });
            }
            else
            {
                // Grouped case: every member unit gets the same current direction. If the member
                // list is empty, nothing is unlocked or written.
                WatchableHandler.From(DaldadexType.A2300, 0).Apply(new List<string> { _lastIPAddress },
                    d =>
                    {
                        if (_groupUnits == null || _groupUnits.Length == 0)
                            return;

                        var client = (A2300Device)d;

                        client.UnlockSetup();
                        client.UnlockControl();

                        foreach (var unitID in _groupUnits)
                        {
                            var item = client.GetConfigCT1P(unitID);

                            item.CurrentDirection = _currentDirection;

                            client.UpdateCT1PConfig(item);
                        }
                    });
            }
        }

        private void CboCurrentDirection_Validated(object sender, EventArgs e)
        {
            // A selection that is not a CurrentDirection falls back to ToLeft, the same value the
            // field starts with.
            _currentDirection = (cboCurrentDirection.SelectedValue as CurrentDirection?).GetValueOrDefault(CurrentDirection.ToLeft);
        }

        private void CboPhaseOrder_Validated(object sender, EventArgs e)
        {
            // A selection that is not a PhaseOrderCT3P falls back to ABC, matching the field's
            // initial value.
            _phaseOrder = (cboPhaseOrder.SelectedValue as PhaseOrderCT3P?).GetValueOrDefault(PhaseOrderCT3P.ABC);
        }

        private void CboModeAndPhase_Validated(object sender, EventArgs e)
        {
            // Unlike the other two handlers, the fallback here is the enum's default value rather
            // than the field's initial Mode_3Load.
            _modeAndPhase = (cboModeAndPhase.SelectedValue as ModeAndPhaseCT3P?).GetValueOrDefault();
        }

        private void BtnRecord_Click(object sender, EventArgs e)
        {
            sfd.Filter = "CSV (Comma delimited)|*.csv";
            // Cancelling the dialog leaves any current recording and the buttons unchanged.
            if (sfd.ShowDialog() != DialogResult.OK)
                return;

            lock (_syncObject)
            {
                // A second click while a stream is open does nothing. The button is also disabled
                // during recording.
                if (_stream == null)
                {
                    // FileMode.Create overwrites an existing file. FileShare.Read lets other
                    // programs read the log while it is still being written.
                    var r = AResult.Try(() => new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read));
                    if (!r.IsValid || r.Data == null)
                    {
                        // If the chosen file cannot be opened, one retry uses a random suffix in
                        // the same folder. For example, log.csv becomes log_<8 random chars>.csv.
                        // sfd.FileName is updated so the label and the Explorer jump show the file
                        // that was actually created.
                        r = AResult.Try(() =>
                        {
                            var extension = Path.GetExtension(sfd.FileName);
                            var name = Path.GetFileNameWithoutExtension(sfd.FileName);
                            var folder = Path.GetDirectoryName(sfd.FileName);
                            var rand = Path.GetFileNameWithoutExtension(Path.GetRandomFileName());

                            sfd.FileName = Path.Combine(folder, string.Format("{0}_{1}{2}", name, rand, extension));

                            return new FileStream(sfd.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
                        });
                    }

                    // Both attempts failed, so nothing is recorded and the buttons are left as
                    // they were.
                    if (!r.IsValid || r.Data == null)
                    {
                        MessageBox2.Show(MessageInvalidPath, CaptionInvalidPath, MessageBoxButtons.OK);
                        return;
                    }

                    _stream = r.Data;

                    // Writing the header here, while the stream position is zero, puts the single
                    // UTF-8 preamble at the start of the file. The writer is not disposed, so the
                    // stream stays open for Apply.
                    var sw = new StreamWriter(_stream, Encoding.UTF8);
                    sw.WriteLine(MakeHeader());
                    sw.Flush();

                    btnRecord.Enabled = false;
                    btnRecordStop.Enabled = true;
                    usRecordPath.Text = Path.GetFileName(sfd.FileName);
                    usRecordPath.Visible = true;
                }
            }
        }

        /// <summary>
        /// The UI is reset before the stream is closed. After a Stop, Apply sees a null stream and
        /// writes no more rows.
        /// </summary>
        private void BtnRecordStop_Click(object sender, EventArgs e)
        {
            usRecordPath.Text = string.Empty;
            usRecordPath.Visible = false;
            btnRecordStop.Enabled = false;
            btnRecord.Enabled = true;

            if (_stream != null)
            {
                lock (_syncObject)
                {
                    if (_stream != null)
                    {
                        _stream.Dispose();
                        _stream = null;
                    }
                }
            }

            // Opens Explorer with the log file selected. Before any recording, sfd.FileName is
            // empty and File.Exists is false, so nothing opens.
            if (File.Exists(sfd.FileName))
            {
                string argument = string.Format("/select, \"{0}\"", sfd.FileName);
                System.Diagnostics.Process.Start("explorer.exe", argument);
            }
        }

        /// <summary>
        /// Column titles for the CSV. There are 44 of them, in the same order as the values in
        /// MakeRow. Adding or moving a column here requires the same change there. TDD, phasor,
        /// unbalance, power factor and demand values are shown on screen but not logged.
        /// </summary>
        private static string MakeHeader()
        {
            var collection = new List<object>
            {
                "Index", "Aggregation",
                "StartUtc", "EndUtc",
                "I A", "I B", "I C", "I Average",
                "IFund A", "IFund B", "IFund C", "IFund Average",
                "I THD A", "I THD B", "I THD C",
                "Crest A", "Crest B", "Crest C",
                "K A", "K B", "K C",
                "P A", "P B", "P C", "P Total",
                "Q A", "Q B", "Q C", "Q Total",
                "S A", "S B", "S C", "S Total",
                "E(P) Rec", "E(P) Del", "E(P) Sum", "E(P) Net",
                "E(Q) Rec", "E(Q) Del", "E(Q) Sum", "E(Q) Net",
                "E(S)",
                "I Residual", "I Leakage"
            };

            return string.Join(",", collection);
        }

        /// <summary>
        /// Builds one CSV line from a frame. The two timestamps are wrapped in single quotes with
        /// millisecond precision. string.Join calls ToString on every other value, so numbers
        /// follow the current culture's format.
        /// </summary>
        private static string MakeRow(MeasuredDataCT3P result)
        {
            var collection = new List<object>
            {
                result.Info.MeasuredDataIndex, result.Info.AggregationSelection,
                string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.StartFrameUtc),
                string.Format("'{0:yyyy-MM-dd HH:mm:ss.fff}'", result.Info.EndFrameUtc),
                result.Current_A, result.Current_B, result.Current_C, result.Current_Average,
                result.Fundamental_Current_A, result.Fundamental_Current_B, result.Fundamental_Current_C, result.Fundamental_Current_Average,
                result.Current_THD_A, result.Current_THD_B, result.Current_THD_C,
                result.Crest_Factor_A, result.Crest_Factor_B, result.Crest_Factor_C,
                result.K_Factor_A, result.K_Factor_B, result.K_Factor_C,
                result.KW_A, result.KW_B, result.KW_C, result.KW_Total,
                result.KVAR_A, result.KVAR_B, result.KVAR_C, result.KVAR_Total,
                result.KVA_A, result.KVA_B, result.KVA_C, result.KVA_Total,
                result.KWh_Received, result.KWh_Delivered, result.KWh_Sum, result.KWh_Net,
                result.KVARh_Received, result.KVARh_Delivered, result.KVARh_Sum, result.KVARh_Net,
                result.KVAh,
                result.Zero_Sequence_Component_Current, result.ZCT_Current
            };

            return string.Join(",", collection);
        }
    }
}
