/*
 * Holds one graph value with an optional converter and keeps the converter's formatted text for
 * that value in Display.
 */
using System;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Measure.Graph {
    internal sealed class InnerDataSource {
        #region Public Properties
        public double Value {
            get;
            private set;
        }

        public string Display {
            get;
            private set;
        }

        public ProviderSingleAssociated Converter {
            get;
            private set;
        }
        #endregion

        #region Constructors
        public InnerDataSource(double value, ProviderSingleAssociated conv) {
            Value = value;
            Converter = conv;
            // Display is filled here once and changes only when UpdateDisplay is called again.
            UpdateDisplay();
        }
        #endregion
        #region Public Methods
        
        /// <summary>
        /// Value is cast to float before formatting; with a null Converter the call yields null,
        /// which string.Format renders as an empty string.
        /// </summary>
        public void UpdateDisplay() =>Display = string.Format("{0}", Converter?.FormatHandler((float)Value));

        #endregion
    }
}
