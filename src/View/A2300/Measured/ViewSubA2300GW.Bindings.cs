/*
 * When the control loads, its labels are bound to parameters exposed by ViewSource. One header
 * label shows the subunit ID through a text template built from the subunit type. Sixty data-type
 * labels and sixty data-value labels follow, where suffix n on a control matches suffix n on a
 * ViewSource member. ViewSource, SubunitType and every bound control are declared in other parts
 * of this partial class. All binding happens inside OnLoad and before the base call, so anything
 * reacting to the Load event finds the controls already bound.
 */
namespace LanvoNix.View.A2300.Measured {
	using LanvoNix.Presentation;
	using LanvoNix.View.Parsers;
	using Modbus.A2300;
	using Modbus.A2300.Measured;
	using System;
	using System.Windows.Forms;

	public partial class ViewSubA2300GW : UserControl, ISubunit {

		/// <summary>
		/// Every binding is created here rather than in a constructor, so ViewSource and
		/// SubunitType are first read when the control loads. Both must hold usable values by then:
		/// a null ViewSource makes the first ViewSource access throw before any binding exists.
		/// OnLoad runs each time the framework raises load for this control instance, and nothing
		/// here guards against a second run adding the same bindings again.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			// The doubled braces in the format string are escapes, so this string.Format fills
			// only the single-brace {0} with the subunit type's display text and emits a literal
			// {0}. For example, if ToDisplayString returned "GW", the result would be "A2350-GW
			// [{0}]". That result still has one open {0} placeholder, and it is the template
			// handed to ProviderViaFormat, whose handling of it is not shown here.
			var provider = new ProviderViaFormat(
				string.Format("A2350-{0} [{{0}}]", SubunitTypeInfoEx.ToDisplayString(SubunitType)));

            // The header label is the only binding that receives the provider; all the other calls
            // below pass no fourth argument. Its text therefore goes through the subunit-type
            // template built above, while every data label gets its Parameter without that extra
            // step. Changing the header format means changing the template on the previous line,
            // not this call.
            BizBinding.AddBindingWithEvents(usTop, f => f.Text, ViewSource.SubunitID, i => i.Parameter, provider);

            // The data-type bindings start here and run from 01 to 60, one call per label, with
            // each label's Text bound to the Parameter of the ViewSource member with the same
            // suffix. The pairing rests only on the names typed in each line, and no code checks
            // that suffixes agree. A copy-paste slip such as binding usDataType_05 to DataType_06
            // would show one slot's parameter under another slot's label.
            BizBinding.AddBindingWithEvents(usDataType_01, f => f.Text, ViewSource.DataType_01, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_02, f => f.Text, ViewSource.DataType_02, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_03, f => f.Text, ViewSource.DataType_03, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_04, f => f.Text, ViewSource.DataType_04, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_05, f => f.Text, ViewSource.DataType_05, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_06, f => f.Text, ViewSource.DataType_06, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_07, f => f.Text, ViewSource.DataType_07, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_08, f => f.Text, ViewSource.DataType_08, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_09, f => f.Text, ViewSource.DataType_09, i => i.Parameter);

            // The blank lines split the sixty data-type calls into groups of nine, with a final
            // group of six, for a total of sixty. The grouping is only visual: every call is
            // independent and the order between them does not matter for the result.
            BizBinding.AddBindingWithEvents(usDataType_10, f => f.Text, ViewSource.DataType_10, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_11, f => f.Text, ViewSource.DataType_11, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_12, f => f.Text, ViewSource.DataType_12, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_13, f => f.Text, ViewSource.DataType_13, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_14, f => f.Text, ViewSource.DataType_14, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_15, f => f.Text, ViewSource.DataType_15, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_16, f => f.Text, ViewSource.DataType_16, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_17, f => f.Text, ViewSource.DataType_17, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_18, f => f.Text, ViewSource.DataType_18, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataType_19, f => f.Text, ViewSource.DataType_19, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_20, f => f.Text, ViewSource.DataType_20, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_21, f => f.Text, ViewSource.DataType_21, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_22, f => f.Text, ViewSource.DataType_22, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_23, f => f.Text, ViewSource.DataType_23, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_24, f => f.Text, ViewSource.DataType_24, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_25, f => f.Text, ViewSource.DataType_25, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_26, f => f.Text, ViewSource.DataType_26, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_27, f => f.Text, ViewSource.DataType_27, i => i.Parameter);

