/*
 * A WinForms control that edits a description record (name, location, user area, install year,
 * month and day) and applies it to a list of A2700 units chosen by IP address. InitializeBinding
 * ties the text boxes and labels to the parts of the shared watch object _info. AssignMany stores
 * the target address list. Apply, Refresh and Compare each pass that list, _info and the
 * GetLambda/SetLambda delegates to WatchableHandler. Each operation takes _syncObject, disables
 * its button and shows the spinner, then restores both and writes a timing line to usBottom in its
 * completion callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Setup
{
    [ToolboxItem(false)]
    public class MainDescSetupView : UserControl, IPollable
    {
        /// <summary>
        /// Incremented by every Apply, Refresh or Compare callback and shown as "#n" in the status
        /// line.
        /// </summary>
        private int _count;
        private bool _isUserDisposable = false;

        private readonly object _syncObject = new object();
        private MainDescSetupWatch _info = new MainDescSetupWatch();
        /// <summary>
        /// Address list from the last AssignMany call; it starts empty, so operations run before
        /// any assignment pass an empty list.
        /// </summary>
        private List<string> _lastIPAddress = new List<string>();

        #region Public_Properties

        public MainDescSetupWatch ViewSource
        {
            get => _info;
            set => _info = value;
        }

        #endregion

        #region Constructors

        public MainDescSetupView()
        {
            InitializeComponent();
            InitializeBinding();
        }

        #endregion

        #region Public_Properties

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer creates hidden.
        /// </summary>
        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        #endregion

        #region BizBinding

        /// <summary>
        /// Every text box gets the same two expressions: Text is bound to the item's Parameter
        /// (convertible, no tooltip) and BackColor to the item's BackColor. The date boxes also get
        /// a ushort provider with an inclusive range, e.g. month 0..12.
        /// </summary>
        protected void InitializeBinding()
        {
            var formatExpressions = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, isConvertible: true, useTooltip: false),
                new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor),
            };

            BizBinding.AddBindings<UserTextBox>(utbMccName, _info.MccName, formatExpressions);
            BizBinding.AddBindings<UserTextBox>(utbLocation, _info.Location, formatExpressions);
            BizBinding.AddBindings<UserTextBox>(utbUserArea, _info.UserArea, formatExpressions);
            BizBinding.AddBindings<UserTextBox>(utbYear, _info.Year, formatExpressions, new ProviderUshort(0, 9999));
            BizBinding.AddBindings<UserTextBox>(utbMonth, _info.Month, formatExpressions, new ProviderUshort(0, 12));
            BizBinding.AddBindings<UserTextBox>(utbDay, _info.Day, formatExpressions, new ProviderUshort(0, 31));

            BizBinding.AddBindings<UserLabel>(usMccName, _info.MccName, _Constants.ExprLabel, isReferenceControl: true);
            BizBinding.AddBindings<UserLabel>(usLocation, _info.Location, _Constants.ExprLabel, isReferenceControl: true);
            BizBinding.AddBindings<UserLabel>(usUserArea, _info.UserArea, _Constants.ExprLabel, isReferenceControl: true);
            // The three date labels share the alias taken from usInstallDate's text ("Install"),
            // so all of them are reported under that one caption.
            BizBinding.AddBindings<UserLabel>(usYear, _info.Year, _Constants.ExprLabel, isReferenceControl: true, alias: usInstallDate.Text);
            BizBinding.AddBindings<UserLabel>(usMonth, _info.Month, _Constants.ExprLabel, isReferenceControl: true, alias: usInstallDate.Text);
            BizBinding.AddBindings<UserLabel>(usDay, _info.Day, _Constants.ExprLabel, isReferenceControl: true, alias: usInstallDate.Text);


        }

        #endregion

        #region IDataSet

        /// <summary>
        /// Returns false and keeps the stored list when the new list matches it element by element
        /// in the same order. Otherwise it stores a copy, so later changes to the caller's list
        /// have no effect. The match is order-sensitive: [a,b] followed by [b,a] returns true.
        /// </summary>
        public bool AssignMany(string singleAddress, List<string> addressList)
        {
            if (_lastIPAddress.SequenceEqual(addressList))
                return false;

            _lastIPAddress = new List<string>(addressList);
            return true;
        }

        /// <summary>
        /// With no argument, applies to every stored address; the retry path passes only the
        /// addresses that failed.
        /// </summary>
        public void ApplyMany(List<string> ipAddrApply = null)
        {
            lock (_syncObject)
            {
                var appliedAddress = ipAddrApply ?? _lastIPAddress;
                // True when some stored address is missing from appliedAddress, i.e. this is a
                // subset retry. For stored [a,b,c] and retry [b], Except yields [a,c], so the
                // value is true; for a full apply, Except is empty, so it is false.
                var hasChanged = _lastIPAddress.Except(appliedAddress).Any();

                // RunSynchronously executes the action on the current thread before returning, so
                // the button is disabled and the spinner shown before the handler call starts.
                new Task(() =>
                {
                    usApply.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700).ApplyChanges(appliedAddress, _info, GetLambda, SetLambda, hasChanged, (ts, result, isChanged) =>
                {
                    // Elapsed time is formatted with f0, i.e. rounded to whole milliseconds.
                    usBottom.Text = $"Apply | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usApply.Enabled = true;
                    usApply.Focus();
                    userLoading.Visible = false;

                    // When the handler reports no change, only the UI is restored: there is no
                    // retry prompt and no refresh.
                    if (!isChanged) return;

                    // If any unit failed, the user may retry. Yes calls ApplyMany again with just
                    // the failed addresses; the lock is re-entrant on the same thread. Any other
                    // answer re-reads every stored address.
                    if (result.Fail.Count > 0)
                    {
                        var form = new FormPopupBox() { Ctrl = new PanelRetryAlter() { BatchResult = result }, StartPosition = FormStartPosition.CenterParent };
                        if (form.ShowDialog() == DialogResult.Yes)
                        {
                            ApplyMany(result.Fail);
                        }
                        else
                        {
                            WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, _info, GetLambda);
                        }
                    }
                    else
                    {
                        // After a fully successful apply, the values are read back from all stored
                        // addresses, not just the applied ones.
                        WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, _info, GetLambda);
                    }


                }, WatchableDiffType.Changed);
            }
        }

        public void RefreshMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    usReset.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700).Refresh(_lastIPAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = $"Refresh | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    usReset.Enabled = true;
                    usReset.Focus();
                    userLoading.Visible = false;
                });
            }
        }

        /// <summary>
        /// Same pattern as RefreshMany, but calls Compare and passes the header text as an extra
        /// argument.
        /// </summary>
        public void CompareMany()
        {
            lock (_syncObject)
            {
                new Task(() =>
                {
                    ubCompare.Enabled = false;
                    userLoading.Visible = true;
                }).RunSynchronously();

                WatchableHandler.From(AccuraType.A2700).Compare(_lastIPAddress, _info, GetLambda, ts =>
                {
                    usBottom.Text = $"Compare | #{++_count} | {DateTime.Now:HH:mm:ss} | {ts.TotalMilliseconds:f0} ms";

                    ubCompare.Enabled = true;
                    ubCompare.Focus();
                    userLoading.Visible = false;
                }, usTop.Text);
            }
        }

        /// <summary>
        /// Builds an A2700Main around the client and reads the description setup from it.
        /// </summary>
        private StuffMainDescSetup GetLambda(ModbusTcpClient d)
        {
            return new A2700Main(d).GetMainDescSetup();
        }

        /// <summary>
        /// The cast requires the client to already be an A2700Main; any other client type throws
        /// InvalidCastException. Both unlock calls run before the write.
        /// </summary>
        private void SetLambda(ModbusTcpClient d, StuffMainDescSetup r)
        {
            var main = (A2700Main)d;
            main.UnlockControl();
            main.UnlockSetup();
            main.SetMainDescSetup(r);
        }

        #endregion

        #region ComponentMethod

        #region Buttons

        /// <summary>
        /// Apply proceeds only if the warning is answered Yes and the password check returns OK;
        /// otherwise nothing happens.
        /// </summary>
        private void UsApply_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(false) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;

            ApplyMany();
        }

        private void UsReset_Click(object sender, EventArgs e)
        {
            RefreshMany();
        }

        private void UbCompare_Click(object sender, EventArgs e)
        {
            CompareMany();
        }

        /// <summary>
        /// Closing only works when the control sits directly in a Panel; any other parent makes
        /// this a no-op. Removal and disposal happen under _syncObject, so they cannot interleave
        /// with an operation that is starting.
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

        #endregion

        #endregion

        #region Overriden_Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Auto_Generated_Codes

        /// <summary>
        /// No components are added by InitializeComponent, so this stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.usMccName = new LanvoNix.Presentation.UserLabel();
            this.usInstallDate = new LanvoNix.Presentation.UserLabel();
            this.usDay = new LanvoNix.Presentation.UserLabel();
            this.usMonth = new LanvoNix.Presentation.UserLabel();
            this.usYear = new LanvoNix.Presentation.UserLabel();
            this.utbDay = new LanvoNix.Presentation.UserTextBox();
            this.utbMonth = new LanvoNix.Presentation.UserTextBox();
            this.utbYear = new LanvoNix.Presentation.UserTextBox();
            this.utbUserArea = new LanvoNix.Presentation.UserTextBox();
            this.utbLocation = new LanvoNix.Presentation.UserTextBox();
            this.usUserArea = new LanvoNix.Presentation.UserLabel();
            this.usLocation = new LanvoNix.Presentation.UserLabel();
            this.utbMccName = new LanvoNix.Presentation.UserTextBox();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usMccName
            // 
            this.usMccName.Alignment = System.Drawing.StringAlignment.Near;
            this.usMccName.AllowNarrowSetWidth = true;
            this.usMccName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMccName.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMccName.Location = new System.Drawing.Point(21, 67);
            this.usMccName.Margin = new System.Windows.Forms.Padding(0);
            this.usMccName.MaximumRatio = 0.95F;
            this.usMccName.Name = "usMccName";
            this.usMccName.Offset = new System.Drawing.Point(1, 0);
            this.usMccName.Size = new System.Drawing.Size(115, 22);
            this.usMccName.TabIndex = 5;
            this.usMccName.Text = "MCC Name";
            // 
            // usInstallDate
            // 
            this.usInstallDate.Alignment = System.Drawing.StringAlignment.Near;
            this.usInstallDate.AllowNarrowSetWidth = true;
            this.usInstallDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usInstallDate.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usInstallDate.Location = new System.Drawing.Point(21, 131);
            this.usInstallDate.Margin = new System.Windows.Forms.Padding(0);
            this.usInstallDate.MaximumRatio = 0.95F;
            this.usInstallDate.Name = "usInstallDate";
            this.usInstallDate.Offset = new System.Drawing.Point(1, 0);
            this.usInstallDate.Size = new System.Drawing.Size(115, 22);
            this.usInstallDate.TabIndex = 12;
            this.usInstallDate.Text = "Install";
            // 
            // usDay
            // 
            this.usDay.AllowNarrowSetWidth = true;
            this.usDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDay.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usDay.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usDay.Location = new System.Drawing.Point(282, 119);
            this.usDay.Margin = new System.Windows.Forms.Padding(0);
            this.usDay.Name = "usDay";
            this.usDay.Size = new System.Drawing.Size(70, 11);
            this.usDay.TabIndex = 11;
            this.usDay.Text = "Day";
            // 
            // usMonth
            // 
            this.usMonth.AllowNarrowSetWidth = true;
            this.usMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMonth.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usMonth.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usMonth.Location = new System.Drawing.Point(209, 119);
            this.usMonth.Margin = new System.Windows.Forms.Padding(0);
            this.usMonth.Name = "usMonth";
            this.usMonth.Size = new System.Drawing.Size(70, 11);
            this.usMonth.TabIndex = 10;
            this.usMonth.Text = "Month";
            // 
            // usYear
            // 
            this.usYear.AllowNarrowSetWidth = true;
            this.usYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usYear.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usYear.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usYear.Location = new System.Drawing.Point(136, 119);
            this.usYear.Margin = new System.Windows.Forms.Padding(0);
            this.usYear.Name = "usYear";
            this.usYear.Size = new System.Drawing.Size(70, 11);
            this.usYear.TabIndex = 9;
            this.usYear.Text = "Year";
            // 
            // utbDay
            // 
            this.utbDay.BackColor = System.Drawing.SystemColors.Window;
            this.utbDay.DefaultText = "";
            this.utbDay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDay.Location = new System.Drawing.Point(282, 131);
            this.utbDay.Margin = new System.Windows.Forms.Padding(0);
            this.utbDay.Name = "utbDay";
            this.utbDay.ReadOnly = false;
            this.utbDay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDay.Size = new System.Drawing.Size(70, 22);
            this.utbDay.TabIndex = 15;
            // 
            // utbMonth
            // 
            this.utbMonth.BackColor = System.Drawing.SystemColors.Window;
            this.utbMonth.DefaultText = "";
            this.utbMonth.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMonth.Location = new System.Drawing.Point(209, 131);
            this.utbMonth.Margin = new System.Windows.Forms.Padding(0);
            this.utbMonth.Name = "utbMonth";
            this.utbMonth.ReadOnly = false;
            this.utbMonth.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMonth.Size = new System.Drawing.Size(70, 22);
            this.utbMonth.TabIndex = 14;
            // 
            // utbYear
            // 
            this.utbYear.BackColor = System.Drawing.SystemColors.Window;
            this.utbYear.DefaultText = "";
            this.utbYear.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbYear.Location = new System.Drawing.Point(136, 131);
            this.utbYear.Margin = new System.Windows.Forms.Padding(0);
            this.utbYear.Name = "utbYear";
            this.utbYear.ReadOnly = false;
            this.utbYear.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbYear.Size = new System.Drawing.Size(70, 22);
            this.utbYear.TabIndex = 13;
            // 
            // utbUserArea
            // 
            this.utbUserArea.Alignment = System.Drawing.StringAlignment.Near;
            this.utbUserArea.BackColor = System.Drawing.SystemColors.Window;
            this.utbUserArea.DefaultText = "";
            this.utbUserArea.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbUserArea.Location = new System.Drawing.Point(136, 156);
            this.utbUserArea.Margin = new System.Windows.Forms.Padding(0);
            this.utbUserArea.Name = "utbUserArea";
            this.utbUserArea.ReadOnly = false;
            this.utbUserArea.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbUserArea.Size = new System.Drawing.Size(443, 22);
            this.utbUserArea.TabIndex = 17;
            // 
            // utbLocation
            // 
            this.utbLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.utbLocation.BackColor = System.Drawing.SystemColors.Window;
            this.utbLocation.DefaultText = "";
            this.utbLocation.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLocation.Location = new System.Drawing.Point(136, 92);
            this.utbLocation.Margin = new System.Windows.Forms.Padding(0);
            this.utbLocation.Name = "utbLocation";
            this.utbLocation.ReadOnly = false;
            this.utbLocation.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLocation.Size = new System.Drawing.Size(443, 22);
            this.utbLocation.TabIndex = 8;
            // 
            // usUserArea
            // 
            this.usUserArea.Alignment = System.Drawing.StringAlignment.Near;
            this.usUserArea.AllowNarrowSetWidth = true;
            this.usUserArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usUserArea.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usUserArea.Location = new System.Drawing.Point(21, 156);
            this.usUserArea.Margin = new System.Windows.Forms.Padding(0);
            this.usUserArea.MaximumRatio = 0.95F;
            this.usUserArea.Name = "usUserArea";
            this.usUserArea.Offset = new System.Drawing.Point(1, 0);
            this.usUserArea.Size = new System.Drawing.Size(115, 22);
            this.usUserArea.TabIndex = 16;
            this.usUserArea.Text = "Description";
            // 
            // usLocation
            // 
            this.usLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.usLocation.AllowNarrowSetWidth = true;
            this.usLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLocation.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usLocation.Location = new System.Drawing.Point(21, 92);
            this.usLocation.Margin = new System.Windows.Forms.Padding(0);
            this.usLocation.MaximumRatio = 0.95F;
            this.usLocation.Name = "usLocation";
            this.usLocation.Offset = new System.Drawing.Point(1, 0);
            this.usLocation.Size = new System.Drawing.Size(115, 22);
            this.usLocation.TabIndex = 7;
            this.usLocation.Text = "Location";
            // 
            // utbMccName
            // 
            this.utbMccName.Alignment = System.Drawing.StringAlignment.Near;
            this.utbMccName.BackColor = System.Drawing.SystemColors.Window;
            this.utbMccName.DefaultText = "";
            this.utbMccName.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMccName.Location = new System.Drawing.Point(136, 67);
            this.utbMccName.Margin = new System.Windows.Forms.Padding(0);
            this.utbMccName.Name = "utbMccName";
            this.utbMccName.ReadOnly = false;
            this.utbMccName.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMccName.Size = new System.Drawing.Size(443, 22);
            this.utbMccName.TabIndex = 6;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 153);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Description";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 173);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 173);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Description Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 197);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 18;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(452, 6);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 6);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(523, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // MainDescSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usMccName);
            this.Controls.Add(this.usInstallDate);
            this.Controls.Add(this.usDay);
            this.Controls.Add(this.usMonth);
            this.Controls.Add(this.usYear);
            this.Controls.Add(this.utbDay);
            this.Controls.Add(this.utbMonth);
            this.Controls.Add(this.utbYear);
            this.Controls.Add(this.utbUserArea);
            this.Controls.Add(this.utbLocation);
            this.Controls.Add(this.usUserArea);
            this.Controls.Add(this.usLocation);
            this.Controls.Add(this.utbMccName);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MainDescSetupView";
            this.Size = new System.Drawing.Size(600, 245);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        /// <summary>
        /// Shared status line that all three completion callbacks overwrite with the operation
        /// name, counter, time and duration.
        /// </summary>
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserTextBox utbMccName;
        private LanvoNix.Presentation.UserLabel usLocation;
        private LanvoNix.Presentation.UserTextBox utbLocation;
        private LanvoNix.Presentation.UserTextBox utbUserArea;
        private LanvoNix.Presentation.UserLabel usDay;
        private LanvoNix.Presentation.UserLabel usMonth;
        private LanvoNix.Presentation.UserLabel usYear;
        private LanvoNix.Presentation.UserTextBox utbDay;
        private LanvoNix.Presentation.UserTextBox utbMonth;
        private LanvoNix.Presentation.UserTextBox utbYear;
        private LanvoNix.Presentation.UserLabel usUserArea;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel usInstallDate;
        private LanvoNix.Presentation.UserLabel usMccName;

        #endregion
    }
}
