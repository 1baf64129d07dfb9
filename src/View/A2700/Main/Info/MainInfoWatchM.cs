/*
 * Presents a StuffMainInfoM record, covering the main board and the DSP board, as a Watchable with
 * thirteen info fields and an IsValid switch. The constructor makes IsValid display-only with no
 * comparison and subscribes to its PropertyChanged event. The handler copies IsValid's boolean
 * Parameter onto the DisplayOnly and ShowComparison flags of all thirteen fields. IsValid must be
 * non-null when the constructor body runs.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Info
{
    public class MainInfoWatchM : Watchable<LanvoNix.Modbus.A2700.Main.StuffMainInfoM>
    {
        #region Properties
        public XObject SerialNumber { get; set; }

        public XObject EthernetMacAddress { get; set; }

        public XObject OperationRole { get; set; }

        public XObject A2750PConnectionState { get; set; }

        public XObject ApplicationVersion { get; set; }

        public XObject KernelVersion { get; set; }
        public XObject BootloaderVersion { get; set; }

        public XObject MainBoardHwRevisionNumber { get; set; }

        public XObject DspBoardOperationState { get; set; }

        public XObject DspFirmwareVersion { get; set; }

        public XObject DspBootloaderVersion { get; set; }

        public XObject DspBoardHwRevisionNumber { get; set; }

        public XObject ModelType { get; set; }

        public XObject IsValid { get; set; }
        #endregion

        public MainInfoWatchM()
        {
            IsValid.DisplayOnly = true;
            IsValid.ShowComparison = false;

            // The handler runs on every property change of IsValid, whatever the property name,
            // and re-reads Parameter each time.
            IsValid.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(IsValid_PropertyChanged);
        }

        public void IsValid_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            XObject ob = sender as XObject;

            if (ob == null)
                return;

            // A null or non-bool Parameter returns early, leaving every field's flags as they
            // were.
            if (!(ob.Parameter is bool))
                return;

            bool Selccionado = (bool)ob.Parameter;

            // DisplayOnly takes the inverse of the flag. For example, Parameter true makes all
            // thirteen fields editable.
            SerialNumber.DisplayOnly = !Selccionado;
            EthernetMacAddress.DisplayOnly = !Selccionado;
            OperationRole.DisplayOnly = !Selccionado;
            A2750PConnectionState.DisplayOnly = !Selccionado;
            ApplicationVersion.DisplayOnly = !Selccionado;
            KernelVersion.DisplayOnly = !Selccionado;
            BootloaderVersion.DisplayOnly = !Selccionado;
            MainBoardHwRevisionNumber.DisplayOnly = !Selccionado;
            DspBoardOperationState.DisplayOnly = !Selccionado;
            DspFirmwareVersion.DisplayOnly = !Selccionado;
            DspBootloaderVersion.DisplayOnly = !Selccionado;
            DspBoardHwRevisionNumber.DisplayOnly = !Selccionado;
            ModelType.DisplayOnly = !Selccionado;


            // ShowComparison takes the flag directly, so with Parameter true all thirteen fields
            // show comparison, and with false none do.
            SerialNumber.ShowComparison = Selccionado;
            EthernetMacAddress.ShowComparison = Selccionado;
            OperationRole.ShowComparison = Selccionado;
            A2750PConnectionState.ShowComparison = Selccionado;
            ApplicationVersion.ShowComparison = Selccionado;
            KernelVersion.ShowComparison = Selccionado;
            BootloaderVersion.ShowComparison = Selccionado;
            MainBoardHwRevisionNumber.ShowComparison = Selccionado;
            DspBoardOperationState.ShowComparison = Selccionado;
            DspFirmwareVersion.ShowComparison = Selccionado;
            DspBootloaderVersion.ShowComparison = Selccionado;
            DspBoardHwRevisionNumber.ShowComparison = Selccionado;
            ModelType.ShowComparison = Selccionado;
        }
    }
}
