using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N
{
    /// <summary>
    /// The binding helpers in the forms the A3700N screens call them (extension forms of
    /// BizBinding's).
    /// </summary>
    internal static class _ExtensionsBinding
    {
        /// <summary>
        /// Binds a watch value to a control of a setup screen without a change-list alias, as the
        /// RSTP screen does; see BizBinding.AddBindings.
        /// </summary>
        internal static void AddBindings<T>(this XObject dataSource, List<ExpressionPair<T>> list, T ctrl, Control ctrlRef, string alias = null, IParseProvider paramConverter = null) where T : Control
            => BizBinding.AddBindings(dataSource, list, ctrl, ctrlRef, alias, paramConverter);

        /// <summary>
        /// Shows the range tooltip of a cell over the given control (BizBinding.ShowToolTipWithRangeManual).
        /// </summary>
        internal static void ShowToolTipWithRangeManual(this Control ctrl, Rectangle area, IParseProviderRange range)
            => BizBinding.ShowToolTipWithRangeManual(ctrl, area, range);
    }
}
