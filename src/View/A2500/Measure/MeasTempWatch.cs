/*
 * Holds one watched set of module readings: a module ID, an outside temperature, a sensor count,
 * six numbered groups of validity, inside temperature, temperature difference and humidity,
 * digital input and output states with hold and pulse values, and a temperature unit. The
 * constructor gives the ConvDigit1 conversion to every temperature, temperature difference and
 * humidity property, and gives none to the ID, count, validity, digital or unit properties.
 */
using System.Windows.Forms;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View;
using LanvoNix.View.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
	public class MeasTempWatch : Watchable<StuffMeasTemp>
	{
		#region "Properties"
		public XObject ModuleID			{ get; set; }

		public XObject TempOutside		{ get; set; }
		public XObject NumberOfTsen		{ get; set; }

		/// <summary>
		/// Properties ending in the same digit form one group, from 1 to 6.
		/// </summary>
		public XObject Validity1		{ get; set; }
		public XObject TempInside1		{ get; set; }
		public XObject TempDiff1		{ get; set; }
		public XObject Humidity1		{ get; set; }

		public XObject Validity2		{ get; set; }
		public XObject TempInside2		{ get; set; }
		public XObject TempDiff2		{ get; set; }
		public XObject Humidity2		{ get; set; }

		public XObject Validity3		{ get; set; }
		public XObject TempInside3		{ get; set; }
		public XObject TempDiff3		{ get; set; }
		public XObject Humidity3		{ get; set; }

		public XObject Validity4		{ get; set; }
		public XObject TempInside4		{ get; set; }
		public XObject TempDiff4		{ get; set; }
		public XObject Humidity4		{ get; set; }

		public XObject Validity5		{ get; set; }
		public XObject TempInside5		{ get; set; }
		public XObject TempDiff5		{ get; set; }
		public XObject Humidity5		{ get; set; }

		public XObject Validity6		{ get; set; }
		public XObject TempInside6		{ get; set; }
		public XObject TempDiff6		{ get; set; }
		public XObject Humidity6		{ get; set; }

		public XObject DIState			{ get; set; }
		public XObject DIOnHold			{ get; set; }
		public XObject DIOffHold		{ get; set; }
		public XObject DINumberOfPulse	{ get; set; }

		public XObject DOState			{ get; set; }
		public XObject DONumberOfPulse	{ get; set; }

		public XObject TempUnit			{ get; set; }

		/// <summary>
		/// SetConv receives the property values read at construction, so a value assigned to a
		/// property later is not passed to these calls.
		/// </summary>
		public MeasTempWatch()
		{

			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, TempOutside);

			// Adding a seventh group means extending this call and the two below it.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, TempInside1, TempInside2, TempInside3,
															TempInside4, TempInside5, TempInside6);

			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, TempDiff1, TempDiff2, TempDiff3,
															TempDiff4, TempDiff5, TempDiff6);

			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Humidity1, Humidity2, Humidity3,
															Humidity4, Humidity5, Humidity6);
		}
		#endregion
	}
}
