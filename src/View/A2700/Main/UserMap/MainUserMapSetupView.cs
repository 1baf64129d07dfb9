using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Excel.A2700;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main.UserMap;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2700.Main.UserMap {
    /// <summary>
    /// View class for User Defined Map Setup.
    /// </summary>
    [ToolboxItem(false)]
    public partial class MainUserMapSetupView : UserControl, IPollable {
        /// <summary>
        /// Object used to lock read/write transaction.
        /// </summary>
        private readonly object _syncObject = new object();

        /// <summary>
        /// The Information watch object to access Modbus.
        /// </summary>
        private MainUserMapSetupWatch _info = new MainUserMapSetupWatch();
        /// <summary>
        /// This title is used when the workbook cannot be turned into a map, and ERROR_TRANSFER
        /// when the unit reports a file operation error.
        /// </summary>
        private const string ERROR_OPEN = "File Open Error";
        private const string ERROR_TRANSFER = "File Transfer Error";

        /// <summary>
        /// Use this counter to verify that the read modbus function is running.
        /// </summary>
        private int _count;

        private string _ipAddress;
        private bool _isUserDisposable;

        /// <summary>
        /// Gets or sets the watch object containing information about the User Defined Map Setup that
        /// will be displayed in this control.
        /// </summary>
        public MainUserMapSetupWatch ViewSource {
            // The bindings are made once in the constructor against the object held at that time.
            // An object assigned here later is not bound by this control.
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// True if the person using the application has the authority to close this page, false otherwise.
        /// </summary>
        public bool IsUserDisposable {
            get { return _isUserDisposable; }
            set {
                // The close button's visibility always matches this flag.
                _isUserDisposable = value;
                // Displays the close button.
                ubClose.Visible = value;
            }
        }

        /// <summary>
        /// Constructor for User Defined Map Setup View class.
        /// </summary>
        public MainUserMapSetupView() {
            InitializeComponent();
            InitializeBinding();
        }

        /// <summary>
        /// Initializes the bindings used by all A2700 user defined map setup.
        /// </summary>
        protected void InitializeBinding() {
            // Each map item is bound three times: its Parameter to the text box text, its
            // BackColor to the label, and its BackColor to the text box. The register group uses
            // boxes 1–6 and labels 1–6, and the coil group uses boxes 7–12 and labels 7–12, in the
            // same item order.
            BizBinding.AddBindingsAlter(this.userTextBox1, this._info.MapRegisterValidity, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox2, this._info.MapRegisterCount, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox3, this._info.MapRegisterVersion, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox4, this._info.MapRegisterPage, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox5, this._info.MapRegisterLength, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox6, this._info.MapRegisterAddress, c => c.Text, i => i.Parameter);

            BizBinding.AddBindingsAlter(this.userLabel1, this._info.MapRegisterValidity, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel2, this._info.MapRegisterCount, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel3, this._info.MapRegisterVersion, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel4, this._info.MapRegisterPage, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel5, this._info.MapRegisterLength, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel6, this._info.MapRegisterAddress, c => c.BackColor, i => i.BackColor, null, true);

            BizBinding.AddBindingsAlter(this.userTextBox1, this._info.MapRegisterValidity, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox2, this._info.MapRegisterCount, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox3, this._info.MapRegisterVersion, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox4, this._info.MapRegisterPage, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox5, this._info.MapRegisterLength, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox6, this._info.MapRegisterAddress, c => c.BackColor, i => i.BackColor);

            BizBinding.AddBindingsAlter(this.userTextBox7, this._info.MapCoilValidity, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox8, this._info.MapCoilCount, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox9, this._info.MapCoilVersion, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox10, this._info.MapCoilPage, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox11, this._info.MapCoilLength, c => c.Text, i => i.Parameter);
            BizBinding.AddBindingsAlter(this.userTextBox12, this._info.MapCoilAddress, c => c.Text, i => i.Parameter);

            BizBinding.AddBindingsAlter(this.userLabel7, this._info.MapCoilValidity, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel8, this._info.MapCoilCount, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel9, this._info.MapCoilVersion, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel10, this._info.MapCoilPage, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel11, this._info.MapCoilLength, c => c.BackColor, i => i.BackColor, null, true);
            BizBinding.AddBindingsAlter(this.userLabel12, this._info.MapCoilAddress, c => c.BackColor, i => i.BackColor, null, true);

            BizBinding.AddBindingsAlter(this.userTextBox7, this._info.MapCoilValidity, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox8, this._info.MapCoilCount, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox9, this._info.MapCoilVersion, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox10, this._info.MapCoilPage, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox11, this._info.MapCoilLength, c => c.BackColor, i => i.BackColor);
            BizBinding.AddBindingsAlter(this.userTextBox12, this._info.MapCoilAddress, c => c.BackColor, i => i.BackColor);
        }

        /// <summary>
        /// Obtains the new IP address and returns true if a change was made.
        /// </summary>
        /// <param name="singleAddress">The new IP address.</param>
        /// <param name="addressList">[Not Used] The list of all IP addresses in the system.</param>
        /// <returns>True if the new and old IP address is not same, false if it is the same.</returns>
        public bool AssignMany(string singleAddress, List<string> addressList) {
            // A null address matched against a null address also counts as unchanged. A null
            // address is shown as empty text.
            if (this._ipAddress == singleAddress) {
                return false;
            }

            // Every refresh, import and export targets this address. It stays null until the first
            // call here with a non-null value.
            this._ipAddress = singleAddress;
            this.usCurrIPAddr.Text = singleAddress ?? string.Empty;
            return true;
        }

        /// <summary>
        /// Applies changes to all addresses.
        /// </summary>
        /// <param name="ipAddrApply">Unused.</param>
        public void ApplyMany(List<string> ipAddrApply = null) {}

        /// <summary>
        /// Determines if the data showing in the last view is different than the current settings.
        /// </summary>
        public void CompareMany() {}

        /// <summary>
        /// Reads the modbus map from the connected control unit and updates the bindings to display the
        /// data in the view.
        /// </summary>
        public void RefreshMany() {
            // This is a one-element list holding only the current address, even though the handler
            // accepts several addresses.
            List<string> singleAddress = new List<string> {
                this._ipAddress
            };
            // RunSynchronously runs the task on the calling thread, so the button and icon change
            // before the read starts.
            lock(this._syncObject) {
                // Disables the refresh button and turns on the "loading" display.
                new Task(() => {
                    // The refresh button stays disabled until the callback re-enables it. Import
                    // and export only show the loading icon and leave this button enabled.
                    this.usReset.Enabled = false;
                    this.userLoading.Visible = true;
                }).RunSynchronously();

                // Reads the modbus map from the control unit and updates the bindings to display the data
                // in the
                // view.
                WatchableHandler
                    .From(AccuraType.A2700)
                    .Refresh(singleAddress, this._info, GetLambda, (ts) => {
                        // The counter is shared with import and export, so the # numbers all
                        // actions together. For example, a third action taking 151.6 ms shows
                        // "Refresh | #3 | <time> | 152 ms", because f0 rounds the milliseconds.
                        this.usBottom.Text = string.Format("Refresh | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.usReset.Enabled = true;
                        this.usReset.Focus();
                        this.userLoading.Visible = false;
                    });
            }
        }

        /// <summary>
        /// Converts the file operation error code into a human-readable message.
        /// </summary>
        /// <param name="error">STUFF reference to the error to convert.</param>
        /// <returns>The string representation of the error.</returns>
        private static string GetMessage(UserFileOperationError? error) {
            // No error value gives an empty message rather than the unknown-error text.
            if(!error.HasValue) {
                return string.Empty;
            }

            switch(error) {
                case UserFileOperationError.WriteError:
                    return "An error occurred while writing the file.";
                case UserFileOperationError.ReadError:
                    return "An error occurred while reading the file.";
                case UserFileOperationError.Timeout:
                    return "A timeout error occurred while transferring the file.";
                case UserFileOperationError.CrcError:
                    return "A CRC error occurred while transferring the file.";
                // UserFileOperationError.None and any value not listed here also end up with this
                // text.
                default:
                    return "Unable to process with unknown error.";
            }
        }

        /// <summary>
        /// Converts the result of a user defined map excel import into a human-readable message.
        /// </summary>
        /// <param name="result">The excel operation error to convert.</param>
        /// <returns>The string representation of the error.</returns>
        private static string GetMessage(ResultType result) {
            switch(result) {
                case ResultType.InvalidFile:
                    return "Program cannot open the file because the file format is not valid.";
                case ResultType.InvalidSheet:
                    return "Program cannot find the sheet for user-defined modbus map in the excel file";
                case ResultType.InvalidCode:
                    return "The validation code does not match.";
                case ResultType.InvalidMapPage:
                    return "The map page is out of range values.";
                // ResultType.Successful and any value not listed here also end up with this text.
                default:
                    return "Unable to process with unknown error.";
            }
        }

        /// <summary>
        /// Lambda expression to read the user defined map from the control unit.
        /// </summary>
        /// <param name="d">The client to use to read the user defined map.</param>
        /// <returns>The user defined map read from the control unit.</returns>
        private StuffMainUserMapInfo GetLambda(ModbusTcpClient d) { return new A2700UserMap(d).GetMainUserMapInfo(); }

        /// <summary>
        /// Imports a user created map from an excel file, converts it to a usable STUFF map, and uploads it to
        /// the control unit.
        /// </summary>
        /// <param name="fileType">The file type to import</param>
        /// <param name="desc">An arbitrary description shown in the status bar for this transaction</param>
        private void ImportXlsxAsync(UserFileType fileType, string desc) {
            // Shows the file open dialog, and if the user cancels, leaves the function.
            if(this.ofdExcel.ShowDialog() != DialogResult.OK) {
                return;
            }

            // Generates a proper STUFF map to upload to the control unit.
            string sourceFile = this.ofdExcel.FileName;
            string contents;
            // The workbook is fully converted before anything is sent. On any result other than
            // Successful the method returns before the loading icon appears or the lock is taken.
            ResultType excelResult = ImporterUserMap.MakeMapFile(sourceFile, fileType, out contents);

            if(excelResult != ResultType.Successful) {
                string message = GetMessage(excelResult) ?? string.Empty;
                MessageBox2.Show(message, ERROR_OPEN, MessageBoxButtons.OK);
                return;
            }

            List<string> singleAddress = new List<string> {
                this._ipAddress
            };
            // Uploads and refreshes share one lock, so neither starts while the other holds it on
            // another thread.
            lock(this._syncObject) {
                // Turns on the "loading" icon and uploads the user-defined map.
                new Task(() => this.userLoading.Visible = true).RunSynchronously();
                WatchableHandler
                    .From(AccuraType.A2700)
                    .Refresh(singleAddress, (ModbusTcpClient d) => {
                          A2700UserMap u = (A2700UserMap)d;
                          u.UnlockSetup();
                          u.UnlockControl();
                          return u.WriteFile(fileType, true, contents);
                      }, (ts, result) => {
                        // This uses the same format and counter as the refresh line, with the
                        // caller's description in the first field.
                        this.usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", desc, ++this._count, DateTime.Now, ts.TotalMilliseconds);
                        this.userLoading.Visible = false;
                        // A null or empty result ends here without a message box or a refresh. The
                        // status line and loading icon have already been reset above.
                        if((null == result) || (result.Count <= 0)) {
                            return;
                        }

                        StuffMainUserMapFileResult error = result.First();
                        // A null entry counts as a failure. GetMessage then returns an empty
                        // string, so the box shows only the title.
                        if((null == error) || (error.OperationError != UserFileOperationError.None)) {
                            MessageBox2.Show(GetMessage(error?.OperationError) ?? string.Empty, ERROR_TRANSFER, MessageBoxButtons.OK);
                        }

                        // The map is read again after every upload that returns a result, failed
                        // or not, so the panel shows what the unit holds now. This call takes the
                        // same lock again. If the callback runs on the thread that still holds it,
                        // the lock re-enters instead of blocking, because C# locks are reentrant
                        // on one thread.
                        RefreshMany();
                    });
            }
        }

        /// <summary>
        /// Downloads a user-defined map to a text file which can then be edited in the excel file for user-defined
        /// maps.
        /// </summary>
        /// <param name="fileType">The type of user-defined map to download to computer</param>
        /// <param name="desc">A description shown in the status bar for this transaction</param>
        private void ExportTxtAsync(UserFileType fileType, string desc) {
            // Open a file save dialog to ask where to save the file on the PC.
            if(this.sfd.ShowDialog() != DialogResult.OK) {
                return;
            }

            // The dialogs run before the lock is taken, so the lock is never held while the user
            // picks a file.
            string sourceFile = this.sfd.FileName;
            List<string> singleAddress = new List<string> {
                this._ipAddress
            };
            lock(this._syncObject) {
                // Turns on the "loading" icon and reads the user-defined map from the control unit.
                new Task(() => this.userLoading.Visible = true).RunSynchronously();
                WatchableHandler
                    .From(AccuraType.A2700)
                    .Refresh(singleAddress, (ModbusTcpClient d) => {
                          A2700UserMap u = (A2700UserMap)d;
                          u.UnlockSetup();
                          u.UnlockControl();
                          // The contents are used only when OperationError is None.
                          StuffMainUserMapFileResult fileResult = u.ReadFile(fileType, true, out string contents);
                          return Tuple.Create(contents, fileResult);
                      },
                             (ts, result) => {
                            this.usBottom.Text = string.Format("{0} | #{1} | {2:HH:mm:ss} | {3:f0} ms", desc, ++this._count, DateTime.Now,
                                                             ts.TotalMilliseconds);
                            this.userLoading.Visible = false;
                            if((null == result) || (result.Count <= 0)) {
                                return;
                            }

                            Tuple<string, StuffMainUserMapFileResult> value = result.First();
                            // If the entry is null, the lifted comparison is false, so a missing
                            // entry goes to the error branch rather than writing a file.
                            if(value?.Item2.OperationError == UserFileOperationError.None) {
                                // The file is written only after a successful read, so a failed
                                // read leaves any existing file at that path as it was. The ASCII
                                // encoding turns each non-ASCII character into '?'.
                                File.WriteAllText(sourceFile, value.Item1, Encoding.ASCII);
                            } else {
                                MessageBox2.Show(GetMessage(value?.Item2.OperationError), ERROR_TRANSFER, MessageBoxButtons.OK);
                            }
                        });
            }
        }

        /// <summary>
        /// Event method used to read the new user-defined map from the control unit.
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void UsReset_Click(object sender, EventArgs e) { this.RefreshMany(); }

        /// <summary>
        /// Event method called when the close button is clicked.
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void UbClose_Click(object sender, EventArgs e) {
            // The page closes only when its direct parent is a Panel. Under any other parent the
            // click does nothing.
            Panel parent = this.Parent as Panel;
            if(parent == null) {
                return;
            }

            // Removal and disposal happen under the same lock as the Modbus actions, so they wait
            // for any action that holds it.
            lock(this._syncObject) {
                parent.Controls.Remove(this);
                this.Dispose();
            }
        }

        /// <summary>
        /// Event method called when the Import User Defined Map (Register) button is clicked.
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void UsImportRegister_Click(object sender, EventArgs e) {
            this.ImportXlsxAsync(UserFileType.Register, "Import Map (Register)");
        }

        /// <summary>
        /// Event method called when the Export User Defined Map (Register) button is clicked.
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void UsExportRegister_Click(object sender, EventArgs e) {
            this.ExportTxtAsync(UserFileType.Register, "Export Map (Register)");
        }

        /// <summary>
        /// Event method called when the Import User Defined Map (Coil) button is clicked.
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void UsImportCoil_Click(object sender, EventArgs e) {
            this.ImportXlsxAsync(UserFileType.Coil, "Import Map (Coil)");
        }

        /// <summary>
        /// Event method called when the Export User Defined Map (Coil) button is clicked.
        /// </summary>
        /// <param name="sender">Unused.</param>
        /// <param name="e">Unused.</param>
        private void UsExportCoil_Click(object sender, EventArgs e) {
            this.ExportTxtAsync(UserFileType.Coil, "Export Map (Coil)");
        }
    }
}
