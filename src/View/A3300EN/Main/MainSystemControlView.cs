/*
 * Sends one of two command sequences by broadcast to Modbus RTU devices, and can remove itself
 * from its host panel. Each button click asks for confirmation, then a password, and only then
 * passes a per-client action to WatchableHandlerRtu.ApplyByBroadcast. The clicked button stays
 * disabled until the broadcast's completion callback re-enables it and writes a status line.
 * _syncObject is shared between starting a broadcast and closing the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3300EN;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3300EN.Main
{
    [ToolboxItem(false)]
    public partial class MainSystemControlView : UserControl, IPollableRtu
    {
        #region Constructor
        public MainSystemControlView()
        {
            InitializeComponent();
        }
        #endregion
        #region Field
        private readonly object _syncObject = new object();
        #endregion

        private const string Reset = "Reset";
        private const string Reboot = "Reboot";
        private bool _isUserDisposable;

        /// <summary>
        /// Setting this also shows or hides the close button, which the designer starts hidden, so
        /// the view can only be closed by the user after this is set to true.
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

        /// <summary>
        /// Counts completed broadcasts over the life of this view and is shown as the "#n" in the
        /// status line.
        /// </summary>
        private int _count;

        #region Method

        #region Many
        public bool AssignMany(string deviceAddress, List<string> deviceAddresses)
        {
            return false;
        }

        public void AssignMany(List<string> deviceAddresses) { }
        public void ApplyMany(List<string> ipAddrApply = null) { }

        public void RefreshMany() { }

        private void DoResetManyForBroadcast(UserButton ub, OnSetDataRtu setLambdas)
        {
            // This lock is also taken by UbClose_Click, so removing and disposing the view cannot
            // happen while a broadcast is being started.
            lock (_syncObject)
            {
                new Task(() => ub.Enabled = false).RunSynchronously();

                WatchableHandlerRtu.Create().ApplyByBroadcast
                    (setLambdas,


                        (ts, result, isChanged) =>
                        {
                            // For example, a third completion taking 249.6 ms shows "#3" and "250
                            // ms", because f0 rounds to whole milliseconds.
                            usBottom.Text = string.Format("Apply | #{0} | {1:HH:mm:ss} | {2:f0} ms", ++_count, DateTime.Now, ts.TotalMilliseconds);
                            ub.Enabled = true;
                        });
            }
        }
        /// <summary>
        /// Called by the broadcast with each client, wrapping it in an A3300ENDevice and issuing
        /// both commands in this order.
        /// </summary>
        private void SetlamdaReboot(ModbusRtuClient d) 
        {
            var systemCommand = new A3300ENDevice
            (d);
            systemCommand.SetSystemCommandReboot();
            systemCommand.SetSystemCommandRebootA3300EN();
        }

        private void SetLamdaUpdate(ModbusRtuClient d)
        {
            var UpdateCommand = new A3300ENDevice
            (d);
            UpdateCommand.ResetUpdateData();
            UpdateCommand.SetSystemCommandRebootA3300EN();
        }

        #endregion

        #endregion
        #region Events

        private void UbClose_Click(object sender, EventArgs e)
        {
            // If the parent is not a Panel, the click does nothing and the view stays in place.
            if (!(Parent is Panel panel)) return;
            lock (_syncObject)
            {
                panel.Controls.Remove(this);
                Dispose();
            }
        }

       

        private void UbReboot_Click(object sender, EventArgs e)
        {
            // A declined warning or a failed password check returns before anything is broadcast.
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.DoResetManyForBroadcast(ubReboot, SetlamdaReboot);
        }

        /// <summary>
        /// The Reset button broadcasts SetLamdaUpdate, which runs ResetUpdateData followed by the
        /// same final command as the reboot sequence.
        /// </summary>
        private void UbReset_Click(object sender, EventArgs e)
        {
            if (MessageBox2.ShowWarning(true) != DialogResult.Yes) return;
            if (MessageBox2.CheckPassword() != DialogResult.OK) return;
            this.DoResetManyForBroadcast(ubReset, SetLamdaUpdate);
        }

        #endregion
    }
}
