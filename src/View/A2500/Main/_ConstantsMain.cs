/*
 * Holds shared binding tables and the routine that switches a form element between active and
 * inactive looks. Each static list, one per control kind, pairs a control property with an item
 * property through ExpressionPair, along with two flags. UpdateTargetControl recolors the target
 * and its reference control, then enables or hides the target according to its kind, and sets both
 * controls' visibility last.
 */
using LanvoNix.Presentation;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Main
{
    public static class _ConstantsMain
    {
        public static readonly List<ExpressionPair<UserTextBox>> ExprUtb = new List<ExpressionPair<UserTextBox>>()
        {
            new ExpressionPair<UserTextBox>(c => c.Text, i => i.Parameter, true, true),
            new ExpressionPair<UserTextBox>(c => c.BackColor, i => i.BackColor, false, false),
        };
        public static readonly List<ExpressionPair<UserButton>> ExprBtn = new List<ExpressionPair<UserButton>>()
        {
            new ExpressionPair<UserButton>(c => c.Text, i => i.Parameter, true, false),
            new ExpressionPair<UserButton>(c => c.BackColor, i => i.BackColor, false, false),
        };
        public static readonly List<ExpressionPair<ComboBox>> ExprCbo = new List<ExpressionPair<ComboBox>>()
        {
            new ExpressionPair<ComboBox>(c => c.SelectedValue, i => i.Parameter, true, true),
            new ExpressionPair<ComboBox>(c => c.BackColor, i => i.BackColor, false, false),
        };
        public static readonly List<ExpressionPair<Control>> ExprCtrl = new List<ExpressionPair<Control>>()
        {
            new ExpressionPair<Control>(c => c.ForeColor, i => i.Parameter, true, false),
        };

        /// <summary>
        /// Grey foreground for inactive controls; ColorEnabled is Color.Empty, so an active control
        /// falls back to its inherited foreground.
        /// </summary>
        public static readonly Color ColorDisabled = Color.FromArgb(0xA2, 0xAC, 0xB8);
        public static readonly Color ColorEnabled = Color.Empty;

        public static void UpdateTargetControl(XObject xo, bool active, bool visibie)
        {
            if (xo?.ReferenceControl != null) xo.ReferenceControl.ForeColor = active ? ColorEnabled : ColorDisabled;
            if (xo?.TargetControl != null) xo.TargetControl.ForeColor = active ? ColorEnabled : ColorDisabled;
            // A null xo or a null TargetControl matches no case. The specific control cases sit
            // before Control, which any WinForms control such as ComboBox would otherwise match.
            switch (xo?.TargetControl)
            {
                case UserButton c: c.Enabled = active; break;
                case UserTextBox c: c.Enabled = active; break;
                case ComboBox c: c.Enabled = active; break;
                case Control c: c.Visible = active; break;
            }
            // Runs after the switch, so in the general Control case the Visible value set from
            // active is replaced by visibie.
            if (xo?.TargetControl != null) xo.TargetControl.Visible = visibie;
            if (xo?.ReferenceControl != null) xo.ReferenceControl.Visible = visibie;
        }
    }
}
