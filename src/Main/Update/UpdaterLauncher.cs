/*
 * Finds and launches an external updater executable for one product type, first writing a settings
 * XML file that tells it which layout page to open and which addresses or serial ports to use. Two
 * FileSystemWatchers track whether the executable exists in the startup folder or in a sibling
 * folder next to it, and they keep two flags current. They also raise Changed so a UI can refresh
 * Enabled. Execute resolves the path with the startup folder first, throttles repeat launches,
 * picks a TrySaveXml method by product type, saves, and then starts the process. Dispose stops the
 * watchers and releases any throttling wait.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

using LanvoNix.Modbus;
using LanvoNix.Util;
using System.IO.Ports;

namespace LanvoNix.Main.Update
{
    public class UpdaterLauncher : IDisposable
    {
        private const string FOLDER_UPDATER = @"AccuraUpdater";
        private const string NAME_UPDATER = @"AccuraUpdater.exe";

        /// <summary>
        /// Fixed at construction; it selects which TrySaveXml method Execute calls.
        /// </summary>
        private AccuraType _prodcutType = AccuraType.None;

        /// <summary>
        /// Watches the startup folder and is always created. _uWatcher2 watches the sibling updater
        /// folder and stays null when that folder did not exist at construction, so a folder
        /// created later is never watched.
        /// </summary>
        private FileSystemWatcher _uWatcher1;
        private FileSystemWatcher _uWatcher2;
        /// <summary>
        /// These flags mirror whether the executable is present in each location. They are set from
        /// File.Exists at construction, updated by watcher events, and both cleared by Execute when
        /// the resolved path is missing.
        /// </summary>
        private bool _isExist1 = false;
        private bool _isExist2 = false;
        private bool _isDisposed = false;
        // 프로세스를 실행하고 3초 동안 대기...
        // 너무 연속해서 실행하면 Accura Updater 가 비 정상 종료되는 문제가 있음.
        private AutoResetEvent _skipWait = new AutoResetEvent(false);
        /// <summary>
        /// Time of construction or of the last launch attempt that got past the dispose check.
        /// Execute compares against it, so even a first call made within three seconds of
        /// construction waits.
        /// </summary>
        private DateTime _dateTime;

        /// <summary>
        /// Raised from the watcher callbacks, which run on thread-pool threads because no
        /// SynchronizingObject is set, and from Execute on the caller's thread. Handlers that touch
        /// controls have to marshal to the UI thread.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Reflects the last known state, not a fresh disk check; Execute still verifies the file
        /// with File.Exists before using it.
        /// </summary>
        public bool Enabled
        {
            get { return _isExist1 || _isExist2; }
        }

        public UpdaterLauncher(AccuraType type)
        {
            _prodcutType = type;

            String sFilter = "*.exe";
            // A broad filter set, so creation, replace, rename and size changes all raise events.
            // Only Created, Deleted and Renamed are handled, and the *.exe filter plus the name
            // check in each handler narrow them to the updater.
            NotifyFilters filters = NotifyFilters.CreationTime | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.Attributes | NotifyFilters.Size | NotifyFilters.LastAccess | NotifyFilters.Security;
            // The sibling folder is FOLDER_UPDATER beside the startup folder; for a startup path
            // of C:\App\Bin the watched folder is C:\App joined with FOLDER_UPDATER.
            var pInfo = Directory.GetParent(Application.StartupPath);
            string folderPath = Path.Combine(pInfo.FullName, FOLDER_UPDATER);

            _uWatcher1 = new FileSystemWatcher(Application.StartupPath);
            _uWatcher1.NotifyFilter = filters;
            _uWatcher1.Filter = sFilter;

            _uWatcher1.Created += Watcher1_Created;
            _uWatcher1.Deleted += Watcher1_Deleted;
            _uWatcher1.Renamed += Watcher1_Renamed;

            // Events are enabled before the File.Exists check below. A file created before this
            // line is caught by the check, and one created after it is caught by the Created
            // handler.
            _uWatcher1.EnableRaisingEvents = true;

            String pgName = Path.Combine(Application.StartupPath, NAME_UPDATER);
            _isExist1 = File.Exists(pgName);

            if (Directory.Exists(folderPath))
            {
                _uWatcher2 = new FileSystemWatcher(folderPath);
                _uWatcher2.NotifyFilter = filters;
                _uWatcher2.Filter = sFilter;

                _uWatcher2.Created += Watcher2_Created;
                _uWatcher2.Deleted += Watcher2_Deleted;
                _uWatcher2.Renamed += Watcher2_Renamed;

                _uWatcher2.EnableRaisingEvents = true;

                String pgName2 = Path.Combine(folderPath, NAME_UPDATER);
                _isExist2 = File.Exists(pgName2);
            }
            _dateTime = DateTime.Now;
        }

        private void Watcher1_Created(object sender, FileSystemEventArgs e)
        {
            String sFilename = Path.GetFileName(e.FullPath);
            // String.Equals is ordinal and case-sensitive, so a file whose name differs only in
            // casing does not count as the updater. The other handlers apply the same rule.
            if (sFilename.Equals(NAME_UPDATER) == false) return;

            _isExist1 = true;

            UpdateState();
        }

        private void Watcher1_Deleted(object sender, FileSystemEventArgs e)
        {
            String sFilename = Path.GetFileName(e.FullPath);
            if (sFilename.Equals(NAME_UPDATER) == false) return;

            _isExist1 = false;

            UpdateState();
        }

        private void Watcher1_Renamed(object sender, RenamedEventArgs e)
        {
            String sFilename = Path.GetFileName(e.FullPath);
            String sOldName = Path.GetFileName(e.OldFullPath);

            // A rename onto the updater name sets the flag. The old name is checked only when the
            // new name differs, so renaming the updater to anything else clears it.
            if (sFilename.Equals(NAME_UPDATER))
            {
                _isExist1 = true;
                UpdateState();
            }
            else if (sOldName.Equals(NAME_UPDATER))
            {
                _isExist1 = false;
                UpdateState();
            }
        }

        /// <summary>
        /// Same handling as the Watcher1 methods, but for the sibling-folder flag.
        /// </summary>
        private void Watcher2_Created(object sender, FileSystemEventArgs e)
        {
            String sFilename = Path.GetFileName(e.FullPath);
            if (sFilename.Equals(NAME_UPDATER) == false) return;

            _isExist2 = true;

            UpdateState();
        }

        private void Watcher2_Deleted(object sender, FileSystemEventArgs e)
        {
            String sFilename = Path.GetFileName(e.FullPath);
            if (sFilename.Equals(NAME_UPDATER) == false) return;

            _isExist2 = false;

            UpdateState();
        }

        private void Watcher2_Renamed(object sender, RenamedEventArgs e)
        {
            String sFilename = Path.GetFileName(e.FullPath);
            String sOldName = Path.GetFileName(e.OldFullPath);

            if (sFilename.Equals(NAME_UPDATER))
            {
                _isExist2 = true;
                UpdateState();
            }
            else if (sOldName.Equals(NAME_UPDATER))
            {
                _isExist2 = false;
                UpdateState();
            }
        }

        /// <summary>
        /// Setting _skipWait wakes an Execute blocked in the throttle wait; that call then sees
        /// _isDisposed and returns true without launching. If no call is waiting, the
        /// AutoResetEvent stays signaled and the next wait returns at once. _uWatcher2 can be null
        /// here because it exists only when the sibling folder did.
        /// </summary>
        public void Dispose()
        {
            _isDisposed = true;
            _skipWait.Set();

            if (_uWatcher1 != null) _uWatcher1.Dispose();
            if (_uWatcher2 != null) _uWatcher2.Dispose();
        }

        /// <summary>
        /// Launches for product types configured with a list of IP address strings; a null or empty
        /// list keeps the addresses already stored in the settings file. obsolete matters only for
        /// A2300: false writes the A2300N page and section, and true writes the A2300 ones.
        /// </summary>
        public bool Execute(List<string> list, bool obsolete = false)
        {
            var pInfo = Directory.GetParent(Application.StartupPath);
            // The startup folder wins when both flags are set. With neither flag set, the path is
            // empty and the File.Exists check below fails.
            string pgName = _isExist1 ? Path.Combine(Application.StartupPath, NAME_UPDATER) : _isExist2 ? Path.Combine(pInfo.FullName, FOLDER_UPDATER, NAME_UPDATER) : string.Empty;

            string errMsg = "Execute Accura Updater";

            if (!File.Exists(pgName))
            {
                // Both flags are cleared even if only one location was wrong, and Changed lets
                // listeners see Enabled turn false; a later watcher event can set either flag
                // again.
                _isExist1 = _isExist2 = false;
                UpdateState();
                MessageBox2.Show("Accura Updater not found.", errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }

            var interval = DateTime.Now - _dateTime;
            // Waits the full three seconds, not the remainder, whenever the last launch was under
            // three seconds ago. For example, two calls 1 s apart block the second caller's thread
            // for 3 s, unless Dispose cuts the wait short.
            if (interval.TotalSeconds < 3) _skipWait.WaitOne(TimeSpan.FromSeconds(3));

            // The TrySaveXml methods read this same path back, so settings that the chosen method
            // does not touch survive from the previous save.
            string dataPath = UserFileSystemAccess.GetLauncherData(".xml", pgName, FOLDER_UPDATER);   // 자신이 실행되는 경로로 저장

            bool isSaved = false;
            // Product types with no case here leave isSaved false and fall through to the failure
            // message below.
            switch (_prodcutType)
            {
                case AccuraType.A2300: isSaved = obsolete == false ? TrySaveXml_UdtA2301(dataPath, list) : TrySaveXml_UdtA2300(dataPath, list); break;
                case AccuraType.A2500: isSaved = TrySaveXml_UdtA2500(dataPath, list); break;
                case AccuraType.A2700: isSaved = TrySaveXml_UdtA2700(dataPath, list); break;
                case AccuraType.A3500E: isSaved = TrySaveXml_UdtA3501(dataPath, list); break;
                case AccuraType.A3700: isSaved = TrySaveXml_UdtA3700(dataPath, list); break;
                case AccuraType.A3700N: isSaved = TrySaveXml_UdtA3701(dataPath, list); break;
                case AccuraType.None:
                case AccuraType.Incompatible:
                    MessageBox2.Show("Not supported.", errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    return false;
            }

            if (isSaved == false)
            {
                MessageBox2.Show("Failed to create settings file.", errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }

            try
            {
                // Reached when a Dispose released the throttle wait. The settings file is already
                // written, but no process starts and true is returned.
                if (_isDisposed) return true;

                _dateTime = DateTime.Now;
                // Disposing the Process object only frees its handle; the started updater keeps
                // running on its own.
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = pgName;    // path
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or starting the process is shown in a message box
                // and turned into a false result instead of propagating.
                MessageBox2.Show(ex.Message, errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Launches for product types whose serial ports come from their own settings' connection
        /// lists rather than from the caller. obsolete matters only for A3300EN: false writes the
        /// A3300EN page and section, and true writes the A3300E ones.
        /// </summary>
        public bool Execute(bool obsolete = false)
        {
            var pInfo = Directory.GetParent(Application.StartupPath);
            string pgName = _isExist1 ? Path.Combine(Application.StartupPath, NAME_UPDATER) : _isExist2 ? Path.Combine(pInfo.FullName, FOLDER_UPDATER, NAME_UPDATER) : string.Empty;

            string errMsg = "Execute Accura Updater";

            if (!File.Exists(pgName))
            {
                _isExist1 = _isExist2 = false;
                UpdateState();
                MessageBox2.Show("Accura Updater not found.", errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }

            var interval = DateTime.Now - _dateTime;
            if (interval.TotalSeconds < 3) _skipWait.WaitOne(TimeSpan.FromSeconds(3));

            string dataPath = UserFileSystemAccess.GetLauncherData(".xml", pgName, FOLDER_UPDATER);   // 자신이 실행되는 경로로 저장

            bool isSaved = false;
            switch (_prodcutType)
            {
                case AccuraType.A2750LM: isSaved = TrySaveXml_UdtA2750LM(dataPath); break;
                case AccuraType.A3000F: isSaved = TrySaveXml_UdtA3000(dataPath); break;
              
                case AccuraType.A3300EN: isSaved = obsolete == false ? TrySaveXml_UdtA3302(dataPath) : TrySaveXml_UdtA3301(dataPath); break;
                case AccuraType.None:
                case AccuraType.Incompatible:
                    MessageBox2.Show("Not supported.", errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    return false;
                case AccuraType.A3300E: break;
            }

            if (isSaved == false)
            {
                MessageBox2.Show("Failed to create settings file.", errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }

            try
            {
                if (_isDisposed) return true;

                _dateTime = DateTime.Now;
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = pgName;    // path
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox2.Show(ex.Message, errMsg, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Public so callers can make listeners re-read Enabled; the null-conditional call skips
        /// the raise when nobody has subscribed.
        /// </summary>
        public void UpdateState()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Every TrySaveXml method follows one pattern. It loads the existing file, or starts from
        /// a new master object when loading fails, and marks the starter to jump to its model's
        /// layout page. It then updates only that model's section and returns the save result.
        /// </summary>
        bool TrySaveXml_UdtA2300(string path, List<string> listAddr)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A2300;

            // Stores the caller's list instance itself, not a copy; a null or empty list leaves
            // the previously saved addresses in place.
            if (listAddr != null && listAddr.Count > 0)
                data.A2300.IPAddressList = listAddr;

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        bool TrySaveXml_UdtA2301(string path, List<string> listAddr)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A2300N;

            if (listAddr != null && listAddr.Count > 0)
                data.A2300N.IPAddressList = listAddr;

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        bool TrySaveXml_UdtA2500(string path, List<string> listAddr)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A2500;

            if (listAddr != null && listAddr.Count > 0)
                data.A2500.IPAddressList = listAddr;

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        bool TrySaveXml_UdtA2700(string path, List<string> listAddr)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A2700;

            if (listAddr != null && listAddr.Count > 0)
                data.A2700.IPAddressList = listAddr;

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        bool TrySaveXml_UdtA3501(string path, List<string> listAddr)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A3500E;

            if (listAddr != null && listAddr.Count > 0)
                data.A3500E.IPAddressList = listAddr;

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        bool TrySaveXml_UdtA3700(string path, List<string> listAddr)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A3700;

            if (listAddr != null && listAddr.Count > 0)
                data.A3700.IPAddressList = listAddr;

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        bool TrySaveXml_UdtA3701(string path, List<string> listAddr)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A3700N;

            if (listAddr != null && listAddr.Count > 0)
                data.A3700N.IPAddressList = listAddr;

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        /// <summary>
        /// Copies serial settings from the A2750LM connection list. When that list is null or
        /// empty, the stored port list is kept unchanged; otherwise it is replaced as a whole.
        /// </summary>
        bool TrySaveXml_UdtA2750LM(string path)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A2750LM;

            // Read from a static settings object, so the result depends on whatever that object
            // holds at the moment of the call.
            var list = SettingsA2750LM.Data.ConnectionList;
            if (list != null && list.Count > 0)
            {
                // Clearing before adding keeps the saved list equal to the current connections
                // instead of appending duplicates on every launch.
                data.A2750LM.PortList.Clear();

                foreach (var entry in list)
                {
                    // BaudRate maps to BitRate, and every entry is written as Serial, leaving the
                    // network fields unset.
                    var portEntry = new SettingDataUdt_PortEntry()
                    {
                        PortType = PortType.Serial,
                        PortName = entry.PortName,
                        BitRate = entry.BaudRate,
                        DataBits = entry.DataBits,
                        Parity = entry.Parity,
                        StopBits = entry.StopBits
                    };
                    data.A2750LM.PortList.Add(portEntry);
                }
            }

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        /// <summary>
        /// Same copy as TrySaveXml_UdtA2750LM, but from the A3000F connection list into the A3000F
        /// section.
        /// </summary>
        bool TrySaveXml_UdtA3000(string path)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A3000F;

            var list = SettingsA3000F.Data.ConnectionList;
            if (list != null && list.Count > 0)
            {
                data.A3000F.PortList.Clear();

                foreach (var entry in list)
                {
                    var portEntry = new SettingDataUdt_PortEntry()
                    {
                        PortType = PortType.Serial,
                        PortName = entry.PortName,
                        BitRate = entry.BaudRate,
                        DataBits = entry.DataBits,
                        Parity = entry.Parity,
                        StopBits = entry.StopBits
                    };
                    data.A3000F.PortList.Add(portEntry);
                }
            }

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        /// <summary>
        /// Writes the A3300E page and section from SettingsA3300E; Execute chooses this for the
        /// A3300EN type when obsolete is true.
        /// </summary>
        bool TrySaveXml_UdtA3301(string path)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A3300E;

            var list = SettingsA3300E.Data.ConnectionList;
            if (list != null && list.Count > 0)
            {
                data.A3300E.PortList.Clear();

                foreach (var entry in list)
                {
                    var portEntry = new SettingDataUdt_PortEntry()
                    {
                        PortType = PortType.Serial,
                        PortName = entry.PortName,
                        BitRate = entry.BaudRate,
                        DataBits = entry.DataBits,
                        Parity = entry.Parity,
                        StopBits = entry.StopBits
                    };
                    data.A3300E.PortList.Add(portEntry);
                }
            }

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        /// <summary>
        /// Writes the A3300EN page and section from SettingsA3300EN; this is Execute's default for
        /// the A3300EN type.
        /// </summary>
        bool TrySaveXml_UdtA3302(string path)
        {
            SettingDataUdtMaster data;

            if (!XmlSerializer<SettingDataUdtMaster>.TryLoadData(path, out data))
                data = new SettingDataUdtMaster();

            data.Starter.JumpStartLayoutPage = true;
            data.Starter.LastLayoutPage = SettingDataUdt_Starter.A3300EN;

            var list = SettingsA3300EN.Data.ConnectionList;
            if (list != null && list.Count > 0)
            {
                data.A3300EN.PortList.Clear();

                foreach (var entry in list)
                {
                    var portEntry = new SettingDataUdt_PortEntry()
                    {
                        PortType = PortType.Serial,
                        PortName = entry.PortName,
                        BitRate = entry.BaudRate,
                        DataBits = entry.DataBits,
                        Parity = entry.Parity,
                        StopBits = entry.StopBits
                    };
                    data.A3300EN.PortList.Add(portEntry);
                }
            }

            return XmlSerializer<SettingDataUdtMaster>.TrySaveData(path, data);
        }

        /// <summary>
        /// Reports only the startup-folder watcher; the sibling-folder watcher is not considered.
        /// </summary>
        public bool EnabledWatch()
        {
            return _uWatcher1.EnableRaisingEvents;
        }
    }
}
