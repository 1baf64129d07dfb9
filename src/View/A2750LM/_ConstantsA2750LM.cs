/*
 * Holds the A2750LM model text, a MAIN constant, and one list of ExpressionPair entries per
 * control kind. All the lists are built once in the static constructor. Each pair links a
 * control-property selector to an item-property selector, either Parameter or BackColor, and
 * carries two boolean flags. The lists are public mutable static fields, so every user shares the
 * same instances.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Presentation.A2700;
using LanvoNix.Presentation;
using LanvoNix.Properties;

namespace LanvoNix.View.A2750LM
{
    public static class _ConstantsA2750LM
    {
        public const string TEXT_A2750LM = "A2750LM";
        public const ushort MAIN = 0;

        #region Watchables

        #region General
        public static List<ExpressionPair<ComboBox>> ExprCbo;
        public static List<ExpressionPair<UserTextBox>> ExprUtb;
        public static List<ExpressionPair<UserLabel>> ExprLabel;
        public static List<ExpressionPair<CheckBox>> ExprCkb;
        public static List<ExpressionPair<UserButtonToggle>> ExprToggle;
        public static List<ExpressionPair<Control>> ExprForeColor;
        #endregion

        static _ConstantsA2750LM()
        {
            #region General

            // The flag pattern is consistent across these lists. Parameter pairs pass true as the
            // first flag, and BackColor pairs pass false,false. Only this Text-to-Parameter pair
            // sets the second flag to true.
            ExprUtb = new List<ExpressionPair<UserTextBox>>
            {
                new ExpressionPair<UserTextBox>(c=>c.Text,i=>i.Parameter,true,true),
                new ExpressionPair<UserTextBox>(c=>c.BackColor,i=>i.BackColor,false,false),
            };

            // Binds the combo box's SelectedValue to Parameter, not its Text.
            ExprCbo = new List<ExpressionPair<ComboBox>>
            {
                new ExpressionPair<ComboBox>(c=>c.SelectedValue,i=>i.Parameter,true,false),
                new ExpressionPair<ComboBox>(c=>c.BackColor,i=>i.BackColor,false,false)
            };

            // Labels get only a BackColor pair, with no pair linked to Parameter.
            ExprLabel = new List<ExpressionPair<UserLabel>>
            {
                new ExpressionPair<UserLabel>(c=>c.BackColor,i=>i.BackColor,false,false)
            };

            ExprCkb = new List<ExpressionPair<CheckBox>>
            {
                new ExpressionPair<CheckBox>(c=>c.Checked,i=>i.Parameter,true,false)
            };

            ExprToggle = new List<ExpressionPair<UserButtonToggle>>
            {
                new ExpressionPair<UserButtonToggle>(c => c.Checked, i => i.Parameter,true,false),
                new ExpressionPair<UserButtonToggle>(c=>c.BackColor,i=>i.BackColor,false,false),

            };

            // Links each control's ForeColor to the item's Parameter rather than to a colour
            // member. It uses the same true,false flags as the other Parameter pairs.
            ExprForeColor = new List<ExpressionPair<Control>>
            {
                new ExpressionPair<Control>(c=>c.ForeColor,i=>i.Parameter,true,false)
            };
            #endregion

        }
        #endregion
    }
}
