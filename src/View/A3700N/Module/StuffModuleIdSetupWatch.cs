using System;
using System.Collections.Generic;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// A watch class of <see cref="StuffModuleIdSetup">.
    /// <para>This class will be shown on <see cref="StuffModuleIdSetup">'s node when selected.</para>
    /// </summary>
    public class StuffModuleIdSetupWatch : Watchable<StuffModuleIdSetup>
    {
        /// <summary>
        /// A not used parser.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>((f) => String.Empty);

        /// <summary>
        /// Parser for <see cref="ModuleID"/>.
        /// </summary>
        public static ProviderEnum<ModuleID> ConvModuleID = new ProviderEnum<ModuleID>((f) => f.ToDisplayString());

        /// <summary>
        /// Parser for <see cref="ConnState"/>.
        /// </summary>
        public static ProviderEnum<ConnectionState> ConvConn = new ProviderEnum<ConnectionState>((f) => f.ToDisplayString());

        /// <summary>
        /// Parser for <see cref="OperState"/>.
        /// </summary>
        public static ProviderEnum<OperationState> ConvOper = new ProviderEnum<OperationState>((f) => f.ToDisplayString());

        /// <summary>
        /// <see cref="XObject"/> of IP address.
        /// </summary>
        [DisplayName("IP Address")]
        public XObject IPAddress { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of position information.
        /// </summary>
        [DisplayName("Position")]
        public XObject Position { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of <see cref="ModuleID"/>.
        /// </summary>
        [DisplayName("Module ID")]
        public XObject ModuleID { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of <see cref="ModuleType"/>.
        /// </summary>
        [DisplayName("Module Type")]
        public XObject ModuleType { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of <see cref="ConnectionState"/>.
        /// </summary>
        [DisplayName("Connection State")]
        public XObject ConnState { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of <see cref="OperationState"/>.
        /// </summary>
        [DisplayName("Operation State")]
        public XObject OperState { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of serial number.
        /// </summary>
        [DisplayName("Serial Number")]
        public XObject SerialNumber { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of application version.
        /// </summary>
        [DisplayName("Application Version")]
        public XObject ApplicationVersion { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of hardware revision.
        /// </summary>
        [DisplayName("Hardware Revision")]
        public XObject HardwareRevision { get; set; }

        /// <summary>
        /// <see cref="XObject"/> of bootloader version.
        /// </summary>
        [DisplayName("Bootloader Version")]
        public XObject BootloaderVersion { get; set; }

        /// <summary>
        /// default construct.
        /// </summary>
        public StuffModuleIdSetupWatch()
        {
            // The constructor dereferences every XObject property here, so they must already be
            // non-null when this body runs; only the base Watchable constructor could have set
            // them. Module ID is left editable.
            IPAddress.DisplayOnly = true;
            Position.DisplayOnly = true;
            ConnState.DisplayOnly = true;
            OperState.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            SerialNumber.DisplayOnly = true;
            ApplicationVersion.DisplayOnly = true;
            HardwareRevision.DisplayOnly = true;
            BootloaderVersion.DisplayOnly = true;

            // Only these three fields get an enum converter so their values show as display
            // strings. The remaining fields keep whatever converter they already had.
            ModuleID.Converter = ConvModuleID;
            ConnState.Converter = ConvConn;
            OperState.Converter = ConvOper;
        }

        /// <summary>
        /// 현재 지정된 Provider가 속성창에서 선택되지 못하는 Provider인지 여부를 확인.
        /// </summary>
        /// <param name="ipp">검사할 <see cref="IParseProvider">.</param>
        /// <returns>true면 속성창에서 선택되지 못하는 Provider.</returns>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            // Matching is by reference, so only this exact static instance counts as fixed.
            // Another Provider that also returns an empty string is still selectable.
            if (ConvNotUsed == ipp) return true;
            return false;
        }

        /// <summary>
        /// Gets the parsers.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            // This returns the same static instances that the constructor assigns, so every watch
            // of this type shares one converter per field. ConvNotUsed is listed too, so callers
            // need IsFixedProvider to keep it out of selection.
            yield return ConvModuleID;
            yield return ConvConn;
            yield return ConvOper;
            yield return ConvNotUsed;
        }
    }
}
