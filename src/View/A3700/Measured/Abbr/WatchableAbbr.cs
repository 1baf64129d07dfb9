/*
 * Declares view-side holder classes, each deriving from Watchable closed over one Abbr data type
 * from the Modbus measured namespace and declaring XObject properties. Only WatchAbbrDataInfo has
 * behaviour: its constructor subscribes to FaultTest's change notifications, and the handler keeps
 * FaultTestText in step with FaultTest.Parameter. Every other class is a plain property bag. None
 * of the properties has an initializer, so each XObject stays null until something outside these
 * classes assigns it.
 */
using LanvoNix.Modbus.A3700.Measured.Abbr;
namespace LanvoNix.View.A3700.Measured.Abbr
{
    public class WatchAbbrDataInfo : Watchable<AbbrDataInfo>
    {
        /// <summary>
        /// Its Parameter drives FaultTestText through FaultTest_PropertyChanged.
        /// </summary>
        public XObject FaultTest { get; set; }
        public XObject MeasurementIndex { get; set; }
        /// <summary>
        /// Holds derived display text. Within this class it is written only by
        /// FaultTest_PropertyChanged, never read.
        /// </summary>
        public XObject FaultTestText { get; set; }
        /// <summary>
        /// The only constructor. It wires the FaultTest handler once per instance and never
        /// unsubscribes it, so the handler lives as long as FaultTest keeps raising events.
        /// </summary>
        public WatchAbbrDataInfo()
        {
            // FaultTest must already hold an object when this body runs, because the subscription
            // dereferences it. With no initializer on the property, in C# only the base
            // constructor runs early enough to fill it.
            FaultTest.PropertyChanged += FaultTest_PropertyChanged;
        }

