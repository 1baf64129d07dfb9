using System;
using LanvoNix.Main.Update;
using LanvoNix.Modbus;

namespace LanvoNix.Main
{
    public partial class FormAccuraMain
    {
        private UpdaterLauncher _updater;

        /// <summary>
        /// Shows the caption button that starts Accura Updater for the model, enabled while the
        /// updater is found beside the program. The TCP models hand it the checked addresses, the
        /// serial models their saved ports (the settings are written first).
        /// </summary>
        protected void UseUpdater(AccuraType type)
        {
            _updater = new UpdaterLauncher(type);
            ubUpdater.Visible = true;
            ubUpdater.Enabled = _updater.Enabled;
            // The watchers raise Changed on their own threads.
            _updater.Changed += (ss, ee) =>
            {
                if (IsHandleCreated) BeginInvoke(new Action(() => ubUpdater.Enabled = _updater.Enabled));
            };
            ubUpdater.Click += (ss, ee) =>
            {
                if (Address == null || Address.IsRtu)
                {
                    SaveSettings?.Invoke();
                    _updater.Execute();
                }
                else _updater.Execute(Address.GetCheckedAddressList());
            };
            FormClosed += (ss, ee) => _updater.Dispose();
        }
    }
}
