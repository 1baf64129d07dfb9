/*
 * Declares watch classes for the StuffMeasAbbrDI and StuffMeasAbbrDO records, each built as
 * numbered XObject properties on a Watchable of that record type. The DI class has four groups of
 * twelve properties, numbered 1 to 12. Its constructor reads three converters from _ConstantsMeas
 * once and assigns one to every property, chosen by group. The DO class declares six RemainTime
 * properties and sets no converter on them.
 */
using LanvoNix.Modbus.A3700N.Measure.Abbr;
using System;


namespace LanvoNix.View.A3700N.Measure.Abbr
{
	/// <summary>
	/// Each of the four groups below runs from 1 to 12, so a given number picks the same position
	/// in all four groups.
	/// </summary>
	public class MeasModuleDIWatchAbbr : Watchable<StuffMeasAbbrDI>
	{
		/// <summary>
		/// The LogicalValue group is given ConvContactStatus in the constructor.
		/// </summary>
		public XObject LogicalValue1 { get; set; }
		public XObject LogicalValue2 { get; set; }
		public XObject LogicalValue3 { get; set; }
		public XObject LogicalValue4 { get; set; }
		public XObject LogicalValue5 { get; set; }
		public XObject LogicalValue6 { get; set; }
		public XObject LogicalValue7 { get; set; }
		public XObject LogicalValue8 { get; set; }
		public XObject LogicalValue9 { get; set; }
		public XObject LogicalValue10 { get; set; }
		public XObject LogicalValue11 { get; set; }
		public XObject LogicalValue12 { get; set; }
		
		/// <summary>
		/// The DualityError group is given ConvDualityErrorStatus in the constructor.
		/// </summary>
		public XObject DualityError1 { get; set; }
		public XObject DualityError2 { get; set; }
		public XObject DualityError3 { get; set; }
		public XObject DualityError4 { get; set; }
		public XObject DualityError5 { get; set; }
		public XObject DualityError6 { get; set; }
		public XObject DualityError7 { get; set; }
		public XObject DualityError8 { get; set; }
		public XObject DualityError9 { get; set; }
		public XObject DualityError10 { get; set; }
		public XObject DualityError11 { get; set; }
		public XObject DualityError12 { get; set; }
		
		/// <summary>
		/// RisingHold and FallingHold share one converter, ConvHoldingStatus, so both groups
		/// convert their values the same way.
		/// </summary>
		public XObject RisingHold1 { get; set; }
		public XObject RisingHold2 { get; set; }
		public XObject RisingHold3 { get; set; }
		public XObject RisingHold4 { get; set; }
		public XObject RisingHold5 { get; set; }
		public XObject RisingHold6 { get; set; }
		public XObject RisingHold7 { get; set; }
		public XObject RisingHold8 { get; set; }
		public XObject RisingHold9 { get; set; }
		public XObject RisingHold10 { get; set; }
		public XObject RisingHold11 { get; set; }
		public XObject RisingHold12 { get; set; }
		public XObject FallingHold1 { get; set; }
		public XObject FallingHold2 { get; set; }
		public XObject FallingHold3 { get; set; }
		public XObject FallingHold4 { get; set; }
		public XObject FallingHold5 { get; set; }
		public XObject FallingHold6 { get; set; }
		public XObject FallingHold7 { get; set; }
		public XObject FallingHold8 { get; set; }
		public XObject FallingHold9 { get; set; }
		public XObject FallingHold10 { get; set; }
		public XObject FallingHold11 { get; set; }
		public XObject FallingHold12 { get; set; }
		
		/// <summary>
		/// The body only sets Converter on properties it never creates, so each of the 48
		/// properties must already hold an object when this body runs; a base-class constructor
		/// runs before it.
		/// </summary>
		public MeasModuleDIWatchAbbr()
		{
			// Each converter is read from _ConstantsMeas once, and that same reference is then
			// assigned to every property of its groups.
			var conv_dual_err = _ConstantsMeas.ConvDualityErrorStatus;
			var conv_hold = _ConstantsMeas.ConvHoldingStatus;
			var conv_logic = _ConstantsMeas.ConvContactStatus;
			
			// Twelve assignments, one for each of LogicalValue1 to LogicalValue12.
			LogicalValue1.Converter = conv_logic;
			LogicalValue2.Converter = conv_logic;
			LogicalValue3.Converter = conv_logic;
			LogicalValue4.Converter = conv_logic;
			LogicalValue5.Converter = conv_logic;
			LogicalValue6.Converter = conv_logic;
			LogicalValue7.Converter = conv_logic;
			LogicalValue8.Converter = conv_logic;
			LogicalValue9.Converter = conv_logic;
			LogicalValue10.Converter = conv_logic;
			LogicalValue11.Converter = conv_logic;
			LogicalValue12.Converter = conv_logic;
			
			// Twelve assignments, one for each of DualityError1 to DualityError12.
			DualityError1.Converter = conv_dual_err;
			DualityError2.Converter = conv_dual_err;
			DualityError3.Converter = conv_dual_err;
			DualityError4.Converter = conv_dual_err;
			DualityError5.Converter = conv_dual_err;
			DualityError6.Converter = conv_dual_err;
			DualityError7.Converter = conv_dual_err;
			DualityError8.Converter = conv_dual_err;
			DualityError9.Converter = conv_dual_err;
			DualityError10.Converter = conv_dual_err;
			DualityError11.Converter = conv_dual_err;
			DualityError12.Converter = conv_dual_err;
			
			// RisingHold and FallingHold are both assigned conv_hold, so 24 properties end up with
			// one shared converter.
			RisingHold1.Converter = conv_hold;
			RisingHold2.Converter = conv_hold;
			RisingHold3.Converter = conv_hold;
			RisingHold4.Converter = conv_hold;
			RisingHold5.Converter = conv_hold;
			RisingHold6.Converter = conv_hold;
			RisingHold7.Converter = conv_hold;
			RisingHold8.Converter = conv_hold;
			RisingHold9.Converter = conv_hold;
			RisingHold10.Converter = conv_hold;
			RisingHold11.Converter = conv_hold;
			RisingHold12.Converter = conv_hold;
			
			FallingHold1.Converter = conv_hold;
			FallingHold2.Converter = conv_hold;
			FallingHold3.Converter = conv_hold;
			FallingHold4.Converter = conv_hold;
			FallingHold5.Converter = conv_hold;
			FallingHold6.Converter = conv_hold;
			FallingHold7.Converter = conv_hold;
			FallingHold8.Converter = conv_hold;
			FallingHold9.Converter = conv_hold;
			FallingHold10.Converter = conv_hold;
			FallingHold11.Converter = conv_hold;
			FallingHold12.Converter = conv_hold;
		}
	}
	
	/// <summary>
	/// Declares six RemainTime properties, numbered 1 to 6, for the StuffMeasAbbrDO record.
	/// </summary>
	public class MeasModuleDOWatchAbbr : Watchable<StuffMeasAbbrDO>
	{
		public XObject RemainTime1 { get; set; }
		public XObject RemainTime2 { get; set; }
		public XObject RemainTime3 { get; set; }
		public XObject RemainTime4 { get; set; }
		public XObject RemainTime5 { get; set; }
		public XObject RemainTime6 { get; set; }
		
		/// <summary>
		/// The constructor is empty, so the RemainTime properties keep whatever Converter they
		/// already hold.
		/// </summary>
		public MeasModuleDOWatchAbbr()
		{
		}
	}
 }