            // Each call passes the same two selectors, f => f.Text and i => i.Parameter. These
            // mean the control side always targets the Text property and the source side always
            // reads Parameter, whatever the slot index is.
            BizBinding.AddBindingWithEvents(usDataType_28, f => f.Text, ViewSource.DataType_28, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_29, f => f.Text, ViewSource.DataType_29, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_30, f => f.Text, ViewSource.DataType_30, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_31, f => f.Text, ViewSource.DataType_31, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_32, f => f.Text, ViewSource.DataType_32, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_33, f => f.Text, ViewSource.DataType_33, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_34, f => f.Text, ViewSource.DataType_34, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_35, f => f.Text, ViewSource.DataType_35, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_36, f => f.Text, ViewSource.DataType_36, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataType_37, f => f.Text, ViewSource.DataType_37, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_38, f => f.Text, ViewSource.DataType_38, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_39, f => f.Text, ViewSource.DataType_39, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_40, f => f.Text, ViewSource.DataType_40, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_41, f => f.Text, ViewSource.DataType_41, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_42, f => f.Text, ViewSource.DataType_42, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_43, f => f.Text, ViewSource.DataType_43, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_44, f => f.Text, ViewSource.DataType_44, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_45, f => f.Text, ViewSource.DataType_45, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataType_46, f => f.Text, ViewSource.DataType_46, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_47, f => f.Text, ViewSource.DataType_47, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_48, f => f.Text, ViewSource.DataType_48, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_49, f => f.Text, ViewSource.DataType_49, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_50, f => f.Text, ViewSource.DataType_50, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_51, f => f.Text, ViewSource.DataType_51, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_52, f => f.Text, ViewSource.DataType_52, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_53, f => f.Text, ViewSource.DataType_53, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_54, f => f.Text, ViewSource.DataType_54, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataType_55, f => f.Text, ViewSource.DataType_55, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_56, f => f.Text, ViewSource.DataType_56, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_57, f => f.Text, ViewSource.DataType_57, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_58, f => f.Text, ViewSource.DataType_58, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataType_59, f => f.Text, ViewSource.DataType_59, i => i.Parameter);
            // Index 60 is the last data-type slot. Adding a slot requires a new usDataType
            // control, a matching DataType member on ViewSource, and a new call here. A matching
            // usDataValue control, DataValue member and call are also needed in the value block
            // below, or the new row would be half bound.
            BizBinding.AddBindingWithEvents(usDataType_60, f => f.Text, ViewSource.DataType_60, i => i.Parameter);

