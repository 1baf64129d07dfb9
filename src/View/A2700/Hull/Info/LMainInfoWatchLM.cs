/*
 * Binds a device info block to watched fields whose editability follows a validity flag. IsValid
 * is fixed as display-only without comparison, and each change notification on it copies its bool
 * Parameter onto the six other fields.
 */
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Hull.Info;
using System.ComponentModel;
using System.Windows;

namespace LanvoNix.View.A2700.Hull.Info
{
    public class LMainInfoWatchLM : Watchable<StuffLMainInfoLM>
    {

        public XObject OperationState { get; set; }

        public XObject SerialNumber { get; set; }

        public XObject HardwareRevision { get; set; }

        public XObject PcbVersion { get; set; }

        public XObject ApplicationVersion { get; set; }

        public XObject BootloaderVersion { get; set; }

        public XObject IsValid { get; set; }

        public LMainInfoWatchLM()
        {


            IsValid.DisplayOnly = true;
            IsValid.ShowComparison = false;

            IsValid.PropertyChanged += IsValid_PropertyChanged;

        }

        /// <summary>
        /// Fires for any IsValid property change and rereads Parameter; a non-XObject sender or a
        /// non-bool Parameter changes nothing.
        /// </summary>
        public void IsValid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            XObject xObject = sender as XObject;
            if (xObject == null) return;

            if (!(xObject.Parameter is bool)) return;

            bool boolean = (bool)xObject.Parameter;

            // Example: Parameter false makes all six fields display-only with ShowComparison off,
            // and true makes them comparable and not display-only.
            OperationState.DisplayOnly = !boolean;
            SerialNumber.DisplayOnly = !boolean;
            ApplicationVersion.DisplayOnly = !boolean;
            BootloaderVersion.DisplayOnly = !boolean;
            PcbVersion.DisplayOnly = !boolean;
            HardwareRevision.DisplayOnly = !boolean;

            OperationState.ShowComparison = boolean;
            SerialNumber.ShowComparison = boolean;
            ApplicationVersion.ShowComparison = boolean;
            BootloaderVersion.ShowComparison = boolean;
            PcbVersion.ShowComparison = boolean;
            HardwareRevision.ShowComparison = boolean;
        }

    }

}
