/*
 * Shared display constants for the main-unit views: enabled and disabled text colors, placeholder
 * texts, and unit title format strings whose {0} takes the unit ID. It also holds lists of
 * ExpressionPair entries. Each entry pairs a control property selector with a Parameter or
 * BackColor selector, plus isConvertible and useTooltip flags.
 */
using LanvoNix.Presentation;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq.Expressions;

namespace LanvoNix.View.A2700.Main
{
    public static class _Constants
    {
        /// <summary>
        /// Dark color for enabled state; the next color is the lighter grey for disabled state.
        /// </summary>
        public static readonly Color ColorEnabled = Color.FromArgb(34, 41, 59);
        public static readonly Color ColorDisabled = Color.FromArgb(162, 172, 184);

        public static readonly string TEXT_UNUSED = "Unused"; 
        public static readonly string TEXT_MANY = "(Multi-valued Name)";

        /// <summary>
        /// Titles of the unit subviews: the unit's ID fills the brackets, TEXT_ALL stands for many.
        /// </summary>
        public static readonly string TEXT_ALL = "All";
        public static readonly string TEXT_UNIT_ID = "Unit ID";
        /// <summary>
        /// Each format has one slot after "ID:". For example, string.Format(FORMAT_A2750, 5) puts 5
        /// inside the brackets.
        /// </summary>
        public static readonly string FORMAT_A2750 = "Daldadex 2750[ ID:{0} ]";
        public static readonly string FORMAT_A2750P = "Daldadex 2750P[ ID:{0} ]";
        public static readonly string FORMAT_A2750PH = "Daldadex 2750PH[ ID:{0} ]";
        public static readonly string FORMAT_A2750PC = "Daldadex 2750PC[ ID:{0} ]";
        public static readonly string FORMAT_A2750PC_ACB = "Daldadex 2750PC-ACB[ ID:{0} ]";
        public static readonly string FORMAT_A2750_DCH = "Daldadex 2750DCH[ ID:{0} ]";
        public static readonly string FORMAT_A2750_NEW = "Daldadex 2750LC[ ID:{0} ]";

        /// <summary>
        /// Text is paired with Parameter and converted. This is the only entry in these lists with
        /// useTooltip set to true. BackColor is paired directly without conversion.
        /// </summary>
        public static List<ExpressionPair<UserTextBox>> ExprUtb = new List<ExpressionPair<UserTextBox>>
        {
            new ExpressionPair<UserTextBox>
            (
                c => c.Text,
                i => i.Parameter,
                isConvertible: true,
                useTooltip: true
            ),
            new ExpressionPair<UserTextBox>
            (
                c => c.BackColor,
                i => i.BackColor,
                isConvertible: false,
                useTooltip: false
            )
        };

        /// <summary>
        /// Same pattern as the text box list, but the value comes from SelectedValue and no tooltip
        /// is used.
        /// </summary>
        public static List<ExpressionPair<ComboBox>> ExprCbo = new List<ExpressionPair<ComboBox>>
        {
            new ExpressionPair<ComboBox>
            (
                c => c.SelectedValue,
                i => i.Parameter,
                isConvertible: true,
                useTooltip: false
            ),
            new ExpressionPair<ComboBox>
            (
                c => c.BackColor,
                i => i.BackColor,
                isConvertible: false,
                useTooltip: false
            )
        };

        /// <summary>
        /// The toggle's Checked state carries the converted Parameter; BackColor is copied as is.
        /// </summary>
        public static List<ExpressionPair<Presentation.A2700.UserButtonToggle>> ExprToggle = new List<ExpressionPair<Presentation.A2700.UserButtonToggle>>
        {
            new ExpressionPair<Presentation.A2700.UserButtonToggle>(c => c.Checked, i => i.Parameter, isConvertible: true, useTooltip: false),
            new ExpressionPair<Presentation.A2700.UserButtonToggle>(c => c.BackColor, i => i.BackColor, isConvertible: false, useTooltip: false)
        };

        /// <summary>
        /// Labels get only a BackColor pair, so no Parameter value reaches them through this list.
        /// </summary>
        public static List<ExpressionPair<UserLabel>> ExprLabel = new List<ExpressionPair<UserLabel>>
        {
            new ExpressionPair<UserLabel>
            (
                c => c.BackColor,
                i => i.BackColor,
                isConvertible: false,
                useTooltip: false
            )
        };

        /// <summary>
        /// Unlike the other lists, a color here pairs with Parameter and is marked convertible, so
        /// ForeColor is driven by the parameter value.
        /// </summary>
        public static List<ExpressionPair<Control>> ExprForeColor = new List<ExpressionPair<Control>>
        {
            new ExpressionPair<Control>
            (
                c => c.ForeColor,
                i => i.Parameter,
                isConvertible: true,
                useTooltip: false
            )
        };
    }
}
