/*
 * Presents one gateway data-block setup entry as watchable fields, each paired with a parse
 * provider that formats its value for display. Identification and result fields are display-only
 * and show no comparison, while configuration fields get their working converters up front.
 * Changes to Enable and then FuncCode decide which configuration fields apply. Fields that do not
 * apply are given ConvNotUsed, so they render as empty text. GetProviders exposes the static
 * providers so they can be used outside this class.
 */
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500.Module
{
    public class UnitGwDataBlockSetupWatch : Watchable<StuffUnitGwDataBlockSetup>
    {
        #region remote objects
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ChannelID { get; set; }
        #endregion
        #region configs
        [DisplayName("Setup Enable")]
        public XObject Enable { get; set; }
        /// <summary>
        /// GW or GWM.
        /// </summary>
        [DisplayName("Port")]
        public XObject ModulePort { get; set; }
        [DisplayName("Device ID")]
        public XObject DeviceAddress { get; set; }
        /// <summary>
        /// Function code.
        /// </summary>
        [DisplayName("Function Code")]
        public XObject FuncCode { get; set; }
        /// <summary>
        /// Range: 0 ~ 65535
        /// </summary>
        [DisplayName("Address (Base 0)")]
        public XObject RequestAddress { get; set; }
        /// <summary>
        /// Bit length. Range [1~16]. Only active in Read Coil/Read Discrete Input.
        /// </summary>
        [DisplayName("Bit Length")]
        public XObject BitLength { get; set; }
        [DisplayName("Data Type")]
        public XObject DataType { get; set; }
        [DisplayName("Endian (Byte)")]
        public XObject EndianForByte { get; set; }
        [DisplayName("Endian (Word)")]
        public XObject EndianForWord { get; set; }
        #endregion
        #region results
        public XObject ResultDec { get; set; }
        public XObject ResultHex { get; set; }
        #endregion

        /// <summary>
        /// The body dereferences every XObject property, so they must already hold objects when it
        /// runs; otherwise the first assignment throws.
        /// </summary>
        public UnitGwDataBlockSetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            ChannelID.DisplayOnly = true;
            ResultDec.DisplayOnly = true;
            ResultHex.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            ChannelID.ShowComparison = false;
            ResultDec.ShowComparison = false;
            ResultHex.ShowComparison = false;

            this.Enable.Converter = ConvEnable;
            // The starting port converter is ConvPortGwm whatever the module type is;
            // UpdateEnableState only picks ConvPortGw once Enable raises PropertyChanged.
            this.ModulePort.Converter = ConvPortGwm;
            this.DeviceAddress.Converter = ConvDevAddr;
            this.FuncCode.Converter = ConvFuncCode;
            this.RequestAddress.Converter = ConvReqAddr;
            this.BitLength.Converter = ConvBitLength;
            this.DataType.Converter = ConvDataType;
            this.EndianForByte.Converter = ConvEndian;
            this.EndianForWord.Converter = ConvEndian;
            this.ResultDec.Converter = null;
            this.ResultHex.Converter = null;

            // Only Enable and FuncCode are watched, so until one of them raises PropertyChanged,
            // every configuration field keeps the converter assigned above.
            this.Enable.PropertyChanged += Enable_PropertyChanged;
            this.FuncCode.PropertyChanged += FuncCode_PropertyChanged;
        }

        private void Enable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateEnableState();
        }

        private void FuncCode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateFunctionCode();
        }

        private void UpdateEnableState()
        {
            // The null-conditional and the nullable 'as' cast give null when ModuleType or its
            // Parameter is missing or of another type; null is not equal to GWM, so the plain GW
            // port converter is chosen.
            var modType = this.ModuleType?.Parameter as LanvoNix.Modbus.A2500.ModuleType?;
            var en = this.Enable.Parameter as EnableState?;
            // A null or non-EnableState Parameter makes en null, and null != Enable is true, so an
            // unreadable state is handled like a disabled one.
            if (en != EnableState.Enable)
            {
                this.ModulePort.Converter = ConvNotUsed;
                this.DeviceAddress.Converter = ConvNotUsed;
                this.FuncCode.Converter = ConvNotUsed;
                this.RequestAddress.Converter = ConvNotUsed;
                this.BitLength.Converter = ConvNotUsed;
                this.DataType.Converter = ConvNotUsed;
                this.EndianForByte.Converter = ConvNotUsed;
                this.EndianForWord.Converter = ConvNotUsed;
            }
            else
            {
                // This branch does not touch the BitLength, DataType or endian converters. Those
                // are set by UpdateFunctionCode when FuncCode changes.
                if (modType == LanvoNix.Modbus.A2500.ModuleType.GWM)
                    this.ModulePort.Converter = ConvPortGwm;
                else
                    this.ModulePort.Converter = ConvPortGw;
                this.DeviceAddress.Converter = ConvDevAddr;
                this.FuncCode.Converter = ConvFuncCode;
                this.RequestAddress.Converter = ConvReqAddr;
                // FitToRange runs after the converters are restored, so it acts against the real
                // providers rather than ConvNotUsed.
                this.DeviceAddress.FitToRange(false);
                this.RequestAddress.FitToRange(false);
                this.FuncCode.FitToRange(true);
            }
        }

        private void UpdateFunctionCode()
        {
            var en = this.Enable.Parameter as EnableState?;
            // When disabled, UpdateEnableState has already blanked every dependent field, so
            // nothing is left to decide here.
            if (en != EnableState.Enable) return;
            var code = this.FuncCode.Parameter as ModuleGwFuncCode?;
            switch (code)
            {
                // Func01 and Func02 take a bit count, so only BitLength is shown; data type and
                // both endian fields are blanked.
                case ModuleGwFuncCode.Func01:
                case ModuleGwFuncCode.Func02:
                    this.BitLength.Converter = ConvBitLength;
                    this.DataType.Converter = ConvNotUsed;
                    this.EndianForByte.Converter = ConvNotUsed;
                    this.EndianForWord.Converter = ConvNotUsed;
                    break;
                // These register codes use a data type and byte/word ordering, so those three
                // fields are shown and BitLength is blanked.
                case ModuleGwFuncCode.Func03:
                case ModuleGwFuncCode.Func04:
                case ModuleGwFuncCode.Func06:
                case ModuleGwFuncCode.Func16:
                    this.BitLength.Converter = ConvNotUsed;
                    this.DataType.Converter = ConvDataType;
                    this.EndianForByte.Converter = ConvEndian;
                    this.EndianForWord.Converter = ConvEndian;
                    break;
                // Any other code, including null when Parameter is not a ModuleGwFuncCode, blanks
                // all four dependent fields.
                default:
                    this.BitLength.Converter = ConvNotUsed;
                    this.DataType.Converter = ConvNotUsed;
                    this.EndianForByte.Converter = ConvNotUsed;
                    this.EndianForWord.Converter = ConvNotUsed;
                    break;
            }
        }

        #region converters
        /// <summary>
        /// Yields all ten static providers declared below, in a fixed order starting with
        /// ConvNotUsed.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvNotUsed;
            yield return ConvEnable;
            yield return ConvFuncCode;
            yield return ConvDataType;
            yield return ConvEndian;
            yield return ConvPortGwm;
            yield return ConvPortGw;
            yield return ConvDevAddr;
            yield return ConvReqAddr;
            yield return ConvBitLength;
        }
        /// <summary>
        /// Ignores the value and always returns an empty string; it is assigned to any field that
        /// does not apply.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>((f) => string.Empty);
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>((f) => _EnumModbus.ToDisplayString(f));
        /// <summary>
        /// ConvFuncCode is the only provider here that is given a FitToRange delegate; the delegate
        /// passes the value to the enum's own FitToRange.
        /// </summary>
        public static ProviderEnum<ModuleGwFuncCode> ConvFuncCode
            = new ProviderEnum<ModuleGwFuncCode>((f) => f.ToDisplayString()) { FitToRange = (v) => v.FitToRange() };
        /// <summary>
        /// Shows the enum member name through string interpolation, whereas the other enum
        /// providers use ToDisplayString.
        /// </summary>
        public static ProviderEnum<ModuleGwDataType> ConvDataType
            = new ProviderEnum<ModuleGwDataType>((f) => $"{f}");
        public static ProviderEnum<ModuleGwEndian> ConvEndian
            = new ProviderEnum<ModuleGwEndian>((f) => f.ToDisplayString());
        /// <summary>
        /// ConvPortGwm and ConvPortGw format ports the same way but are separate instances, and
        /// UpdateEnableState chooses between them by module type.
        /// </summary>
        public static ProviderEnum<ModuleGwPort> ConvPortGwm
            = new ProviderEnum<ModuleGwPort>((f) => f.ToDisplayString());
        public static ProviderEnum<ModuleGwPort> ConvPortGw
            = new ProviderEnum<ModuleGwPort>((f) => f.ToDisplayString());
        public static ProviderByte ConvDevAddr = new ProviderByte(1, 247, 1);
        public static ProviderUshortForReqAddr ConvReqAddr = new ProviderUshortForReqAddr();
        /// <summary>
        /// The bounds 1 and 16 match the bit-length range documented on BitLength.
        /// </summary>
        public static ProviderUshort ConvBitLength = new ProviderUshort(1, 16);
        #endregion
    }
}
