/*
 * Keeps the dip and swell threshold fields of a configuration view consistent as the user edits
 * them. The constructor wires PropertyChanged on RefVoltage and the four ratio fields, and each
 * handler acts only on a Parameter change. A handler recomputes the matching display-only voltage
 * from RefVoltage and the ratio, then moves the paired end ratio relative to its start ratio. The
 * dip end ratio is held at least 10 above the dip start, and the swell end ratio at least 10 below
 * the swell start. Each rule is applied through the converter bound where one exists and by
 * rewriting an out-of-range value.
 */
using System;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300DipSwellConfig : Watchable<StuffA2300DipSwellConfig>
    {
        #region Xobject definitions

        public XObject DipEnable { get; set; }
        public XObject SwellEnable { get; set; }
        public XObject DipStartVoltageRatio { get; set; }
        public XObject DipEndVoltageRatio { get; set; }
        public XObject SwellStartVoltageRatio { get; set; }
        public XObject SwellEndVoltageRatio { get; set; }

        /// <summary>
        /// The constructor makes these five fields display-only, and they are written only through
        /// UpdateVoltage, each from RefVoltage and one ratio field.
        /// </summary>
        public XObject RefVoltage { get; set; }
        public XObject DipStartVoltage { get; set; }
        public XObject DipEndVoltage { get; set; }
        public XObject SwellStartVoltage { get; set; }
        public XObject SwellEndVoltage { get; set; }

        #endregion

        public WatchA2300DipSwellConfig()
            : base()
        {
            // Runs straight after base() and dereferences every XObject it touches, so these
            // properties must already be non-null when the base constructor returns.
            RefVoltage.DisplayOnly = DipStartVoltage.DisplayOnly = DipEndVoltage.DisplayOnly = SwellStartVoltage.DisplayOnly = SwellEndVoltage.DisplayOnly = true;

            // Only RefVoltage and the four ratios are subscribed; the two Enable fields have no
            // handler, so toggling them recomputes nothing here.
            RefVoltage.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(RefVoltage_PropertyChanged);
            DipStartVoltageRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DipStartVoltageRatio_PropertyChanged);
            DipEndVoltageRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DipEndVoltageRatio_PropertyChanged);
            SwellStartVoltageRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SwellStartVoltageRatio_PropertyChanged);
            SwellEndVoltageRatio.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SwellEndVoltageRatio_PropertyChanged);
        }

        #region Event Handlers

        /// <summary>
        /// A new reference voltage changes all four derived voltages, so each is recomputed. The
        /// ratio bounds are left alone because they do not depend on RefVoltage.
        /// </summary>
        private void RefVoltage_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // PropertyChanged can fire for any property of the XObject; this handler, like the
            // others, returns unless the change is to Parameter.
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            //Reference Voltage
            UpdateVoltage(DipStartVoltage, RefVoltage, DipStartVoltageRatio);
            UpdateVoltage(DipEndVoltage, RefVoltage, DipEndVoltageRatio);
            UpdateVoltage(SwellStartVoltage, RefVoltage, SwellStartVoltageRatio);
            UpdateVoltage(SwellEndVoltage, RefVoltage, SwellEndVoltageRatio);
        }

        private void DipStartVoltageRatio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateVoltage(DipStartVoltage, RefVoltage, DipStartVoltageRatio);
            // The start and end handlers pass the same pair, with the end ratio as src, so the
            // ordering rule is rechecked whichever side is edited and a start edit can move the
            // end value.
            UpdateRatioUpper(DipEndVoltageRatio, DipStartVoltageRatio);
        }

        private void DipEndVoltageRatio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateVoltage(DipEndVoltage, RefVoltage, DipEndVoltageRatio);
            UpdateRatioUpper(DipEndVoltageRatio, DipStartVoltageRatio);
        }


        private void SwellStartVoltageRatio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateVoltage(SwellStartVoltage, RefVoltage, SwellStartVoltageRatio);
            UpdateRatioLower(SwellEndVoltageRatio, SwellStartVoltageRatio);
        }


        private void SwellEndVoltageRatio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;

            UpdateVoltage(SwellEndVoltage, RefVoltage, SwellEndVoltageRatio);
            UpdateRatioLower(SwellEndVoltageRatio, SwellStartVoltageRatio);
        }

        #endregion

        #region Param Update

        /// <summary>
        /// Requires the reference as float and the ratio as ushort; a Parameter of any other type,
        /// or none at all, takes the else branch.
        /// </summary>
        private static void UpdateVoltage(XObject dest, XObject reference, XObject ratio)
        {
            if (reference.Parameter is float &&
                ratio.Parameter is ushort)
            {
                float refVoltage = (float)(reference.Parameter);
                float rVoltage = (ushort)(ratio.Parameter);
                // Ratio is scaled by 1/1000 in total: reference 220.0 with ratio 900 gives 220 ×
                // 900 / 10 / 100 = 198.0, computed in float.
                float v = refVoltage * rVoltage / 10.0f / 100.0f;
                dest.SetValue(v, XObjectState.Default);
            }
            else
            {
                // When either input is not of the expected type, the derived voltage is set to
                // DBNull.Value with state Many instead of keeping an old figure.
                dest.SetValue(DBNull.Value, XObjectState.Many);
            }
        }

        /// <summary>
        /// Forces src to be at least upper + div. With div 10 and upper 900, the converter Minimum
        /// becomes 910, a src of 905 is rewritten to 910, and a src of 950 is kept.
        /// </summary>
        private static void UpdateRatioUpper(XObject src, XObject upper, ushort div = 10)
        {


            if (    src.Parameter is ushort &&
                    upper.Parameter is ushort)
            {
                ushort g_DipStart = (ushort)upper.Parameter;
                ushort g_DipEnd = (ushort)src.Parameter;

                // A zero on either side skips both the converter bound and the rewrite.
                if (g_DipStart == 0 || g_DipEnd == 0) return;

                // The minimum is set only when the converter is a ProviderUshortExponent; with any
                // other converter, only the rewrite below applies.
                if (src.Converter is LanvoNix.View.Parsers.ProviderUshortExponent) 
                    ((LanvoNix.View.Parsers.ProviderUshortExponent)src.Converter).Minimum = (ushort)(g_DipStart + div);

                if (g_DipEnd < (g_DipStart + div))
                {
                    ushort newVal = (ushort)(g_DipStart + div);

                    src.SetValue(newVal, XObjectState.Changed);
                }

            }
        }

        /// <summary>
        /// Counterpart of UpdateRatioUpper that holds src at or below lower − div. With lower 1100
        /// and div 10, the Maximum becomes 1090 and a src of 1095 is rewritten to 1090; zeros again
        /// skip everything.
        /// </summary>
        private static void UpdateRatioLower(XObject src, XObject lower, ushort div = 10)
        {
            if (src.Parameter is ushort &&
                    lower.Parameter is ushort)
            {
                ushort g_SwellStart = (ushort)lower.Parameter;
                ushort g_SwellEnd = (ushort)src.Parameter;

                if (g_SwellStart == 0 || g_SwellEnd == 0) return;

                if (src.Converter is LanvoNix.View.Parsers.ProviderUshortExponent)
                    ((LanvoNix.View.Parsers.ProviderUshortExponent)src.Converter).Maximum = (ushort)(g_SwellStart - div);

                if (g_SwellEnd > (g_SwellStart - div))
                {
                    ushort newVal = (ushort)(g_SwellStart - div);
                    src.SetValue(newVal, XObjectState.Changed);
                }

            }
        }
        #endregion
    }
}
