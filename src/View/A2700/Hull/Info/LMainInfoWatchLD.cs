/*
 * Binds a device info block to watched fields whose editability follows a validity flag. IsValid
 * is fixed as display-only without comparison, and each change notification on it copies its bool
 * Parameter onto the seven other fields.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Hull.Info;
using System.ComponentModel;
using System.Windows;

namespace LanvoNix.View.A2700.Hull.Info
{
    public class LMainInfoWatchLD : Watchable<StuffLMainInfoLD>
    {

        public XObject OperationState { get; set; }

        public XObject SerialNumber { get; set; }

        public XObject HardwareRevision { get; set; }

        public XObject ApplicationVersion { get; set; }

        public XObject KernelVersion { get; set; }

        public XObject BootloaderVersion { get; set; }

        public XObject PcbVersion { get; set; }

        public XObject IsValid { get; set; }

        public LMainInfoWatchLD()
        {


            // IsValid is left out of the toggle below, so its own flags are set only here.
            IsValid.DisplayOnly = true;
            IsValid.ShowComparison = false;

            IsValid.PropertyChanged += IsValid_PropertyChanged;

        }

        /// <summary>
        /// Fires for any IsValid property change, not just Parameter, and rereads Parameter each
        /// time; a non-XObject sender or a non-bool Parameter leaves every flag as it was.
        /// </summary>
        public void IsValid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            XObject xObject = sender as XObject;
            if (xObject == null) return;

            if (!(xObject.Parameter is bool)) return;

            bool boolean = (bool)xObject.Parameter;

            // Example: Parameter true gives DisplayOnly false and ShowComparison true on all seven
            // fields, and false gives the reverse.
            OperationState.DisplayOnly = !boolean;
            SerialNumber.DisplayOnly = !boolean;
            ApplicationVersion.DisplayOnly = !boolean;
            KernelVersion.DisplayOnly = !boolean;
            BootloaderVersion.DisplayOnly = !boolean;
            PcbVersion.DisplayOnly = !boolean;
            HardwareRevision.DisplayOnly = !boolean;

            OperationState.ShowComparison = boolean;
            SerialNumber.ShowComparison = boolean;
            ApplicationVersion.ShowComparison = boolean;
            KernelVersion.ShowComparison = boolean;
            BootloaderVersion.ShowComparison = boolean;
            PcbVersion.ShowComparison = boolean;
            HardwareRevision.ShowComparison = boolean;
        }

    }

}
