/*
 * Holds one gateway channel's settings in an editable, XML-serializable form, built from a
 * ConfigGWChannel and turned back into one by ToConfig. The single Value byte serves three views.
 * EndianType and DataType pack into it for function codes 03, 04, 06 and 16, while BitLength uses
 * the whole byte for codes 01 and 02. Those views read FuncCode, so FuncCode must be set before
 * them. A result attached through UpdateMeasurement feeds the two result strings.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using LanvoNix;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
	public class ConfigGWChannelInterim
	{
		[XmlIgnore]
		[Browsable(false)]
		private MeasuredGWChannel _result;
		
		[XmlIgnore]
		public string IPAddress { set; get; }
		[XmlAttribute]
		[DisplayName("ID")]
		public ushort SubunitID { set; get; }
		[XmlAttribute]
		[DisplayName("Chnl")]
		public ushort ChannelID { set; get; }
		[XmlAttribute]
		[DisplayName("Setup Validity")]
		public EnableState Validity { set; get; }
		
		// RS-485节点地址
		[XmlAttribute]
		[DisplayName("Device ID")]
		public byte DeviceID { set; get; }
		// 功能码
		[XmlAttribute]
		[DisplayName("Func Code")]
		public GatewayFuncCode FuncCode { set; get; }
		// 十进制请求地址
		[XmlAttribute]
		[DisplayName("Address (DEC)")]
		public uint RequestAddress { set; get; }

		/// <summary>
		/// Packed settings byte. For codes 03, 04, 06 and 16, bits 4-5 hold the endian type and
		/// bits 0-2 the data type. For codes 01 and 02 the whole byte is the bit length.
		/// </summary>
		[XmlAttribute]
		[Browsable(false)]
		public byte Value { set; get; }
		
		[XmlIgnore]
		[DisplayName("Endian Type")]
		public GatewayEndianType? EndianType
		{
			// Writes bits 4-5, keeps bits 0-2 and clears the rest, so Value 0x05 with endian 2
			// becomes (2 << 4) | 0x05 = 0x25. A null or any other function code leaves Value
			// unchanged.
			set {
				if (!value.HasValue) return;
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func03:
					case GatewayFuncCode.Func04:
					case GatewayFuncCode.Func06:
					case GatewayFuncCode.Func16:
						this.Value = (byte) (((byte)value << 4) | (this.Value & 0x07));
						break;
				}
			}
			get {
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func03:
					case GatewayFuncCode.Func04:
					case GatewayFuncCode.Func06:
					case GatewayFuncCode.Func16:
						return (GatewayEndianType) ((Value & 0x30) >> 4);
				}
				return null;
			}
		}
		
		[XmlIgnore]
		[DisplayName("Data Type")]
		public GatewayDataType? DataType
		{
			// Replaces bits 0-2 and keeps the endian bits 4-5, so Value 0x25 with data type 3
			// becomes 0x20 | 3 = 0x23.
			set {
				if (!value.HasValue) return;
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func03:
					case GatewayFuncCode.Func04:
					case GatewayFuncCode.Func06:
					case GatewayFuncCode.Func16:
						this.Value = (byte) ((this.Value & 0x30) | (byte)value);
						break;
				}
			} get { switch (this.FuncCode)
				{
					case GatewayFuncCode.Func03:
					case GatewayFuncCode.Func04:
					case GatewayFuncCode.Func06:
					case GatewayFuncCode.Func16:
						return (GatewayDataType) (Value & 0x07);
				}
				return null;
			}
		}
		
		/// <summary>
		/// Returns null for any function code other than 01 and 02, where the byte holds endian and
		/// data type instead.
		/// </summary>
		[XmlIgnore]
		[DisplayName("Bit Length")]
		public byte? BitLength
		{
			set {
				if (!value.HasValue) return;
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func01:
					case GatewayFuncCode.Func02:
						this.Value = (byte) value;
						break;
				}
			}
			get {
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func01:
					case GatewayFuncCode.Func02:
						return Value;
				}
				return null;
			}
		}

		public string Result { get { return _result.ToDisplayString(); } }
		public string ResultWithHex { get { return _result.ToDisplayStringWithHex(); } }
		
		
		/// <summary>
		/// This is the parameterless constructor XmlSerializer needs; passing null leaves every
		/// property at its default.
		/// </summary>
		public ConfigGWChannelInterim()
			: this(null)
		{ }

		public ConfigGWChannelInterim(ConfigGWChannel chnl)
		{			
			if (chnl == null) return;
			
			this.IPAddress = chnl.IPAddress;
			
			this.SubunitID = chnl.SubunitID;
			this.ChannelID = chnl.ChannelID;
			
			this.DeviceID = chnl.DeviceID;
			this.FuncCode = chnl.FuncCode;
			this.RequestAddress = chnl.RequestAddress;
			
			this.Validity = chnl.Validity;
			this.Value = chnl.Value;
		}
		
		public void UpdateMeasurement(MeasuredGWChannel result)
		{
			this._result = result;
		}
		
		/// <summary>
		/// Only disables the channel; address and settings stay, so ToConfig still writes them.
		/// </summary>
		public void Nullify()
		{
			this.Validity = EnableState.Disable;
		}

		/// <summary>
		/// Copies back exactly the fields the constructor read, with Value as the packed byte; the
		/// attached measurement is not carried.
		/// </summary>
		public ConfigGWChannel ToConfig()
		{
			return new ConfigGWChannel {
				IPAddress		= this.IPAddress,
				SubunitID		= this.SubunitID,
				ChannelID		= this.ChannelID,
				DeviceID		= this.DeviceID,
				FuncCode		= this.FuncCode,
				RequestAddress	= this.RequestAddress,
				Validity		= this.Validity,
				Value			= this.Value,
			};
		}
	}
}
