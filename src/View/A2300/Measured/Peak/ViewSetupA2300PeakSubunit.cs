/*
 * Identifies a peak subunit by its type and numeric ID, and builds the Windows Forms control that
 * shows one measured peak subunit. CreateControl picks a view class from the subunit's type and
 * calls Apply with that subunit before returning the control. The caller gets either a filled view
 * or null, depending on the type.
 */
using System;

using LanvoNix.Modbus.A2300.Measured.Peak;
using LanvoNix.Modbus.A2300.Measured;

using System.Windows.Forms;

namespace LanvoNix.View.A2300.Measured.Peak {
  public class InfoSubunitPeak : IEquatable<InfoSubunitPeak> {

    public InfoSubunitPeak(SubunitTypeInfo type, UInt16 id) {
      this.SubunitType = type;
      this.SubunitID = id;
    }

    /// <summary>
    /// Two instances are equal only when both SubunitID and SubunitType match; the ID is compared
    /// first, so differing IDs return false without checking the type.
    /// </summary>
    public Boolean Equals(InfoSubunitPeak other) {
      if (this.SubunitID != other.SubunitID) return false;
      if (this.SubunitType != other.SubunitType) return false;

      return true;
    }

    /// <summary>
    /// Renders the type's display string followed by the ID in brackets, so ID 3 gives "&lt;type
    /// text&gt; [3]".
    /// </summary>
    public override string ToString() {
      return String.Format("{0} [{1}]", this.SubunitType.ToDisplayString(), this.SubunitID);
    }


    #region Backing Fields for Table Model

    public SubunitTypeInfo SubunitType { get; set; }
    public UInt16 SubunitID { get; set; }

    #endregion
  }

  public static class ISubunitPeakEx {

    /// <summary>
    /// Returns a view that Apply(sub) has already filled, or null for GW, DI, AO and INVALID, so
    /// callers must be ready for a null control.
    /// </summary>
    internal static Control CreateControl(this MeasuredPeakSubunit sub) {

      switch (sub.SubunitType) {

        // CT1P and CT1P3 share one view class, as do IDC and VDC below.
        case SubunitTypeInfo.CT1P:
        case SubunitTypeInfo.CT1P3:
          var c = new ViewSubA2300PeakCT1P(); c.Apply(sub);
          return c;

        case SubunitTypeInfo.CT3P:
          var d = new ViewSubA2300PeakCT3P(); d.Apply(sub);
          return d;

        case SubunitTypeInfo.IDC:
        case SubunitTypeInfo.VDC:
          var e = new ViewSubA2300PeakIO(); e.Apply(sub);
          return e;

        case SubunitTypeInfo.DO:
          var f = new ViewSubA2300PeakDO(); f.Apply(sub);
          return f;

        case SubunitTypeInfo.TEMP:
          var g = new ViewSubA2300PeakTEMP(); g.Apply(sub);
          return g;

        case SubunitTypeInfo.TEMPV2:
          var h = new ViewSubA2300PeakTEMPV2(); h.Apply(sub);
          return h;

        case SubunitTypeInfo.SMOKE:
          var i = new ViewSubA2300PeakSMOKE(); i.Apply(sub);
          return i;

        case SubunitTypeInfo.GAS:
          var j = new ViewSubA2300PeakGAS(); j.Apply(sub);
          return j;

        case SubunitTypeInfo.CT1P3F:
          var m = new ViewSubA2300PeakCT1P3F(); m.Apply(sub);
          return m;

        case SubunitTypeInfo.CT1P2F:
          var n = new ViewSubA2300PeakCT1P2F(); n.Apply(sub);
          return n;

        case SubunitTypeInfo.DCM:
          var o = new ViewSubA2300PeakDCM(); o.Apply(sub);
          return o;

        case SubunitTypeInfo.GW:
        case SubunitTypeInfo.DI:
        case SubunitTypeInfo.AO:
        case SubunitTypeInfo.INVALID:
          return null;

        // Any type not listed falls back to a placeholder view; SubunitType is set in the
        // initializer so it is in place before Apply runs.
        default:
          var d3 = new ViewSubA2300PeakDummy() { SubunitType = sub.SubunitType  };
          d3.Apply(sub);
          return d3;
      }
    }



  }
}
