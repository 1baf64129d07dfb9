/*
 * Binds the summary event subview's labels and shapes to the event items exposed by _viewSource,
 * in three groups: control errors for the start, run and stop command checks, operation limits,
 * and external trips and alarms. Each Initialize method builds ProviderViaMethod converters that
 * wrap a FormatHandler_* method with fixed arguments. It then calls BizBinding.AddBinding2 to tie
 * one control property (Text, ForeColor, BackColor or Visible) to the item's Parameter through one
 * of those converters. The handlers cast the incoming value to ItemEventControlError,
 * ItemEventOperLimit or ItemEventProtection and pick one of the supplied values from the item's
 * configured function and its occurrence flag. A value of another type falls back to the disabled
 * choice, except in the count handlers, which return the value as given.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A2700.Unit.Summary;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Summary {
	#region ... Bindings

	/// <summary> 뷰 버튼 바인딩처리 </summary>
	partial class SumEventSubviewPCACB {

		/// <summary> 보호 바인딩처리 </summary>
		private void InitializeBindingErrorCheck() {

			// red and orange are the occurrence backgrounds for Fault and LatchedAlarm items;
			// white is the background while nothing is occurring or the item is disabled.
			Color red = Color.FromArgb(0xc0, 0x50, 0x4d);
			Color orange = Color.FromArgb(0xed, 0x7d, 0x31);
			Color white = Color.White;
			// colorEnable is the foreground for configured items and colorDisable the grey-out for
			// disabled ones; the same pair is reused for both name labels and function text.
			Color colorEnable = Color.FromArgb(0x22, 0x29, 0x3B),		//색상적용 (사용)
						colorDisable = Color.FromArgb(0xA2, 0xAC, 0xB8);	//색상적용 (사용안함)

			//.. 이름
			Binding<UserLabel, XObject>[] bindings = new[] {
					new Binding<UserLabel, XObject>(usNameStartCommandCheck, _viewSource.StartCommandCheck),
					new Binding<UserLabel, XObject>(usNameRunCheckBack, _viewSource.RunCheckBack),
					new Binding<UserLabel, XObject>(usNameStopCommandCheck, _viewSource.StopCommandCheck),
					new Binding<UserLabel, XObject>(usNameStopCheckBack, _viewSource.StopCheckBack),
				};
			// Fault and LatchedAlarm both map to colorEnable, so a name label turns grey only when
			// the function is Disable, unmatched, or the value is not an ItemEventControlError.
			ProviderViaMethod nameColor = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, colorEnable, colorEnable, colorDisable));
			// Name labels get only a ForeColor binding; each label shares the single nameColor
			// converter, which holds no per-item state.
			foreach (var bind in bindings) {
				BizBinding.AddBinding2(
					bind.Title, bind.Target,
					c => c.ForeColor, i => i.Parameter,
					nameColor
					);
			}

			//.. 항목들
			var items = new[] {
				new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncStartCommandCheck, usAlarmCountStartCommandCheck, usAlarmOccurStartCommandCheck, _viewSource.StartCommandCheck),
				new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncRunCheckBack, usAlarmCountRunCheckBack, usAlarmOccurRunCheckBack, _viewSource.RunCheckBack),
				new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncStopCommandCheck, usAlarmCountStopCommandCheck, usAlarmOccurStopCommandCheck, _viewSource.StopCommandCheck),
				new Binding<UserShape, UserShape, UserShape, XObject>(usAlarmFuncStopCheckBack, usAlarmCountStopCheckBack, usAlarmOccurStopCheckBack, _viewSource.StopCheckBack),
			};
			// Converts the item's DiagnosticType into display text, e.g. Function = LatchedAlarm
			// yields "L.Alarm" and Fault yields "Fault".
			ProviderViaMethod funcText = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, "Fault", "L.Alarm", "Disable"));
			ProviderViaMethod funcColor = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, colorEnable, colorEnable, colorDisable));
			// Hides the occurrence shape for disabled items by passing false only in the disable
			// slot, so Fault and LatchedAlarm both give true.
			ProviderViaMethod occurVisible = new ProviderViaMethod(null, v => FormatHandler_ErrorFunc(v, true, true, false));
			// The count shown depends on the function: the alarm counter for LatchedAlarm, the
			// fault counter for Fault, and 0 when disabled.
			ProviderViaMethod countText = new ProviderViaMethod(null, FormatHandler_ErrorCount);
			// Argument order is fault colour, then alarm colour, then the idle colour, matching
			// FormatHandler_ErrorOccurence's parameters.
			ProviderViaMethod occurColor = new ProviderViaMethod(null, v => FormatHandler_ErrorOccurence(v, red, orange, white));
			// Each of the four items gets five bindings: text and colour on its function shape,
			// text on its count shape, and background and visibility on its occurrence shape.
			foreach (var item in items) {
				BizBinding.AddBinding2(
					item.Func, item.Target,
					c => c.Text, i => i.Parameter,
					funcText
					);
				BizBinding.AddBinding2(
					item.Func, item.Target,
					c => c.ForeColor, i => i.Parameter,
					funcColor
					);
				BizBinding.AddBinding2(
					item.Count, item.Target,
					c => c.Text, i => i.Parameter,
					countText
					);
				// The occurrence shape carries two bindings from the same Parameter; BackColor
				// reflects whether the event is active, while Visible (next) reflects whether it
				// is enabled at all.
				BizBinding.AddBinding2(
					item.Occur, item.Target,
					c => c.BackColor, i => i.Parameter,
					occurColor
					);
				BizBinding.AddBinding2(
					item.Occur, item.Target,
					c => c.Visible, i => i.Parameter,
					occurVisible
					);
			}
		}

		/// <summary> 보호 바인딩처리 </summary>
		private void InitializeBindingOperationLimit() {

			// Limit items use orange for Alarm and yellow for Caution occurrences instead of the
			// red/orange pair used for control errors.
			Color orange = Color.FromArgb(0xed, 0x7d, 0x31);
			Color yellow = Color.FromArgb(0xff, 0xc0, 0x00);
			Color white = Color.White;
			Color colorEnable = Color.FromArgb(0x22, 0x29, 0x3B),		//색상적용 (사용)
						colorDisable = Color.FromArgb(0xA2, 0xAC, 0xB8);	//색상적용 (사용안함)

			//.. 이름
			Binding<UserLabel, XObject>[] bindings = new[] {
					new Binding<UserLabel, XObject>(usNameOperTimeLimit, _viewSource.OperTimeLimit),
					new Binding<UserLabel, XObject>(usNameNonOperTimeLimit, _viewSource.NonOperTimeLimit),
					new Binding<UserLabel, XObject>(usNameStartsCountLimit, _viewSource.StartsCountLimit),
					new Binding<UserLabel, XObject>(usNameAvgStartCurrLimit, _viewSource.AvgStartCurrLimit),
					new Binding<UserLabel, XObject>(usNameAvgStartTimeLimit, _viewSource.AvgStartTimeLimit),
				};
			// Alarm and Caution both give colorEnable, so only a Disable or unmatched EventEnable
			// greys the name label.
			ProviderViaMethod nameColor = new ProviderViaMethod(null, v => FormatHandler_LimitFunc(v, colorEnable, colorEnable, colorDisable));
			foreach (var bind in bindings) {
				BizBinding.AddBinding2(
					bind.Title, bind.Target,
					c => c.ForeColor, i => i.Parameter,
					nameColor
					);
			}

			//.. 항목들
			var items = new[] {
				new Binding<UserShape, UserShape, XObject>(usAlarmFuncOperTimeLimit, usAlarmOccurOperTimeLimit, _viewSource.OperTimeLimit),
				new Binding<UserShape, UserShape, XObject>(usAlarmFuncNonOperTimeLimit, usAlarmOccurNonOperTimeLimit, _viewSource.NonOperTimeLimit),
				new Binding<UserShape, UserShape, XObject>(usAlarmFuncStartsCountLimit, usAlarmOccurStartsCountLimit, _viewSource.StartsCountLimit),
				new Binding<UserShape, UserShape, XObject>(usAlarmFuncAvgStartCurrLimit, usAlarmOccurAvgStartCurrLimit, _viewSource.AvgStartCurrLimit),
				new Binding<UserShape, UserShape, XObject>(usAlarmFuncAvgStartTimeLimit, usAlarmOccurAvgStartTimeLimit, _viewSource.AvgStartTimeLimit),
			};
			// Limit items have no count shape, so only function and occurrence bindings are set up
			// below.
			ProviderViaMethod funcText = new ProviderViaMethod(null, v => FormatHandler_LimitFunc(v, "Alarm", "Caution", "Disable"));
			ProviderViaMethod funcColor = new ProviderViaMethod(null, v => FormatHandler_LimitFunc(v, colorEnable, colorEnable, colorDisable));
			// True for Alarm and Caution, false for Disable or a value that is not an
			// ItemEventOperLimit.
			ProviderViaMethod occurVisible = new ProviderViaMethod(null, v => FormatHandler_LimitFunc(v, true, true, false));
			// Argument order is alarm colour, caution colour, idle colour, matching
			// FormatHandler_LimitOccurence.
			ProviderViaMethod occurColor = new ProviderViaMethod(null, v => FormatHandler_LimitOccurence(v, orange, yellow, white));
			// Four bindings per limit item: text and ForeColor on the function shape, BackColor
			// and Visible on the occurrence shape.
			foreach (var item in items) {
				BizBinding.AddBinding2(
					item.Func, item.Target,
					c => c.Text, i => i.Parameter,
					funcText
					);
				BizBinding.AddBinding2(
					item.Func, item.Target,
					c => c.ForeColor, i => i.Parameter,
					funcColor
					);
				BizBinding.AddBinding2(
					item.Occur, item.Target,
					c => c.BackColor, i => i.Parameter,
					occurColor
					);
				BizBinding.AddBinding2(
					item.Occur, item.Target,
					c => c.Visible, i => i.Parameter,
					occurVisible
					);
			}
		}

		/// <summary> 보호 바인딩처리 </summary>
		private void InitializeBindingExternal() {

			Color red = Color.FromArgb(0xc0, 0x50, 0x4d);
			Color orange = Color.FromArgb(0xed, 0x7d, 0x31);
			Color white = Color.White;
			Color colorEnable = Color.FromArgb(0x22, 0x29, 0x3B),		//색상적용 (사용)
						colorDisable = Color.FromArgb(0xA2, 0xAC, 0xB8);	//색상적용 (사용안함)

			// These two-choice converters serve four trip items (MccbTrip, InvMccbTrip, InvFault1,
			// InvFault2), each receiving the same set of five bindings.
			ProviderViaMethod mccbNameColor = new ProviderViaMethod(null, v => FormatHandler_MccbFunc(v, colorEnable, colorDisable));
			// The function shape shows "Fault" when enabled, otherwise "Disable".
			ProviderViaMethod mccbFuncText = new ProviderViaMethod(null, v => FormatHandler_MccbFunc(v, "Fault", "Disable"));
			ProviderViaMethod mccbFuncColor = new ProviderViaMethod(null, v => FormatHandler_MccbFunc(v, colorEnable, colorDisable));
			ProviderViaMethod mccbOccurVisible = new ProviderViaMethod(null, v => FormatHandler_MccbFunc(v, true, false));
			// An active trip is shown with a red background, anything else with white.
			ProviderViaMethod mccbOccurColor = new ProviderViaMethod(null, v => FormatHandler_MccbOccurence(v, red, white));

			// MccbTrip: name ForeColor, function Text and ForeColor, occurrence BackColor and
			// Visible, all converted from the same Parameter.
			BizBinding.AddBinding2(
				usNameMccb, _viewSource.MccbTrip,
				c => c.ForeColor, i => i.Parameter,
				mccbNameColor
				);
			BizBinding.AddBinding2(
				usFaultFuncMccb, _viewSource.MccbTrip,
				c => c.Text, i => i.Parameter,
				mccbFuncText
				);
			BizBinding.AddBinding2(
				usFaultFuncMccb, _viewSource.MccbTrip,
				c => c.ForeColor, i => i.Parameter,
				mccbFuncColor
				);
			BizBinding.AddBinding2(
				usFaultOccurMccb, _viewSource.MccbTrip,
				c => c.BackColor, i => i.Parameter,
				mccbOccurColor
				);
			BizBinding.AddBinding2(
				usFaultOccurMccb, _viewSource.MccbTrip,
				c => c.Visible, i => i.Parameter,
				mccbOccurVisible
				);

			// InvMccbTrip reuses the mccb converters, so its display rules are the same as
			// MccbTrip's.
			BizBinding.AddBinding2(
				usNameInvMccb, _viewSource.InvMccbTrip,
				c => c.ForeColor, i => i.Parameter,
				mccbNameColor
				);
			BizBinding.AddBinding2(
				usFaultFuncInvMccb, _viewSource.InvMccbTrip,
				c => c.Text, i => i.Parameter,
				mccbFuncText
				);
			BizBinding.AddBinding2(
				usFaultFuncInvMccb, _viewSource.InvMccbTrip,
				c => c.ForeColor, i => i.Parameter,
				mccbFuncColor
				);
			BizBinding.AddBinding2(
				usFaultOccurInvMccb, _viewSource.InvMccbTrip,
				c => c.BackColor, i => i.Parameter,
				mccbOccurColor
				);
			BizBinding.AddBinding2(
				usFaultOccurInvMccb, _viewSource.InvMccbTrip,
				c => c.Visible, i => i.Parameter,
				mccbOccurVisible
				);

			// InvFault1 and InvFault2 are bound with the mccb converters as well, not with a
			// separate set.
			BizBinding.AddBinding2(
				usNameInvFault1, _viewSource.InvFault1,
				c => c.ForeColor, i => i.Parameter,
				mccbNameColor
				);
			BizBinding.AddBinding2(
				usFaultFuncInvFault1, _viewSource.InvFault1,
				c => c.Text, i => i.Parameter,
				mccbFuncText
				);
			BizBinding.AddBinding2(
				usFaultFuncInvFault1, _viewSource.InvFault1,
				c => c.ForeColor, i => i.Parameter,
				mccbFuncColor
				);
			BizBinding.AddBinding2(
				usFaultOccurInvFault1, _viewSource.InvFault1,
				c => c.BackColor, i => i.Parameter,
				mccbOccurColor
				);
			BizBinding.AddBinding2(
				usFaultOccurInvFault1, _viewSource.InvFault1,
				c => c.Visible, i => i.Parameter,
				mccbOccurVisible
				);

			BizBinding.AddBinding2(
				usNameInvFault2, _viewSource.InvFault2,
				c => c.ForeColor, i => i.Parameter,
				mccbNameColor
				);
			BizBinding.AddBinding2(
				usFaultFuncInvFault2, _viewSource.InvFault2,
				c => c.Text, i => i.Parameter,
				mccbFuncText
				);
			BizBinding.AddBinding2(
				usFaultFuncInvFault2, _viewSource.InvFault2,
				c => c.ForeColor, i => i.Parameter,
				mccbFuncColor
				);
			BizBinding.AddBinding2(
				usFaultOccurInvFault2, _viewSource.InvFault2,
				c => c.BackColor, i => i.Parameter,
				mccbOccurColor
				);
			BizBinding.AddBinding2(
				usFaultOccurInvFault2, _viewSource.InvFault2,
				c => c.Visible, i => i.Parameter,
				mccbOccurVisible
				);

			// The external alarm gets its own converter set because it is shown as "Alarm" with an
			// orange occurrence colour instead of "Fault" and red.
			ProviderViaMethod externNameColor = new ProviderViaMethod(null, v => FormatHandler_ExtAlarmFunc(v, colorEnable, colorDisable));
			ProviderViaMethod externFuncText = new ProviderViaMethod(null, v => FormatHandler_ExtAlarmFunc(v, "Alarm", "Disable"));
			ProviderViaMethod externFuncColor = new ProviderViaMethod(null, v => FormatHandler_ExtAlarmFunc(v, colorEnable, colorDisable));
			ProviderViaMethod externOccurVisible = new ProviderViaMethod(null, v => FormatHandler_ExtAlarmFunc(v, true, false));
			ProviderViaMethod externOccurColor = new ProviderViaMethod(null, v => FormatHandler_ExtAlarmOccurence(v, orange, white));

			// Same five bindings as each trip item, applied to ExternalAlarm.
			BizBinding.AddBinding2(
				usNameExtern, _viewSource.ExternalAlarm,
				c => c.ForeColor, i => i.Parameter,
				externNameColor
				);
			BizBinding.AddBinding2(
				usAlarmFuncExtern, _viewSource.ExternalAlarm,
				c => c.Text, i => i.Parameter,
				externFuncText
				);
			BizBinding.AddBinding2(
				usAlarmFuncExtern, _viewSource.ExternalAlarm,
				c => c.ForeColor, i => i.Parameter,
				externFuncColor
				);
			BizBinding.AddBinding2(
				usAlarmOccurExtern, _viewSource.ExternalAlarm,
				c => c.BackColor, i => i.Parameter,
				externOccurColor
				);
			BizBinding.AddBinding2(
				usAlarmOccurExtern, _viewSource.ExternalAlarm,
				c => c.Visible, i => i.Parameter,
				externOccurVisible
				);
		}
		#endregion ... Bindings 


		#region ... Bindings ...		
		/// <summary> 보호 기능설정 표시 </summary>
		object FormatHandler_ProtectionFunc(object value, Color enable, Color disable) {
			// A null or non-ItemEventProtection value is treated as disabled.
			ItemEventProtection iv = value as ItemEventProtection;
			if (null == iv) return disable;

			// The item counts as enabled when either the alarm or the fault side is not Disable;
			// only both disabled yields the disable colour.
			bool alarmDefault1 = iv.AlarmFunction == AlarmEnableType.Disable;
			bool faultDefault2 = iv.FaultFunction == FaultEnableType.Disable;

			if (alarmDefault1 && faultDefault2) return disable;
			return enable;
		}

		/// <summary> 고장 기능설정 표시 </summary>
		object FormatHandler_FaultFunc(object value, object faultValue, object disableValue) {
			// Only FaultFunction is read; the alarm side of the item does not affect this result.
			ItemEventProtection iv = value as ItemEventProtection;
			if (null == iv) return disableValue;

			switch (iv.FaultFunction) {
				case FaultEnableType.Enable: return faultValue;
				case FaultEnableType.Disable: return disableValue;
			}
			// Reached for any FaultEnableType value other than Enable or Disable.
			return disableValue;
		}

		/// <summary> 고장 발생여부 값 표시 </summary>
		object FormatHandler_FaultOccurence(object value, Color enable, Color disable) {
			// Returns enable while FaultOccurrence is true, regardless of whether FaultFunction is
			// enabled.
			ItemEventProtection iv = value as ItemEventProtection;
			if (null == iv) return disable;

			return iv.FaultOccurrence ? enable : disable;
		}

		/// <summary> 고장 발생횟수 표시 </summary>
		object FormatHandler_FaultCount(object value) {
			ItemEventProtection iv = value as ItemEventProtection;
			// Returns the input unchanged (possibly null) when it is not an ItemEventProtection.
			if (null == iv) return value;

			return iv.FaultCount;
		}

		/// <summary> 알람 기능설정 표시 </summary>
		object FormatHandler_AlarmFunc(object value, object alarmValue, object alarm2Value, object disableValue) {
			// alarmValue and alarm2Value let a plain Alarm and a LatchedAlarm be shown
			// differently.
			ItemEventProtection iv = value as ItemEventProtection;
			if (null == iv) return disableValue;

			switch (iv.AlarmFunction) {
				case AlarmEnableType.Alarm: return alarmValue;
				case AlarmEnableType.LatchedAlarm: return alarm2Value;
				case AlarmEnableType.Disable: return disableValue;
			}
			// Any AlarmEnableType not listed above falls back to disableValue.
			return disableValue;
		}

		/// <summary> 알람 발생여부 값 표시 </summary>
		object FormatHandler_AlarmOccurence(object value, Color enable, Color disable) {
			ItemEventProtection iv = value as ItemEventProtection;
			if (null == iv) return disable;

			return iv.AlarmOccurrence ? enable : disable;
		}

		/// <summary> 알람 발생횟수 표시 </summary>
		object FormatHandler_AlarmCount(object value) {
			ItemEventProtection iv = value as ItemEventProtection;
			if (null == iv) return value;

			return iv.AlarmCount;
		}


		/// <summary> 보호 기능설정 표시 </summary>
		object FormatHandler_ErrorFunc(object value, object faultValue, object alarm2Value, object disableValue) {
			// Maps a control-error item's DiagnosticType onto one of three caller-supplied values,
			// which may be strings, colours or booleans.
			ItemEventControlError iv = value as ItemEventControlError;
			if (null == iv) return disableValue;

			switch (iv.Function) {
				case DiagnosticType.LatchedAlarm: return alarm2Value;
				case DiagnosticType.Fault: return faultValue;
				case DiagnosticType.Disable: return disableValue;
			}
			// Any DiagnosticType other than the three listed falls back to disableValue.
			return disableValue;
		}

		/// <summary> 보호 발생여부 값 표시 </summary>
		object FormatHandler_ErrorOccurence(object value, Color faultColor, Color alarmColor, Color disableColor) {
			// Unlike the function handler, this one also checks Occurrence before looking at the
			// function.
			ItemEventControlError iv = value as ItemEventControlError;
			if (null == iv) return disableColor;
			// An item that is not occurring shows disableColor even when its function is Fault or
			// LatchedAlarm.
			if (false == iv.Occurrence) return disableColor;

			// Occurring items are coloured by function: LatchedAlarm gives alarmColor, Fault gives
			// faultColor, and a disabled item stays at disableColor.
			switch (iv.Function) {
				case DiagnosticType.LatchedAlarm: return alarmColor;
				case DiagnosticType.Fault: return faultColor;
				case DiagnosticType.Disable: return disableColor;
			}
			return disableColor;
		}

		/// <summary> 보호 발생횟수 표시 </summary>
		object FormatHandler_ErrorCount(object value) {
			// Returns the input unchanged when it is not an ItemEventControlError, so the bound
			// text shows whatever the Parameter holds.
			ItemEventControlError iv = value as ItemEventControlError;
			if (null == iv) return value;

			// Selects which counter to show: e.g. Function = Fault with FaultCount 3 and
			// AlarmCount 7 shows 3.
			switch (iv.Function) {
				case DiagnosticType.LatchedAlarm: return iv.AlarmCount;
				case DiagnosticType.Fault: return iv.FaultCount;
				// The disabled case returns an int 0, while the other cases return UInt16
				// counters.
				case DiagnosticType.Disable: return 0;
			}
			return 0;
		}

		/// <summary> 정보 기능설정 표시 </summary>
		object FormatHandler_LimitFunc(object value, object alarmValue, object cautionValue, object disableValue) {
			// Same selection scheme as FormatHandler_ErrorFunc, but over EventEnable for
			// operation-limit items.
			ItemEventOperLimit iv = value as ItemEventOperLimit;
			if (null == iv) return disableValue;

			// Alarm and Caution map to the first two values; Disable or any other value gives
			// disableValue.
			switch (iv.Function) {
				case EventEnable.Alarm: return alarmValue;
				case EventEnable.Caution: return cautionValue;
				case EventEnable.Disable: return disableValue;
			}
			return disableValue;
		}
		/// <summary> 정보 발생여부 값 표시 </summary>
		object FormatHandler_LimitOccurence(object value, Color alarmColor, Color eventColor, Color disableColor) {
			// A value that is not an ItemEventOperLimit is shown with the idle colour.
			ItemEventOperLimit iv = value as ItemEventOperLimit;
			if (null == iv) return disableColor;
			// An inactive limit event keeps the idle colour whatever its function is.
			if (false == iv.Occurrence) return disableColor;

			// Active events are coloured by level, e.g. Occurrence true with Function Caution
			// returns eventColor.
			switch (iv.Function) {
				case EventEnable.Alarm: return alarmColor;
				case EventEnable.Caution: return eventColor;
				case EventEnable.Disable: return disableColor;
			}
			return disableColor;
		}
		#endregion ... Bindings ...
	}
}
