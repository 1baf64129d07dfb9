/*
 * Keeps a digital input/output configuration view consistent while its values are edited. The
 * constructor subscribes to changes of Mode, ParameterOther, OnTime and Period, and each handler
 * reacts only when that XObject's Parameter value changes. A change to Mode or ParameterOther
 * recomputes the display-only Parameter through UpdateParameterViaMode. A change to OnTime or
 * Period limits OnTime to Period through UpdateParameterViaPeriod. Both updaters set
 * _suspendChanges while they write, so the handlers skip any notifications those writes cause.
 */
using System;
using System.Linq.Expressions;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300DIDOConfig : Watchable<StuffA2300DIDOConfig>
    {
        public XObject Mode { get; set; }
        public XObject OnTime { get; set; }
        public XObject Period { get; set; }
        public XObject Parameter { get; set; }
        public XObject CountablePulseScale { get; set; }
        public XObject CountablePulseLimit { get; set; }
        public XObject SubunitIDLinked { get; set; }
        public XObject Polarity { get; set; }

        public XObject ParameterOther { get; set; }

        /// <summary>
        /// True only while one of the updaters is writing values. The handlers check it so they do
        /// not call back into themselves.
        /// </summary>
        private bool _suspendChanges = false;

        public WatchA2300DIDOConfig()
        {
            // Parameter is computed from Mode and ParameterOther rather than edited, so it is
            // shown without a comparison.
            Parameter.DisplayOnly   = true;
            Parameter.ShowComparison = false;

           Mode.PropertyChanged        += Mode_PropertyChanged;
           ParameterOther.PropertyChanged += ParameterOther_PropertyChanged;

            OnTime.PropertyChanged += OnTime_PropertyChanged;
            Period.PropertyChanged += Period_PropertyChanged;

        }

        private void Mode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of the XObject's Parameter value matters here. Any other property
            // notification is ignored.
            if(e.PropertyName != BizBinding.GetPropertyName<XObject>(x=>x.Parameter)) return;
            if(!_suspendChanges)
                UpdateParameterViaMode(Parameter, Mode, ParameterOther);
        }

        private void ParameterOther_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName != BizBinding.GetPropertyName<XObject>(x=>x.Parameter)) return;
            if(!_suspendChanges)
                UpdateParameterViaMode(Parameter, Mode, ParameterOther);
        }

        private void OnTime_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName != BizBinding.GetPropertyName<XObject>(x=>x.Parameter)) return;
            if(!_suspendChanges)
                UpdateParameterViaPeriod(OnTime, Period);
        }

        private void Period_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if(e.PropertyName != BizBinding.GetPropertyName<XObject>(x=>x.Parameter)) return;
            if (!_suspendChanges)
                UpdateParameterViaPeriod(OnTime, Period);
        }

        private void UpdateParameterViaMode(XObject dest, XObject mode, XObject param)
        {
           _suspendChanges = true;
           try
           {
               // If Mode does not hold a DigitalOutputMode, Parameter is left untouched.
               if(!(mode.Parameter is DigitalOutputMode)) return;
               if ((DigitalOutputMode)mode.Parameter==DigitalOutputMode.CountablePulse)
               {
                   // If Mode switches to CountablePulse while ParameterOther still holds a
                   // DigitalOutputParam, ParameterOther is reset to CountablePulseParam.No and
                   // marked Changed. Parameter then takes its numeric value.
                   if(!(param.Parameter is CountablePulseParam))
                       param.SetValue(CountablePulseParam.No, XObjectState.Changed);
                   dest.SetValue((ushort)param.Parameter, XObjectState.Default);
               }
               else if((DigitalOutputMode)mode.Parameter!=DigitalOutputMode.CountablePulse)
               {
                   // Any other mode does the reverse and requires a DigitalOutputParam.
                   if(!(param.Parameter is DigitalOutputParam))
                       param.SetValue(DigitalOutputParam.No, XObjectState.Changed);
                   dest.SetValue((ushort)param.Parameter, XObjectState.Default);
               }
               else
               {
                    dest.SetValue(DBNull.Value, XObjectState.Many);
               }
           }
           finally
           {
              _suspendChanges = false;
           }
        }

        private void UpdateParameterViaPeriod(XObject xDest, XObject xReference)
        {
            _suspendChanges = true;
            try
            {
				// Both values must be unsigned 16-bit numbers, or nothing is limited.
				if(!(xDest.Parameter is UInt16))      return;
	            if(!(xReference.Parameter is UInt16)) return;

				var dest      = (UInt16)xDest.Parameter;
				var reference = (UInt16)xReference.Parameter;

				// OnTime may not exceed Period. With OnTime 500 and Period 300, OnTime becomes 300
				// and is marked Changed. With 200 and 300, nothing happens.
				if(dest > reference) xDest.SetValue(reference, XObjectState.Changed);
            }
            finally
            {
                _suspendChanges = false;
            }
        }
    }
}