        /// <summary>
        /// Mirrors FaultTest.Parameter into FaultTestText. It runs synchronously on whatever thread
        /// raises FaultTest's PropertyChanged.
        /// </summary>
        private void FaultTest_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a notification naming the member picked out by the Parameter lambda gets past
            // this check. Any other name, including a null or empty one, returns early and leaves
            // FaultTestText untouched.
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter))
            {
                return;
            }

            // A null Parameter fails this type test and falls to the else branch, so the text is
            // cleared rather than left holding the previous selection.
            if (FaultTest.Parameter is FaultTestSelection)
            {
                var b = (FaultTestSelection)FaultTest.Parameter;
                // The shown text is whatever ToString on the selection returns. Both branches pass
                // XObjectState.Default, so this handler never sets any other state on
                // FaultTestText.
                FaultTestText.SetValue(b.ToString(), XObjectState.Default);
            }
            else
            {
                // Any non-FaultTestSelection value, not just null, yields empty text. For example,
                // a Parameter holding an int produces an empty string, not the number.
                FaultTestText.SetValue(string.Empty, XObjectState.Default);
            }
        }
    }

    /// <summary>
    /// Declares ModuleID plus six UserScaledValue members, numbered 1 to 6, with no behaviour of
    /// its own.
    /// </summary>
    public class WatchSubAbbrAI : Watchable<AbbrDataAI>
    {
        public XObject ModuleID { get; set; }
        public XObject UserScaledValue1 { get; set; }
        public XObject UserScaledValue2 { get; set; }
        public XObject UserScaledValue3 { get; set; }
        public XObject UserScaledValue4 { get; set; }
        public XObject UserScaledValue5 { get; set; }
        public XObject UserScaledValue6 { get; set; }
    }

    /// <summary>
    /// Same member set as WatchSubAbbrAI, ModuleID and UserScaledValue1 to 6, but typed on
    /// AbbrDataAO.
    /// </summary>
    public class WatchSubAbbrAO : Watchable<AbbrDataAO>
    {
        public XObject ModuleID { get; set; }
        public XObject UserScaledValue1 { get; set; }
        public XObject UserScaledValue2 { get; set; }
        public XObject UserScaledValue3 { get; set; }
        public XObject UserScaledValue4 { get; set; }
        public XObject UserScaledValue5 { get; set; }
        public XObject UserScaledValue6 { get; set; }
    }

    /// <summary>
    /// Combines Voltage, Current and Battery with the five aggregate DI members, four-channel DI
    /// groups and a single DO RemainTime member.
    /// </summary>
    public class WatchSubAbbrDC : Watchable<AbbrDataDC>
    {
        public XObject ModuleID { get; set; }
        public XObject Voltage { get; set; }
        public XObject Current { get; set; }
        public XObject Battery { get; set; }
        public XObject DI_Status { get; set; }
        public XObject DI_DualityError { get; set; }
        public XObject DI_RisingHold { get; set; }
        public XObject DI_FallingHold { get; set; }
        public XObject DI_AckHoldClear { get; set; }
        /// <summary>
        /// Per-channel DI groups for channels 1 to 4: Status, DualityError, RisingHold and
        /// FallingHold have four members each, while AckHoldClear has three.
        /// </summary>
        public XObject Status_DI_Channel1 { get; set; }
        public XObject Status_DI_Channel2 { get; set; }
        public XObject Status_DI_Channel3 { get; set; }
        public XObject Status_DI_Channel4 { get; set; }
        public XObject DualityError_DI_Channel1 { get; set; }
        public XObject DualityError_DI_Channel2 { get; set; }
        public XObject DualityError_DI_Channel3 { get; set; }
        public XObject DualityError_DI_Channel4 { get; set; }
        public XObject RisingHold_DI_Channel1 { get; set; }
        public XObject RisingHold_DI_Channel2 { get; set; }
        public XObject RisingHold_DI_Channel3 { get; set; }
        public XObject RisingHold_DI_Channel4 { get; set; }
        public XObject FallingHold_DI_Channel1 { get; set; }
        public XObject FallingHold_DI_Channel2 { get; set; }
        public XObject FallingHold_DI_Channel3 { get; set; }
        public XObject FallingHold_DI_Channel4 { get; set; }
        public XObject AckHoldClear_DI_Channel1 { get; set; }
        public XObject AckHoldClear_DI_Channel2 { get; set; }
        public XObject AckHoldClear_DI_Channel3 { get; set; }
        /// <summary>
        /// This is the only DO member in this class: channel 1 alone.
        /// </summary>
        public XObject RemainTime_DO_Channel1 { get; set; }
    }

    /// <summary>
    /// Has the widest DI layout here. After ModuleID come the five aggregate DI members, then
    /// Status, DualityError, RisingHold, FallingHold and AckHoldClear for each of channels 1 to 12,
    /// which makes sixty per-channel members.
    /// </summary>
    public class WatchSubAbbrDI : Watchable<AbbrDataDI>
    {
        public XObject ModuleID { get; set; }
        public XObject DI_Status { get; set; }
        public XObject DI_DualityError { get; set; }
        public XObject DI_RisingHold { get; set; }
        public XObject DI_FallingHold { get; set; }
        public XObject DI_AckHoldClear { get; set; }
        public XObject Status_DI_Channel1 { get; set; }
        public XObject Status_DI_Channel2 { get; set; }
        public XObject Status_DI_Channel3 { get; set; }
        public XObject Status_DI_Channel4 { get; set; }
        public XObject Status_DI_Channel5 { get; set; }
        public XObject Status_DI_Channel6 { get; set; }
        public XObject Status_DI_Channel7 { get; set; }
        public XObject Status_DI_Channel8 { get; set; }
        public XObject Status_DI_Channel9 { get; set; }
        public XObject Status_DI_Channel10 { get; set; }
        public XObject Status_DI_Channel11 { get; set; }
        public XObject Status_DI_Channel12 { get; set; }
        public XObject DualityError_DI_Channel1 { get; set; }
        public XObject DualityError_DI_Channel2 { get; set; }
        public XObject DualityError_DI_Channel3 { get; set; }
        public XObject DualityError_DI_Channel4 { get; set; }
        public XObject DualityError_DI_Channel5 { get; set; }
        public XObject DualityError_DI_Channel6 { get; set; }
        public XObject DualityError_DI_Channel7 { get; set; }
        public XObject DualityError_DI_Channel8 { get; set; }
        public XObject DualityError_DI_Channel9 { get; set; }
        public XObject DualityError_DI_Channel10 { get; set; }
        public XObject DualityError_DI_Channel11 { get; set; }
        public XObject DualityError_DI_Channel12 { get; set; }
        public XObject RisingHold_DI_Channel1 { get; set; }
        public XObject RisingHold_DI_Channel2 { get; set; }
        public XObject RisingHold_DI_Channel3 { get; set; }
        public XObject RisingHold_DI_Channel4 { get; set; }
        public XObject RisingHold_DI_Channel5 { get; set; }
        public XObject RisingHold_DI_Channel6 { get; set; }
        public XObject RisingHold_DI_Channel7 { get; set; }
        public XObject RisingHold_DI_Channel8 { get; set; }
        public XObject RisingHold_DI_Channel9 { get; set; }
        public XObject RisingHold_DI_Channel10 { get; set; }
        public XObject RisingHold_DI_Channel11 { get; set; }
        public XObject RisingHold_DI_Channel12 { get; set; }
        public XObject FallingHold_DI_Channel1 { get; set; }
        public XObject FallingHold_DI_Channel2 { get; set; }
        public XObject FallingHold_DI_Channel3 { get; set; }
        public XObject FallingHold_DI_Channel4 { get; set; }
        public XObject FallingHold_DI_Channel5 { get; set; }
        public XObject FallingHold_DI_Channel6 { get; set; }
        public XObject FallingHold_DI_Channel7 { get; set; }
        public XObject FallingHold_DI_Channel8 { get; set; }
        public XObject FallingHold_DI_Channel9 { get; set; }
        public XObject FallingHold_DI_Channel10 { get; set; }
        public XObject FallingHold_DI_Channel11 { get; set; }
        public XObject FallingHold_DI_Channel12 { get; set; }
        public XObject AckHoldClear_DI_Channel1 { get; set; }
        public XObject AckHoldClear_DI_Channel2 { get; set; }
        public XObject AckHoldClear_DI_Channel3 { get; set; }
        public XObject AckHoldClear_DI_Channel4 { get; set; }
        public XObject AckHoldClear_DI_Channel5 { get; set; }
        public XObject AckHoldClear_DI_Channel6 { get; set; }
        public XObject AckHoldClear_DI_Channel7 { get; set; }
        public XObject AckHoldClear_DI_Channel8 { get; set; }
        public XObject AckHoldClear_DI_Channel9 { get; set; }
        public XObject AckHoldClear_DI_Channel10 { get; set; }
        public XObject AckHoldClear_DI_Channel11 { get; set; }
        public XObject AckHoldClear_DI_Channel12 { get; set; }
    }

    /// <summary>
    /// Has the same aggregate DI members as WatchSubAbbrDI, but with eight channels per group,
    /// forty per-channel members in all, followed by two DO RemainTime members.
    /// </summary>
    public class WatchSubAbbrDIO : Watchable<AbbrDataDIO>
    {
        public XObject ModuleID { get; set; }
        public XObject DI_Status { get; set; }
        public XObject DI_DualityError { get; set; }
        public XObject DI_RisingHold { get; set; }
        public XObject DI_FallingHold { get; set; }
        public XObject DI_AckHoldClear { get; set; }
        public XObject Status_DI_Channel1 { get; set; }
        public XObject Status_DI_Channel2 { get; set; }
        public XObject Status_DI_Channel3 { get; set; }
        public XObject Status_DI_Channel4 { get; set; }
        public XObject Status_DI_Channel5 { get; set; }
        public XObject Status_DI_Channel6 { get; set; }
        public XObject Status_DI_Channel7 { get; set; }
        public XObject Status_DI_Channel8 { get; set; }
        public XObject DualityError_DI_Channel1 { get; set; }
        public XObject DualityError_DI_Channel2 { get; set; }
        public XObject DualityError_DI_Channel3 { get; set; }
        public XObject DualityError_DI_Channel4 { get; set; }
        public XObject DualityError_DI_Channel5 { get; set; }
        public XObject DualityError_DI_Channel6 { get; set; }
        public XObject DualityError_DI_Channel7 { get; set; }
        public XObject DualityError_DI_Channel8 { get; set; }
        public XObject RisingHold_DI_Channel1 { get; set; }
        public XObject RisingHold_DI_Channel2 { get; set; }
        public XObject RisingHold_DI_Channel3 { get; set; }
        public XObject RisingHold_DI_Channel4 { get; set; }
        public XObject RisingHold_DI_Channel5 { get; set; }
        public XObject RisingHold_DI_Channel6 { get; set; }
        public XObject RisingHold_DI_Channel7 { get; set; }
        public XObject RisingHold_DI_Channel8 { get; set; }
        public XObject FallingHold_DI_Channel1 { get; set; }
        public XObject FallingHold_DI_Channel2 { get; set; }
        public XObject FallingHold_DI_Channel3 { get; set; }
        public XObject FallingHold_DI_Channel4 { get; set; }
        public XObject FallingHold_DI_Channel5 { get; set; }
        public XObject FallingHold_DI_Channel6 { get; set; }
        public XObject FallingHold_DI_Channel7 { get; set; }
        public XObject FallingHold_DI_Channel8 { get; set; }
        public XObject AckHoldClear_DI_Channel1 { get; set; }
        public XObject AckHoldClear_DI_Channel2 { get; set; }
        public XObject AckHoldClear_DI_Channel3 { get; set; }
        public XObject AckHoldClear_DI_Channel4 { get; set; }
        public XObject AckHoldClear_DI_Channel5 { get; set; }
        public XObject AckHoldClear_DI_Channel6 { get; set; }
        public XObject AckHoldClear_DI_Channel7 { get; set; }
        public XObject AckHoldClear_DI_Channel8 { get; set; }
        /// <summary>
        /// Only DO channels 1 and 2 are declared, unlike the six in WatchSubAbbrDO.
        /// </summary>
        public XObject RemainTime_DO_Channel1 { get; set; }
        public XObject RemainTime_DO_Channel2 { get; set; }
    }

    /// <summary>
    /// Declares ModuleID and RemainTime members for DO channels 1 to 6, with no DI members.
    /// </summary>
    public class WatchSubAbbrDO : Watchable<AbbrDataDO>
    {
        public XObject ModuleID { get; set; }
        public XObject RemainTime_DO_Channel1 { get; set; }
        public XObject RemainTime_DO_Channel2 { get; set; }
        public XObject RemainTime_DO_Channel3 { get; set; }
        public XObject RemainTime_DO_Channel4 { get; set; }
        public XObject RemainTime_DO_Channel5 { get; set; }
        public XObject RemainTime_DO_Channel6 { get; set; }
    }

    /// <summary>
    /// Typed on AbbrDataModule rather than a specific module data type, and declares only ModuleID.
    /// </summary>
    public class WatchSubAbbrDummy : Watchable<AbbrDataModule>
    {
        public XObject ModuleID { get; set; }
    }

    /// <summary>
    /// Unlike every Sub class above, this one has no ModuleID. Its members are fault and alarm
    /// flags followed by electrical readings and dip members.
    /// </summary>
    public class WatchSubAbbrMain : Watchable<AbbrDataMain>
    {
        public XObject ModuleFault { get; set; }
        public XObject MeasuredModuleFault { get; set; }
        public XObject ModuleFault1 { get; set; }
        public XObject ModuleFault2 { get; set; }
        public XObject ModuleFault3 { get; set; }
        public XObject ModuleFault4 { get; set; }
        public XObject NetworkFault { get; set; }
        public XObject EhternetPortFault1 { get; set; }
        public XObject EhternetPortFault2 { get; set; }
        public XObject NtpSyncError { get; set; }
        public XObject LoopBrokenError { get; set; }
        public XObject TotalAlarm { get; set; }
        public XObject Temperature { get; set; }
        public XObject Voltage_LL_AB { get; set; }
        public XObject CurrentA { get; set; }
        public XObject KW_Total { get; set; }
        public XObject PowerFactorA { get; set; }
        public XObject Frequency { get; set; }
        public XObject CurrentUnbalance { get; set; }
        public XObject KVAR_Total { get; set; }
        public XObject DipStatus { get; set; }
        public XObject DipStartEvent { get; set; }
    }

    /// <summary>
    /// Declares ModuleID, three Temperature members, an aggregate ChannelValidity and one
    /// ChannelValidity member per temperature channel, 1 to 3.
    /// </summary>
    public class WatchSubAbbrRTD : Watchable<AbbrDataRTD>
    {
        public XObject ModuleID { get; set; }
        public XObject Temperature1 { get; set; }
        public XObject Temperature2 { get; set; }
        public XObject Temperature3 { get; set; }
        /// <summary>
        /// Aggregate validity, kept separate from the numbered ChannelValidity1 to 3 that follow.
        /// </summary>
        public XObject ChannelValidity { get; set; }
        public XObject ChannelValidity1 { get; set; }
        public XObject ChannelValidity2 { get; set; }
        public XObject ChannelValidity3 { get; set; }
    }
}
