/*
 * Assigns display converters to the XObject properties of a Watchable over StuffMeasA4D2, which
 * has four numbered analog output channels and two digital output channels. Output values share
 * one digit converter, and the measured-parameter properties share ConvParamUnit. The physical
 * values share an enum converter for ContactStatus. Each user-scaled value gets its own converter
 * built from the measured-parameter XObject of the same channel.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure
{
	public class MeasModuleA4D2Watch : Watchable<StuffMeasA4D2>
	{
		public XObject ModuleID { get; set; }
		public XObject AO_UserScaledValue1 { get; set; }
		public XObject AO_UserScaledValue2 { get; set; }
		public XObject AO_UserScaledValue3 { get; set; }
		public XObject AO_UserScaledValue4 { get; set; }
		public XObject AO_OutputValue1 { get; set; }
		public XObject AO_OutputValue2 { get; set; }
		public XObject AO_OutputValue3 { get; set; }
		public XObject AO_OutputValue4 { get; set; }
		public XObject AO_MeasuredParam1 { get; set; }
		public XObject AO_MeasuredParam2 { get; set; }
		public XObject AO_MeasuredParam3 { get; set; }
		public XObject AO_MeasuredParam4 { get; set; }
		/// <summary>
		/// The logical values and pulse counts, like ModuleID, are given no converter here.
		/// </summary>
		public XObject DO_LogicalValue1 { get; set; }
		public XObject DO_LogicalValue2 { get; set; }
		public XObject DO_PhysicalValue1 { get; set; }
		public XObject DO_PhysicalValue2 { get; set; }
		public XObject DO_PulseCount1 { get; set; }
		public XObject DO_PulseCount2 { get; set; }

		public MeasModuleA4D2Watch()
		{
			ProviderSingle xDigit2 = _ConstantsMeas.ConvDigit2;
			ProviderEnum<ContactStatus> xContactStatus = _ConstantsMeas.ConvContactStatus;

			AO_OutputValue1.Converter = xDigit2;
			AO_OutputValue2.Converter = xDigit2;
			AO_OutputValue3.Converter = xDigit2;
			AO_OutputValue4.Converter = xDigit2;

			// Pairing is by channel number; for example, AO_UserScaledValue3 is built from
			// AO_MeasuredParam3, so that property must already be non-null when it is passed.
			AO_UserScaledValue1.Converter = _ConstantsMeas.CreateConverterByAoParam( AO_MeasuredParam1 );
			AO_UserScaledValue2.Converter = _ConstantsMeas.CreateConverterByAoParam( AO_MeasuredParam2 );
			AO_UserScaledValue3.Converter = _ConstantsMeas.CreateConverterByAoParam( AO_MeasuredParam3 );
			AO_UserScaledValue4.Converter = _ConstantsMeas.CreateConverterByAoParam( AO_MeasuredParam4 );

			AO_MeasuredParam1.Converter = _ConstantsMeas.ConvParamUnit;
			AO_MeasuredParam2.Converter = _ConstantsMeas.ConvParamUnit;
			AO_MeasuredParam3.Converter = _ConstantsMeas.ConvParamUnit;
			AO_MeasuredParam4.Converter = _ConstantsMeas.ConvParamUnit;

			DO_PhysicalValue1.Converter = xContactStatus;
			DO_PhysicalValue2.Converter = xContactStatus;
		}
	}
}
