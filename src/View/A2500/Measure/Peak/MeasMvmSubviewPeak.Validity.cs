/*
 * Chooses back and fore colors for an offset, returning a fixed color or Color.Empty depending on
 * that offset's bit in _validityBis.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak {
	/// <summary>
	/// Subview for measurement.
	/// </summary>
	public partial class MeasMvmSubviewPeak : UserControl, IMeasSubviewPeak {
		#region 유틸

		/// <summary>
		/// Reads one bit of _validityBis; e.g. bit 2 is (value &gt;&gt; 2) &amp; 1.
		/// </summary>
		private bool IsValidBit(int bit) {
			return (_validityBis >> bit & 1) == 1;
		}

		/// <summary>
		/// Offsets count from 1, so offset 3 tests bit 2.
		/// </summary>
		private Color GetInvalidBackColor(int offset) {
			return IsValidBit(offset - 1) ? Color.Empty : Color.FromArgb(245, 248, 252);
		}

		private Color GetInvalidForeColor(int offset) {
			return IsValidBit(offset - 1) ? Color.Empty : Color.FromArgb(162, 172, 184);
		}

		private Color GetValidBackColor(int offset) {
			return IsValidBit(offset - 1) ? Color.FromArgb(216, 225, 238) : Color.Empty;
		}

		#endregion
	}
}
