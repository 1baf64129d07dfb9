/*
 * Presents a StuffMainInfoD record as a Watchable with one XObject per info field plus an IsValid
 * switch. The constructor marks IsValid as display-only with no comparison and then subscribes to
 * its PropertyChanged event. IsValid's boolean Parameter then sets the DisplayOnly and
 * ShowComparison flags of the seven other fields. The constructor body reads IsValid directly, so
 * IsValid must already be non-null by then.
 */
using System.Windows.Forms;
namespace LanvoNix.View.A2700.Main.Info
{
    public class MainInfoWatchD : Watchable<LanvoNix.Modbus.A2700.Main.StuffMainInfoD>
    {
        #region Properties

        public XObject OperationState { get; set; }

        public XObject SerialNumber { get; set; }

        public XObject ApplicationVersion { get; set; }

        public XObject KernelVersion { get; set; }

        public XObject BootloaderVersion { get; set; }

        public XObject PcbVersion { get; set; }

        public XObject HwRevisionNumber { get; set; }

        public XObject IsValid { get; set; }
        #endregion

        public MainInfoWatchD()
        {
            IsValid.DisplayOnly = true;
            IsValid.ShowComparison = false;

            // Every later change to IsValid reruns the handler, which ignores the event's property
            // name and re-reads Parameter each time.
            IsValid.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(IsValid_PropertyChanged);
        }

        public void IsValid_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            XObject ob = sender as XObject;

            if (ob == null)
                return;

            // A Parameter that is null or not a bool leaves the field flags as they were.
            if (!(ob.Parameter is bool))
                return;

            bool Selccionado = (bool)ob.Parameter;

            // For Parameter true, each field gets DisplayOnly false and ShowComparison true; for
            // false, the reverse.
            OperationState.DisplayOnly = !Selccionado;
            SerialNumber.DisplayOnly = !Selccionado;
            ApplicationVersion.DisplayOnly = !Selccionado;
            KernelVersion.DisplayOnly = !Selccionado;
            BootloaderVersion.DisplayOnly = !Selccionado;
            PcbVersion.DisplayOnly = !Selccionado;
            HwRevisionNumber.DisplayOnly = !Selccionado;

            OperationState.ShowComparison = Selccionado;
            SerialNumber.ShowComparison = Selccionado;
            ApplicationVersion.ShowComparison = Selccionado;
            KernelVersion.ShowComparison = Selccionado;
            BootloaderVersion.ShowComparison = Selccionado;
            PcbVersion.ShowComparison = Selccionado;
            HwRevisionNumber.ShowComparison = Selccionado;
        }
    }
}
