/*
 * Models one row that joins a user expression, found by ExprIndex, with one gateway channel, found
 * by GWModuleID and ChannelID, inside an InnerConfigFlow. TryLoadFrom copies both records into
 * editable properties, and TrySaveTo writes them back into the same objects. UpdateMeasurement
 * picks the matching measured values. Rows can share one expression; the linked channel list
 * decides which row is top, and only that row writes expression fields. DataValue packs endian
 * type, data type or bit length according to FuncCode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using LanvoNix.Modbus.A2300.UserExpr;
using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Wide.GWSetup
{
	public class InnerDisplayFlow
	{
		/// <summary>
		/// Holds the channels linked to the same expression, in order; the first and last entries
		/// decide IsTop and IsBottom.
		/// </summary>
		private List<ushort> _listChannelID;
		private MeasuredUserExpr _resultIntegrate;
		private MeasuredGWChannel _resultGather;
		/// <summary>
		/// Holds names recorded by AppendPropertyChanged; repeats are kept, and nothing in this
		/// class removes entries.
		/// </summary>
		private List<string> _listPropertyName;

		public ushort ExprIndex { private set; get; }
		public bool ExprChecked { set; get; }
		public UserExprFlowType FlowType { set; get; }
		public ushort UniqueNumber { set; get; }
		public UserExprVolumeType VolumeIntegrate { set; get; }
		public byte[] Description { set; get; }
		public byte[] Expression { set; get; }
		public UserExprVolumeType VolumeGather { set; get; }

		public ushort GWModuleID { private set; get; }
		public ushort ChannelID { private set; get; }
		public bool ChnlChecked { set; get; }
		public ushort ModbusDevID { set; get; }
		public GatewayFuncCode FuncCode { set; get; }
		public uint RequestAddress { set; get; }
		public byte DataValue { set; get; }
		/// <summary>
		/// Reads and writes the very same RequestAddress; no conversion happens here.
		/// </summary>
		public uint RequestAddressHex { get { return this.RequestAddress; } set { this.RequestAddress = value; } }
		public GatewayEndianType? EndianType {
			// Uses the same packing as the channel settings byte: bits 4-5 hold endian and bits
			// 0-2 data type, for codes 03, 04, 06 and 16 only. Other codes ignore the write and
			// read back null.
			set {
				if (!value.HasValue) return;
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func03:
					case GatewayFuncCode.Func04:
					case GatewayFuncCode.Func06:
					case GatewayFuncCode.Func16:
						this.DataValue = (byte) (((byte)value << 4) | (this.DataValue & 0x07));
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
						return (GatewayEndianType) ((DataValue & 0x30) >> 4);
				}
				return null;
			}
		}
		public GatewayDataType? DataType {
			set {
				if (!value.HasValue) return;
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func03:
					case GatewayFuncCode.Func04:
					case GatewayFuncCode.Func06:
					case GatewayFuncCode.Func16:
						this.DataValue = (byte) ((this.DataValue & 0x30) | (byte)value);
						break;
				}
			} get { switch (this.FuncCode)
				{
					case GatewayFuncCode.Func03:
					case GatewayFuncCode.Func04:
					case GatewayFuncCode.Func06:
					case GatewayFuncCode.Func16:
						return (GatewayDataType) (DataValue & 0x07);
				}
				return null;
			}
		}
		/// <summary>
		/// For codes 01 and 02 the whole DataValue is the bit length, overwriting any packed endian
		/// and data type bits.
		/// </summary>
		public byte? BitLength {
			set {
				if (!value.HasValue) return;
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func01:
					case GatewayFuncCode.Func02:
						this.DataValue = (byte) value;
						break;
				}
			}
			get {
				switch (this.FuncCode)
				{
					case GatewayFuncCode.Func01:
					case GatewayFuncCode.Func02:
						return DataValue;
				}
				return null;
			}
		}


		/// <summary>
		/// Returns a read-only wrapper over the internal list, so it reflects later
		/// UpdateLinkedChannels calls.
		/// </summary>
		public ReadOnlyCollection<ushort> ListChannelID { get { return _listChannelID.AsReadOnly(); } }

		public string ResultIntegrate { get { return _resultIntegrate.ToDisplayString(); } }
		public string ResultGather { get { return _resultGather.ToDisplayString(); } }
		public string ResultGatherWithHex { get { return _resultGather.ToDisplayStringWithHex(); } }
		
		
		
		public string ExpressionErrorMessage { set; get; }
		public string ExpressionLastText { set; get; }
		

		public bool IsAddedChannel { get; private set; }
		
		public InnerDisplayFlow(InnerPair pair)
			: this(pair.ExprIndex, pair.GWModuleID, pair.ChannelID, false)
		{
		}
		
		/// <summary>
		/// Starts with an empty linked list. First and Last throw on an empty list, so
		/// UpdateLinkedChannels must run before IsTop, IsBottom or TrySaveTo.
		/// </summary>
		public InnerDisplayFlow(ushort exprIndex, ushort gwModuleID, ushort channelID, bool isAddedNew = false)
		{
			this.ExprIndex = exprIndex;
			
			this.GWModuleID = gwModuleID;
			this.ChannelID = channelID;
			this._listChannelID = new List<ushort>();
			this._listPropertyName = new List<string>();
			
			this.IsAddedChannel = isAddedNew;
		}
		
		/// <summary>
		/// Copies the given IDs, so later changes to the caller's list do not reach this row.
		/// </summary>
		public void UpdateLinkedChannels(List<ushort> list)
		{
			if (this._listChannelID == null) this._listChannelID = new List<ushort>();
			this._listChannelID.Clear();
			this._listChannelID.AddRange(list);
		}
		
		public void AppendPropertyChanged(string propName)
		{
			if (this._listPropertyName == null) this._listPropertyName = new List<string>();
			this._listPropertyName.Add(propName);
		}
		
		public bool IsPropertyChanged(string propName)
		{
			if (this._listPropertyName == null) return false;
			return this._listPropertyName.Contains(propName);
		}

		/// <summary>
		/// Returns false and changes nothing if the config, either list, the expression or the
		/// channel is missing. On success it also clears both check flags and the integrated
		/// result.
		/// </summary>
		public bool TryLoadFrom(InnerConfigFlow config)
		{
			if (config == null || config.ListExpr == null || config.ListChnl == null)
				return false;
			
			ItemA2300UserExprAlter itemExpr = config.ListExpr.FirstOrDefault(f => f.Index == this.ExprIndex);
			if (itemExpr == null)
				return false;
			
			ConfigGWChannel itemChnl = config.ListChnl.FirstOrDefault(f => f.SubunitID == this.GWModuleID && f.ChannelID == this.ChannelID);
			if (itemChnl == null)
				return false;
				
			this.ExprChecked = false;
			this.FlowType = itemExpr.FlowType;
			this.UniqueNumber = itemExpr.UniqueNumber;
			this._resultIntegrate = null;
			this.VolumeIntegrate = itemExpr.VolumeIntegrate;
			this.Description = itemExpr.BytesDescription;
			this.Expression = itemExpr.BytesExpression;
			this.VolumeGather = itemExpr.VolumeGather;
			
			this.ChnlChecked = false;
			this.ModbusDevID = itemChnl.DeviceID;
			
			// Only codes 03 and 04 load as stored. Any other code loads as Func03 with address 0,
			// so a channel saved as Func01 at address 100 reappears as Func03 at 0.
			switch (itemChnl.FuncCode)
			{
				case GatewayFuncCode.Func03:
				case GatewayFuncCode.Func04:
					this.FuncCode = itemChnl.FuncCode;
					this.RequestAddress = itemChnl.RequestAddress;
					break;
				
				default:
					this.FuncCode = GatewayFuncCode.Func03;
					this.RequestAddress = 0;
					break;
			}
			
			// Copied unchanged even when the code was replaced above, so its bits are then read as
			// endian and data type.
			this.DataValue = itemChnl.Value;
			
			return true;
		}
		/// <summary>
		/// Modifies the objects held in the config lists in place; the return value only reports
		/// whether both were found.
		/// </summary>
		public bool TrySaveTo(InnerConfigFlow config)
		{
			if (config == null || config.ListExpr == null || config.ListChnl == null)
				return false;

			ItemA2300UserExprAlter itemExpr = config.ListExpr.FirstOrDefault(f => f.Index == this.ExprIndex);
			if (itemExpr == null)
				return false;
			
			ConfigGWChannel itemChnl = config.ListChnl.FirstOrDefault(f => f.SubunitID == this.GWModuleID && f.ChannelID == this.ChannelID);
			if (itemChnl == null)
				return false;
				
			// Only the top row of a linked group writes expression fields, while every row writes
			// its own channel.
			if (this.IsTop())
			{
				// Computes the scale from the gather unit to the integrate unit; equal volumes
				// give 1 and, below, expression type One.
				double ratio = this.VolumeGather.ToUnitRatio() / this.VolumeIntegrate.ToUnitRatio();
	
				itemExpr.Validity		= EnableState.Enable;
				itemExpr.DataType		= UserExprDataType.DOUBLE64;

				itemExpr.GWModuleID		= this.GWModuleID;
				itemExpr.FlowType		= this.FlowType;
				itemExpr.UniqueNumber	= this.UniqueNumber;
				itemExpr.VolumeIntegrate= this.VolumeIntegrate;
				itemExpr.VolumeGather	= this.VolumeGather;

				itemExpr.BytesDescription= this.Description;
				itemExpr.ExpressionType	= this.VolumeIntegrate == this.VolumeGather ? UserExpressionType.One : UserExpressionType.Variety;
				itemExpr.Version		= 1;
				// BitConverter gives the double's bytes in machine order, so reversing yields
				// big-endian order on little-endian machines.
				itemExpr.BytesFinalScale = BitConverter.GetBytes(ratio).Reverse().ToArray();
				itemExpr.BytesExpression = this.Expression;
			}
				
			// ModbusDevID is a ushort; the cast keeps its low 8 bits, so 300 would be stored as
			// 44.
			itemChnl.DeviceID		= (byte)	this.ModbusDevID;
			itemChnl.FuncCode		= 			this.FuncCode;
			itemChnl.RequestAddress	= 			this.RequestAddress;

			itemChnl.Validity		= EnableState.Enable;
			itemChnl.Value		= this.DataValue;

			return true;
		}
		

		
		public void UpdateMeasurement(InnerConfigFlow config)
		{
			// Each result becomes null when its list is null or has no match for this row's keys.
			this._resultIntegrate = config.MeasuredExpr == null ? null : config.MeasuredExpr.FirstOrDefault(f => f.Index == this.ExprIndex);
			this._resultGather = config.MeasuredChnl == null ? null : config.MeasuredChnl.FirstOrDefault(f => f.SubunitID == this.GWModuleID && f.ChannelID == this.ChannelID);
		}
		
		/// <summary>
		/// A null list counts as both top and bottom; with linked channels 5, 6, 9 the row for 5 is
		/// top and the row for 9 is bottom.
		/// </summary>
		public bool IsTop() { return this._listChannelID == null ? true : this._listChannelID.First() == this.ChannelID; }
		public bool IsBottom() { return this._listChannelID == null ? true : this._listChannelID.Last() == this.ChannelID; }


	}
}