            // The data-value bindings mirror the data-type block suffix for suffix. Value label n
            // sits beside type label n and reads DataValue_n, so a row shows a type and its value
            // only while both blocks use the same index. Like the type labels, these get no
            // provider, so their text comes straight from Parameter.
            BizBinding.AddBindingWithEvents(usDataValue_01, f => f.Text, ViewSource.DataValue_01, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_02, f => f.Text, ViewSource.DataValue_02, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_03, f => f.Text, ViewSource.DataValue_03, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_04, f => f.Text, ViewSource.DataValue_04, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_05, f => f.Text, ViewSource.DataValue_05, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_06, f => f.Text, ViewSource.DataValue_06, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_07, f => f.Text, ViewSource.DataValue_07, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_08, f => f.Text, ViewSource.DataValue_08, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_09, f => f.Text, ViewSource.DataValue_09, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataValue_10, f => f.Text, ViewSource.DataValue_10, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_11, f => f.Text, ViewSource.DataValue_11, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_12, f => f.Text, ViewSource.DataValue_12, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_13, f => f.Text, ViewSource.DataValue_13, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_14, f => f.Text, ViewSource.DataValue_14, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_15, f => f.Text, ViewSource.DataValue_15, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_16, f => f.Text, ViewSource.DataValue_16, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_17, f => f.Text, ViewSource.DataValue_17, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_18, f => f.Text, ViewSource.DataValue_18, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataValue_19, f => f.Text, ViewSource.DataValue_19, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_20, f => f.Text, ViewSource.DataValue_20, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_21, f => f.Text, ViewSource.DataValue_21, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_22, f => f.Text, ViewSource.DataValue_22, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_23, f => f.Text, ViewSource.DataValue_23, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_24, f => f.Text, ViewSource.DataValue_24, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_25, f => f.Text, ViewSource.DataValue_25, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_26, f => f.Text, ViewSource.DataValue_26, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_27, f => f.Text, ViewSource.DataValue_27, i => i.Parameter);

            // The value calls use the same nine-per-group blank-line layout as the type block.
            // Keeping the two blocks laid out alike makes a missing or doubled index easier to
            // spot by comparing group against group.
            BizBinding.AddBindingWithEvents(usDataValue_28, f => f.Text, ViewSource.DataValue_28, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_29, f => f.Text, ViewSource.DataValue_29, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_30, f => f.Text, ViewSource.DataValue_30, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_31, f => f.Text, ViewSource.DataValue_31, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_32, f => f.Text, ViewSource.DataValue_32, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_33, f => f.Text, ViewSource.DataValue_33, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_34, f => f.Text, ViewSource.DataValue_34, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_35, f => f.Text, ViewSource.DataValue_35, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_36, f => f.Text, ViewSource.DataValue_36, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataValue_37, f => f.Text, ViewSource.DataValue_37, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_38, f => f.Text, ViewSource.DataValue_38, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_39, f => f.Text, ViewSource.DataValue_39, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_40, f => f.Text, ViewSource.DataValue_40, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_41, f => f.Text, ViewSource.DataValue_41, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_42, f => f.Text, ViewSource.DataValue_42, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_43, f => f.Text, ViewSource.DataValue_43, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_44, f => f.Text, ViewSource.DataValue_44, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_45, f => f.Text, ViewSource.DataValue_45, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataValue_46, f => f.Text, ViewSource.DataValue_46, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_47, f => f.Text, ViewSource.DataValue_47, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_48, f => f.Text, ViewSource.DataValue_48, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_49, f => f.Text, ViewSource.DataValue_49, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_50, f => f.Text, ViewSource.DataValue_50, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_51, f => f.Text, ViewSource.DataValue_51, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_52, f => f.Text, ViewSource.DataValue_52, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_53, f => f.Text, ViewSource.DataValue_53, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_54, f => f.Text, ViewSource.DataValue_54, i => i.Parameter);

            BizBinding.AddBindingWithEvents(usDataValue_55, f => f.Text, ViewSource.DataValue_55, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_56, f => f.Text, ViewSource.DataValue_56, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_57, f => f.Text, ViewSource.DataValue_57, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_58, f => f.Text, ViewSource.DataValue_58, i => i.Parameter);
            BizBinding.AddBindingWithEvents(usDataValue_59, f => f.Text, ViewSource.DataValue_59, i => i.Parameter);
            // Index 60 closes the value block, which keeps it the same length as the type block. A
            // value slot with no matching type slot, or the reverse, would leave a label whose
            // Text is never bound by this method.
            BizBinding.AddBindingWithEvents(usDataValue_60, f => f.Text, ViewSource.DataValue_60, i => i.Parameter);



            // UserControl.OnLoad raises the Load event, and it is called only after every binding
            // above is in place. Handlers subscribed to Load therefore see fully bound labels.
            // Moving this call to the top of the method would let those handlers run before any
            // label is bound.
            base.OnLoad(e);
		}
    }
}
