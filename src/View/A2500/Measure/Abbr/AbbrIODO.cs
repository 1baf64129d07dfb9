/*
 * Defines the view-side watch types that pair display objects (XObject) with fields of Modbus
 * A2500 measurement records, along with an equality comparer for subviews and two event-argument
 * types. Each of the four watch classes derives from Watchable<T> for its own Stuff record. Each
 * declares one XObject property per shown value, and its constructor registers value-to-text
 * converters on groups of those properties through _MethodsMeas.SetConv. Only the main watch also
 * changes its number formats at run time, through SetFormat and ResetFormat. The comparer
 * identifies a subview by three module keys, and the event-argument types carry hold-clear and
 * output-control requests.
 */
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    #region WATCHERS

    #region IODO WATCH

    /// <summary>
    /// Watch for a StuffAbbrIODO record that shows twelve channel states through one shared state
    /// converter.
    /// </summary>
    public class AbbrIODOWatch : Watchable<StuffAbbrIODO>
    {
        public XObject Logical_01 { get; set; }
        public XObject Logical_02 { get; set; }
        public XObject Logical_03 { get; set; }
        public XObject Logical_04 { get; set; }
        public XObject Logical_05 { get; set; }
        public XObject Logical_06 { get; set; }
        public XObject Logical_07 { get; set; }
        public XObject Logical_08 { get; set; }
        public XObject Logical_09 { get; set; }
        public XObject Logical_10 { get; set; }
        public XObject Logical_11 { get; set; }
        public XObject Logical_12 { get; set; }

        /// <summary>
        /// Maps a raw register word to text: 0 becomes "OFF", 1 becomes "ON", and any other value
        /// is shown as its decimal number, so a raw 7 shows as "7".
        /// </summary>
        private readonly Provider<ushort, string> ConvState = new Provider<ushort, string>(f => f == 0 ? "OFF" : f == 1 ? "ON" : $"{f}");

        public AbbrIODOWatch()
        {
            // One converter instance is attached to all twelve channels. The properties are read
            // when this body runs, which is after the base Watchable constructor has finished.
            _MethodsMeas.SetConv(ConvState, Logical_01, Logical_02, Logical_03, Logical_04, Logical_05, Logical_06, Logical_07, Logical_08,
                                                 Logical_09, Logical_10, Logical_11, Logical_12);
        }
    }

    #endregion

    #region IODI WATCH

    /// <summary>
    /// Watch for a StuffAbbrIODI record that covers 22 input channels, each with a logical level, a
    /// rising-edge hold and a falling-edge hold.
    /// </summary>
    public class AbbrIODIWatch : Watchable<StuffAbbrIODI>
    {
        public XObject Logical_01 { get; set; }
        public XObject Logical_02 { get; set; }
        public XObject Logical_03 { get; set; }
        public XObject Logical_04 { get; set; }
        public XObject Logical_05 { get; set; }
        public XObject Logical_06 { get; set; }
        public XObject Logical_07 { get; set; }
        public XObject Logical_08 { get; set; }
        public XObject Logical_09 { get; set; }
        public XObject Logical_10 { get; set; }
        public XObject Logical_11 { get; set; }
        public XObject Logical_12 { get; set; }
        public XObject Logical_13 { get; set; }
        public XObject Logical_14 { get; set; }
        public XObject Logical_15 { get; set; }
        public XObject Logical_16 { get; set; }
        public XObject Logical_17 { get; set; }
        public XObject Logical_18 { get; set; }
        public XObject Logical_19 { get; set; }
        public XObject Logical_20 { get; set; }
        public XObject Logical_21 { get; set; }
        public XObject Logical_22 { get; set; }

        /// <summary>
        /// The rising-hold and falling-hold groups use the same 01 to 22 numbering as the logical
        /// group, so the same suffix refers to the same channel in all three.
        /// </summary>
        public XObject RisingHold_01 { get; set; }
        public XObject RisingHold_02 { get; set; }
        public XObject RisingHold_03 { get; set; }
        public XObject RisingHold_04 { get; set; }
        public XObject RisingHold_05 { get; set; }
        public XObject RisingHold_06 { get; set; }
        public XObject RisingHold_07 { get; set; }
        public XObject RisingHold_08 { get; set; }
        public XObject RisingHold_09 { get; set; }
        public XObject RisingHold_10 { get; set; }
        public XObject RisingHold_11 { get; set; }
        public XObject RisingHold_12 { get; set; }
        public XObject RisingHold_13 { get; set; }
        public XObject RisingHold_14 { get; set; }
        public XObject RisingHold_15 { get; set; }
        public XObject RisingHold_16 { get; set; }
        public XObject RisingHold_17 { get; set; }
        public XObject RisingHold_18 { get; set; }
        public XObject RisingHold_19 { get; set; }
        public XObject RisingHold_20 { get; set; }
        public XObject RisingHold_21 { get; set; }
        public XObject RisingHold_22 { get; set; }

        public XObject FallingHold_01 { get; set; }
        public XObject FallingHold_02 { get; set; }
        public XObject FallingHold_03 { get; set; }
        public XObject FallingHold_04 { get; set; }
        public XObject FallingHold_05 { get; set; }
        public XObject FallingHold_06 { get; set; }
        public XObject FallingHold_07 { get; set; }
        public XObject FallingHold_08 { get; set; }
        public XObject FallingHold_09 { get; set; }
        public XObject FallingHold_10 { get; set; }
        public XObject FallingHold_11 { get; set; }
        public XObject FallingHold_12 { get; set; }
        public XObject FallingHold_13 { get; set; }
        public XObject FallingHold_14 { get; set; }
        public XObject FallingHold_15 { get; set; }
        public XObject FallingHold_16 { get; set; }
        public XObject FallingHold_17 { get; set; }
        public XObject FallingHold_18 { get; set; }
        public XObject FallingHold_19 { get; set; }
        public XObject FallingHold_20 { get; set; }
        public XObject FallingHold_21 { get; set; }
        public XObject FallingHold_22 { get; set; }

        /// <summary>
        /// Turns the level into "Logical 0" or "Logical 1". Any value other than 0 or 1 falls
        /// through to its decimal text, so a raw 2 shows as "2".
        /// </summary>
        private readonly Provider<ushort, string> ConvLogical = new Provider<ushort, string>(f => f == 0 ? "Logical 0" : f == 1 ? "Logical 1" : $"{f}");
        /// <summary>
        /// Marks a hold flag: 0 shows "-" and 1 shows "V". Other values appear as plain numbers,
        /// the same way as in the logical converter.
        /// </summary>
        private readonly Provider<ushort, string> ConvBoolean = new Provider<ushort, string>(f => f == 0 ? "-" : f == 1 ? "V" : $"{f}");

        public AbbrIODIWatch()
        {
            // Each of the three groups is registered in two calls of eleven properties, 01–11 and
            // then 12–22, so together the calls cover all 22 channels.
            _MethodsMeas.SetConv(ConvLogical, Logical_01, Logical_02, Logical_03, Logical_04, Logical_05, Logical_06, Logical_07, Logical_08,
                                                   Logical_09, Logical_10, Logical_11);
            _MethodsMeas.SetConv(ConvLogical, Logical_12, Logical_13, Logical_14, Logical_15, Logical_16, Logical_17, Logical_18, Logical_19,
                                                   Logical_20, Logical_21, Logical_22);

            _MethodsMeas.SetConv(ConvBoolean, RisingHold_01, RisingHold_02, RisingHold_03, RisingHold_04, RisingHold_05, RisingHold_06, RisingHold_07, RisingHold_08,
                                                   RisingHold_09, RisingHold_10, RisingHold_11);
            _MethodsMeas.SetConv(ConvBoolean, RisingHold_12, RisingHold_13, RisingHold_14, RisingHold_15, RisingHold_16, RisingHold_17, RisingHold_18, RisingHold_19,
                                                   RisingHold_20, RisingHold_21, RisingHold_22);

            _MethodsMeas.SetConv(ConvBoolean, FallingHold_01, FallingHold_02, FallingHold_03, FallingHold_04, FallingHold_05, FallingHold_06, FallingHold_07, FallingHold_08,
                                                   FallingHold_09, FallingHold_10, FallingHold_11);
            _MethodsMeas.SetConv(ConvBoolean, FallingHold_12, FallingHold_13, FallingHold_14, FallingHold_15, FallingHold_16, FallingHold_17, FallingHold_18, FallingHold_19,
                                                   FallingHold_20, FallingHold_21, FallingHold_22);
        }
    }

    #endregion

    #region IOAI WATCH

    /// <summary>
    /// Watch for a StuffAbbrIOAI record with twelve analog channels, each with a scaled value and a
    /// range-error indicator.
    /// </summary>
    public class AbbrIOAIWatch : Watchable<StuffAbbrIOAI>
    {
        /// <summary>
        /// ModuleID and ModelName get no converter in this constructor.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject ModelName { get; set; }

        public XObject ScaledValue_01 { get; set; }
        public XObject ScaledValue_02 { get; set; }
        public XObject ScaledValue_03 { get; set; }
        public XObject ScaledValue_04 { get; set; }
        public XObject ScaledValue_05 { get; set; }
        public XObject ScaledValue_06 { get; set; }
        public XObject ScaledValue_07 { get; set; }
        public XObject ScaledValue_08 { get; set; }
        public XObject ScaledValue_09 { get; set; }
        public XObject ScaledValue_10 { get; set; }
        public XObject ScaledValue_11 { get; set; }
        public XObject ScaledValue_12 { get; set; }

        public XObject RangeError_01 { get; set; }
        public XObject RangeError_02 { get; set; }
        public XObject RangeError_03 { get; set; }
        public XObject RangeError_04 { get; set; }
        public XObject RangeError_05 { get; set; }
        public XObject RangeError_06 { get; set; }
        public XObject RangeError_07 { get; set; }
        public XObject RangeError_08 { get; set; }
        public XObject RangeError_09 { get; set; }
        public XObject RangeError_10 { get; set; }
        public XObject RangeError_11 { get; set; }
        public XObject RangeError_12 { get; set; }

        public AbbrIOAIWatch()
        {
            // The scaled values share the converter ConvAnalogScaled from _ConstantsMeas. The two
            // calls of six properties each cover channels 01–12.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_01, ScaledValue_02, ScaledValue_03, ScaledValue_04,
                                                        ScaledValue_05, ScaledValue_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_07, ScaledValue_08, ScaledValue_09, ScaledValue_10,
                                                        ScaledValue_11, ScaledValue_12);

            // The range-error properties share the converter ConvAnalogRange from _ConstantsMeas,
            // again split into two calls that cover 01–12.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRange, RangeError_01, RangeError_02, RangeError_03, RangeError_04,
                                                       RangeError_05, RangeError_06);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRange, RangeError_07, RangeError_08, RangeError_09, RangeError_10,
                                                       RangeError_11, RangeError_12);
        }
    }

    #endregion

    #region MAIN WATCH

    /// <summary>
    /// Watch for a StuffAbbrMain record holding module fault and alarm flags, line-to-line and
    /// line-to-neutral voltages, and frequency.
    /// </summary>
    public class AbbrMainWatch : Watchable<StuffAbbrMain>
    {
        /// <summary>
        /// The fault and alarm properties receive no converter in this constructor, unlike the
        /// voltages and frequency.
        /// </summary>
        public XObject ModuleFault { get; set; }

        public XObject ModuleCmzFault1 { get; set; }
        public XObject ModuleCmzFault2 { get; set; }
        public XObject ModuleCmzFault3 { get; set; }

        public XObject NetworkFault { get; set; }
        public XObject TotalAlarm { get; set; }
        public XObject DIBlinkAlarm { get; set; }

        public XObject VLLAB { get; set; }
        public XObject VLLBC { get; set; }
        public XObject VLLCA { get; set; }
        public XObject VLLAverage { get; set; }

        public XObject VLNA { get; set; }
        public XObject VLNB { get; set; }
        public XObject VLNC { get; set; }
        public XObject VLNAverage { get; set; }

        public XObject Frequency { get; set; }

        /// <summary>
        /// The line-to-neutral and line-to-line groups each get their own provider instance, so a
        /// format set on one group does not affect the other.
        /// </summary>
        private readonly ProviderSingleAssociated ConvVLN = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVLL = new ProviderSingleAssociated();

        public AbbrMainWatch()
        {
            // Frequency uses the shared ConvDigit3 constant. Each voltage group gets its own
            // associated provider, which SetFormat adjusts later.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, Frequency);
            _MethodsMeas.SetConv(ConvVLN, VLNA, VLNB, VLNC, VLNAverage);
            _MethodsMeas.SetConv(ConvVLL, VLLAB, VLLBC, VLLCA, VLLAverage);
        }

        /// <summary>
        /// Works on the same two provider instances that the constructor handed to SetConv, passing
        /// each provider the four values of its group.
        /// </summary>
        public void SetFormat(StuffAbbrMain v)
        {
            // The null-conditional reads mean a null record passes four nulls instead of throwing
            // here. What the provider does with nulls is decided in ProviderSingleAssociated.
            this.ConvVLN.SetFormat(v?.VLNA, v?.VLNB, v?.VLNC, v?.VLNAverage);
            this.ConvVLL.SetFormat(v?.VLLAB, v?.VLLBC, v?.VLLCA, v?.VLLAverage);
        }

        /// <summary>
        /// Clears both providers so the two groups drop the format taken from the last SetFormat
        /// call.
        /// </summary>
        public void ResetFormat()
        {
            this.ConvVLN.ResetFormat();
            this.ConvVLL.ResetFormat();
        }
    }

    #endregion

    #endregion


    #region COMPARER

    /// <summary>
    /// Treats two subviews as equal when ModuleID, ModuleType and ModuleIOType all match. No other
    /// members are compared.
    /// </summary>
    public sealed class ComparerAbbr : IEqualityComparer<IAbbrSubview>
    {
        public bool Equals(IAbbrSubview x, IAbbrSubview y)
        {
            // Two nulls count as equal, and exactly one null counts as unequal. This way the key
            // checks below never read a null reference.
            if (x == null && y == null) return true;
            if (x == null || y == null) return false;
            if (x.ModuleID != y.ModuleID) return false;
            if (x.ModuleType != y.ModuleType) return false;
            return x.ModuleIOType == y.ModuleIOType;
        }

        /// <summary>
        /// Combines the same three keys that Equals compares, so equal subviews always hash alike.
        /// The obj argument must not be null, because its members are read without a check.
        /// </summary>
        public int GetHashCode(IAbbrSubview obj)
        {
            // Each step multiplies the running hash and adds the next key's hash. In the default
            // unchecked context the products wrap on overflow instead of throwing. Swapping the
            // order of the keys changes the result.
            var hash = 466824157;
            hash = (hash * -1521134295) + obj.ModuleID.GetHashCode();
            hash = (hash * -1521134295) + obj.ModuleType.GetHashCode();
            hash = (hash * -1521134295) + obj.ModuleIOType.GetHashCode();
            return hash;
        }
    }

    #endregion


    #region EVENT HANDLER

    /// <summary>
    /// Request to clear hold flags, either for one channel of one module or for every channel.
    /// </summary>
    public sealed class HoldClearEventArgs : EventArgs
    {
        public ushort ModuleID { get; private set; }
        public ushort ChannelID { get; private set; }
        public bool ChannelAll { get; private set; }

        /// <summary>
        /// Targets a single module and channel, so ChannelAll is false.
        /// </summary>
        public HoldClearEventArgs(ushort id, ushort chnl)
        {
            this.ModuleID = id;
            this.ChannelID = chnl;
            this.ChannelAll = false;
        }

        /// <summary>
        /// Means "clear all": ChannelAll is true while ModuleID and ChannelID are both 0, so a
        /// handler should test ChannelAll before using the IDs.
        /// </summary>
        public HoldClearEventArgs()
        {
            this.ModuleID = 0;
            this.ChannelID = 0;
            this.ChannelAll = true;
        }
    }

    /// <summary>
    /// Request to drive one output channel of a module to the given AbbrDOControl value. The
    /// private setters mean the values can only be set through the constructor.
    /// </summary>
    public sealed class ControlEventArgs : EventArgs
    {
        public ushort ModuleID { get; private set; }
        public ushort ChannleID { get; private set; }
        public AbbrDOControl Value { get; private set; }

        public ControlEventArgs(ushort id, ushort chnl, AbbrDOControl value)
        {
            this.ModuleID = id;
            this.ChannleID = chnl;
            this.Value = value;
        }
    }

    #endregion
}
