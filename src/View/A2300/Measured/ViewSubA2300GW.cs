/*
 * Defines a Windows Forms user control that serves as one subunit panel, reporting a fixed subunit
 * type and a settable numeric ID through its ISubunit members. It holds sixty numbered slots of
 * three UserShape fields each (index, type and value), eight further shapes, a SaveFileDialog, a
 * UserMenuTitle and a UserButtonSide. A WatchSubA2300GW instance is created with the control and
 * exposed as ViewSource, where callers can read or replace it. Construction runs
 * InitializeComponent first and then applies a rounded border style taken from a shared view
 * constant.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured
{
    [ToolboxItem(false)]
    public partial class ViewSubA2300GW : UserControl, ISubunit
    {
        /// <summary>
        /// Each slot number from 01 to 60 has an Index, a Type and a Value shape. The blocks are
        /// declared out of numeric order (60, then 05 down to 01, then 09 down to 06, then 15 down
        /// to 10, and so on), so find a slot by its two-digit suffix, not by its place in this
        /// list.
        /// </summary>
        private UserShape usDataIndex_60;
        private UserShape usDataType_60;
        private UserShape usDataValue_60;
        private UserShape usDataIndex_05;
        private UserShape usDataType_05;
        private UserShape usDataValue_05;
        private UserShape usDataIndex_04;
        private UserShape usDataType_04;
        private UserShape usDataValue_04;
        private UserShape usDataIndex_03;
        private UserShape usDataType_03;
        private UserShape usDataValue_03;
        private UserShape usDataIndex_02;
        private UserShape usDataType_02;
        private UserShape usDataValue_02;
        private UserShape usDataIndex_01;
        private UserShape usDataType_01;
        private UserShape usDataValue_01;
        private UserShape usDataIndex_09;
        private UserShape usDataType_09;
        private UserShape usDataValue_09;
        private UserShape usDataIndex_08;
        private UserShape usDataType_08;
        private UserShape usDataValue_08;
        private UserShape usDataIndex_07;
        private UserShape usDataType_07;
        private UserShape usDataValue_07;
        private UserShape usDataIndex_06;
        private UserShape usDataType_06;
        private UserShape usDataValue_06;
        private UserShape usDataIndex_15;
        private UserShape usDataType_15;
        private UserShape usDataValue_15;
        private UserShape usDataIndex_14;
        private UserShape usDataType_14;
        private UserShape usDataValue_14;
        private UserShape usDataIndex_13;
        private UserShape usDataType_13;
        private UserShape usDataValue_13;
        private UserShape usDataIndex_12;
        private UserShape usDataType_12;
        private UserShape usDataValue_12;
        private UserShape usDataIndex_11;
        private UserShape usDataType_11;
        private UserShape usDataValue_11;
        private UserShape usDataIndex_10;
        private UserShape usDataType_10;
        private UserShape usDataValue_10;
        private UserShape usDataIndex_19;
        private UserShape usDataType_19;
        private UserShape usDataValue_19;
        private UserShape usDataIndex_18;
        private UserShape usDataType_18;
        private UserShape usDataValue_18;
        private UserShape usDataIndex_17;
        private UserShape usDataType_17;
        private UserShape usDataValue_17;
        private UserShape usDataIndex_16;
        private UserShape usDataType_16;
        private UserShape usDataValue_16;
        private UserShape usDataIndex_55;
        private UserShape usDataType_55;
        private UserShape usDataValue_55;
        private UserShape usDataIndex_54;
        private UserShape usDataType_54;
        private UserShape usDataValue_54;
        private UserShape usDataIndex_53;
        private UserShape usDataType_53;
        private UserShape usDataValue_53;
        private UserShape usDataIndex_52;
        private UserShape usDataType_52;
        private UserShape usDataValue_52;
        private UserShape usDataIndex_51;
        private UserShape usDataType_51;
        private UserShape usDataValue_51;
        private UserShape usDataIndex_50;
        private UserShape usDataType_50;
        private UserShape usDataValue_50;
        private UserShape usDataIndex_59;
        private UserShape usDataType_59;
        private UserShape usDataValue_59;
        private UserShape usDataIndex_58;
        private UserShape usDataType_58;
        private UserShape usDataValue_58;
        private UserShape usDataIndex_57;
        private UserShape usDataType_57;
        private UserShape usDataValue_57;
        private UserShape usDataIndex_56;
        private UserShape usDataType_56;
        private UserShape usDataValue_56;
        private UserShape usDataIndex_45;
        private UserShape usDataType_45;
        private UserShape usDataValue_45;
        private UserShape usDataIndex_44;
        private UserShape usDataType_44;
        private UserShape usDataValue_44;
        private UserShape usDataIndex_43;
        private UserShape usDataType_43;
        private UserShape usDataValue_43;
        private UserShape usDataIndex_42;
        private UserShape usDataType_42;
        private UserShape usDataValue_42;
        private UserShape usDataIndex_41;
        private UserShape usDataType_41;
        private UserShape usDataValue_41;
        private UserShape usDataIndex_40;
        private UserShape usDataType_40;
        private UserShape usDataValue_40;
        private UserShape usDataIndex_49;
        private UserShape usDataType_49;
        private UserShape usDataValue_49;
        private UserShape usDataIndex_48;
        private UserShape usDataType_48;
        private UserShape usDataValue_48;
        private UserShape usDataIndex_47;
        private UserShape usDataType_47;
        private UserShape usDataValue_47;
        private UserShape usDataIndex_46;
        private UserShape usDataType_46;
        private UserShape usDataValue_46;
        private UserShape usDataIndex_35;
        private UserShape usDataType_35;
        private UserShape usDataValue_35;
        private UserShape usDataIndex_34;
        private UserShape usDataType_34;
        private UserShape usDataValue_34;
        private UserShape usDataIndex_33;
        private UserShape usDataType_33;
        private UserShape usDataValue_33;
        private UserShape usDataIndex_32;
        private UserShape usDataType_32;
        private UserShape usDataValue_32;
        private UserShape usDataIndex_31;
        private UserShape usDataType_31;
        private UserShape usDataValue_31;
        private UserShape usDataIndex_30;
        private UserShape usDataType_30;
        private UserShape usDataValue_30;
        private UserShape usDataIndex_39;
        private UserShape usDataType_39;
        private UserShape usDataValue_39;
        private UserShape usDataIndex_38;
        private UserShape usDataType_38;
        private UserShape usDataValue_38;
        private UserShape usDataIndex_37;
        private UserShape usDataType_37;
        private UserShape usDataValue_37;
        private UserShape usDataIndex_36;
        private UserShape usDataType_36;
        private UserShape usDataValue_36;
        private UserShape usDataIndex_25;
        private UserShape usDataType_25;
        private UserShape usDataValue_25;
        private UserShape usDataIndex_24;
        private UserShape usDataType_24;
        private UserShape usDataValue_24;
        private UserShape usDataIndex_23;
        private UserShape usDataType_23;
        private UserShape usDataValue_23;
        private UserShape usDataIndex_22;
        private UserShape usDataType_22;
        private UserShape usDataValue_22;
        private UserShape usDataIndex_21;
        private UserShape usDataType_21;
        private UserShape usDataValue_21;
        private UserShape usDataIndex_20;
        private UserShape usDataType_20;
        private UserShape usDataValue_20;
        private UserShape usDataIndex_29;
        private UserShape usDataType_29;
        private UserShape usDataValue_29;
        private UserShape usDataIndex_28;
        private UserShape usDataType_28;
        private UserShape usDataValue_28;
        private UserShape usDataIndex_27;
        private UserShape usDataType_27;
        private UserShape usDataValue_27;
        private UserShape usDataIndex_26;
        private UserShape usDataType_26;
        private UserShape usDataValue_26;
        /// <summary>
        /// These eight shapes belong to none of the sixty Index/Type/Value slots, and their numeric
        /// suffixes follow a different naming scheme from the two-digit slot numbers.
        /// </summary>
        private UserShape userShape4;
        private UserShape userShape28;
        private UserShape userShape3;
        private UserShape userShape10;
        private UserShape userShape2;
        private UserShape userShape27;
        private UserShape userShape1;
        private UserShape userShape18;
        /// <summary>
        /// A SaveFileDialog shows nothing until ShowDialog is called on it, so declaring it here
        /// has no visible effect by itself.
        /// </summary>
        private SaveFileDialog sfd;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;

        /// <summary>
        /// Starts as null and stays null unless it is assigned elsewhere in the class, so any code
        /// that uses or disposes it has to allow for null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The property initializer runs before the constructor body, so ViewSource is non-null
        /// from the moment the control exists. The public setter lets a caller swap in another
        /// instance, null included, and this control does not check the new value.
        /// </summary>
        public WatchSubA2300GW ViewSource { get; set; } = new WatchSubA2300GW();
        #region ISubunit Members
        /// <summary>
        /// Returns the same GW value on every call and for every instance, whatever SubunitID
        /// holds. The type marks what kind of panel this is, while SubunitID tells one instance
        /// from another.
        /// </summary>
        public Modbus.A2300.Measured.SubunitTypeInfo SubunitType { get { return Modbus.A2300.Measured.SubunitTypeInfo.GW; } }
        /// <summary>
        /// As a UInt16 auto-property it holds 0 to 65535 and reads 0 until a caller sets it.
        /// Nothing here validates or range-checks the value.
        /// </summary>
        public UInt16 SubunitID { get; set; }
        #endregion

        public ViewSubA2300GW()
        {
            // Runs first, as is usual in Windows Forms, so the fields declared above are created
            // and added to the control before any styling is applied.
            InitializeComponent();
            // Applies the rounded border after InitializeComponent. It takes its value from the
            // shared _ConstantsView.Boarder constant, so every control styled with that constant
            // gets the same border.
            this.SetStyleRoundedBorder(_ConstantsView.Boarder);
        }
    }
}
