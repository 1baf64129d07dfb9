/*
 * Exposes eleven numbered channels for the watched StuffMeasIODI1 record as XObject properties, in
 * six groups of eleven each, and registers conversions for five of those groups when constructed.
 * The constructor runs the base Watchable constructor first. It then passes each group to
 * _MethodsMeas.SetConv as an array ordered by channel suffix, together with a conversion constant
 * from _ConstantsMeas. The Logical and Physical groups each get their own constant, while
 * RisingHold, FallingHold and DualityError all share ConvDigitalFlags.
 */
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasIODI1Watch : Watchable<LanvoNix.Modbus.A2500.Measure.StuffMeasIODI1>
    {
        #region Managed
        /// <summary>
        /// Suffixes run from 01 to 11 in every group, and a property's suffix sets its array slot
        /// in the constructor. For example, Logical_01 takes slot 0 and Logical_11 takes slot 10.
        /// </summary>
        public XObject Logical_01 { get; set; }
        public XObject Logical_02 { get; set; }
        public XObject Logical_03 { get; set; }
        public XObject Logical_04 { get; set; }
        public XObject Logical_05 { get; set; }
        public XObject Logical_06 { get; set; }
        public XObject Logical_07 { get; set; }
        public XObject Logical_08 { get; set; }
        public XObject Logical_09 { get; set; }
        public XObject Logical_10 { get; set; }
        public XObject Logical_11 { get; set; }

        /// <summary>
        /// The Physical group uses the same 01 to 11 numbering as the Logical group and is
        /// registered with ConvDigitalPhysical instead of ConvDigitalLogical.
        /// </summary>
        public XObject Physical_01 { get; set; }
        public XObject Physical_02 { get; set; }
        public XObject Physical_03 { get; set; }
        public XObject Physical_04 { get; set; }
        public XObject Physical_05 { get; set; }
        public XObject Physical_06 { get; set; }
        public XObject Physical_07 { get; set; }
        public XObject Physical_08 { get; set; }
        public XObject Physical_09 { get; set; }
        public XObject Physical_10 { get; set; }
        public XObject Physical_11 { get; set; }

        public XObject PulseCount_01 { get; set; }
        public XObject PulseCount_02 { get; set; }
        public XObject PulseCount_03 { get; set; }
        public XObject PulseCount_04 { get; set; }
        public XObject PulseCount_05 { get; set; }
        public XObject PulseCount_06 { get; set; }
        public XObject PulseCount_07 { get; set; }
        public XObject PulseCount_08 { get; set; }
        public XObject PulseCount_09 { get; set; }
        public XObject PulseCount_10 { get; set; }
        public XObject PulseCount_11 { get; set; }

        /// <summary>
        /// RisingHold, FallingHold and DualityError are registered in three separate SetConv calls
        /// that reuse one constant. Each call therefore gets its own eleven-element array, even
        /// though the conversion is the same.
        /// </summary>
        public XObject RisingHold_01 { get; set; }
        public XObject RisingHold_02 { get; set; }
        public XObject RisingHold_03 { get; set; }
        public XObject RisingHold_04 { get; set; }
        public XObject RisingHold_05 { get; set; }
        public XObject RisingHold_06 { get; set; }
        public XObject RisingHold_07 { get; set; }
        public XObject RisingHold_08 { get; set; }
        public XObject RisingHold_09 { get; set; }
        public XObject RisingHold_10 { get; set; }
        public XObject RisingHold_11 { get; set; }

        public XObject FallingHold_01 { get; set; }
        public XObject FallingHold_02 { get; set; }
        public XObject FallingHold_03 { get; set; }
        public XObject FallingHold_04 { get; set; }
        public XObject FallingHold_05 { get; set; }
        public XObject FallingHold_06 { get; set; }
        public XObject FallingHold_07 { get; set; }
        public XObject FallingHold_08 { get; set; }
        public XObject FallingHold_09 { get; set; }
        public XObject FallingHold_10 { get; set; }
        public XObject FallingHold_11 { get; set; }

        public XObject DualityError_01 { get; set; }
        public XObject DualityError_02 { get; set; }
        public XObject DualityError_03 { get; set; }
        public XObject DualityError_04 { get; set; }
        public XObject DualityError_05 { get; set; }
        public XObject DualityError_06 { get; set; }
        public XObject DualityError_07 { get; set; }
        public XObject DualityError_08 { get; set; }
        public XObject DualityError_09 { get; set; }
        public XObject DualityError_10 { get; set; }
        public XObject DualityError_11 { get; set; }
        #endregion

        /// <summary>
        /// base() runs before any array below is built, so each array holds the values the
        /// properties have at that moment. An array keeps the references it was built with, so
        /// assigning a property after construction does not change what SetConv already received.
        /// </summary>
        public MeasIODI1Watch()
            : base()
        {
            #region Meth
            // The Logical properties are listed in suffix order, so Logical_04 sits at index 3.
            // SetConv receives the elements in exactly the order written here.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalLogical,
                                  new XObject[] {
                                                    Logical_01, Logical_02, Logical_03, Logical_04, Logical_05, Logical_06, Logical_07,
											        Logical_08, Logical_09, Logical_10, Logical_11
                                    });
            // This follows the same pattern as the Logical call: eleven Physical properties in
            // suffix order, passed with ConvDigitalPhysical.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalPhysical,
                                  new XObject[] {
                                                    Physical_01, Physical_02, Physical_03, Physical_04, Physical_05, Physical_06, Physical_07,
											        Physical_08, Physical_09, Physical_10, Physical_11
                                    });
            // This is the first of three consecutive calls that pass ConvDigitalFlags. Here it
            // carries RisingHold_01 to RisingHold_11 at indices 0 to 10.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalFlags,
                                  new XObject[] {
                                                    RisingHold_01, RisingHold_02, RisingHold_03, RisingHold_04, RisingHold_05, RisingHold_06,
											        RisingHold_07, RisingHold_08, RisingHold_09, RisingHold_10, RisingHold_11
                                    });
            // The FallingHold group is passed with the same flags constant as the call above, but
            // as a separate eleven-element array in suffix order.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalFlags,
                                  new XObject[] {
                                                    FallingHold_01, FallingHold_02, FallingHold_03, FallingHold_04, FallingHold_05, FallingHold_06,
											        FallingHold_07, FallingHold_08, FallingHold_09, FallingHold_10, FallingHold_11
                                    });
            // This last call registers DualityError_01 to DualityError_11 with ConvDigitalFlags,
            // after which the constructor ends without further setup.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigitalFlags,
                                  new XObject[] {
                                                    DualityError_01, DualityError_02, DualityError_03, DualityError_04, DualityError_05, DualityError_06,
											        DualityError_07, DualityError_08, DualityError_09, DualityError_10, DualityError_11
                                    });
            #endregion
        }


    }

}
