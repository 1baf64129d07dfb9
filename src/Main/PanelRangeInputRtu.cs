/*
 * Lets the user enter a start and end device address and choose between truncating or appending,
 * then expands them into a list of addresses for the caller. A caller may set Range and Append
 * before the control loads, and OnLoad copies them into the text boxes and radio buttons,
 * defaulting to 1 and 247. The start box gets strict 1–247 filtering with Tab and select-on-enter
 * handling, while the end box only checks for digits and a byte value. Apply parses both boxes,
 * stores the pair back into Range, builds Result by stepping from start toward end and keeping
 * only 1–247, and sets the parent form's DialogResult to Yes. Cancel sets Cancel and leaves Range,
 * Result and Append untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.Main
{
    // Range, and Append
    [ToolboxItem(false)]
    public partial class PanelRangeInputRtu : UserControl, IPopupSupport
    {
        public PanelRangeInputRtu()
        {
            InitializeComponent();  // Initialise components in Designer

            // This must follow InitializeComponent, which creates the boxes. Their designer text
            // of "20" is set before any TextChanged handler exists, so it is not validated.
            InitializeTextBoxes(tbStart);
            InitializeTextBoxRange(tbEnd);

        }

        #region Design and Event Handler
        // Address ~ Add Only
        protected override void OnLoad(EventArgs e)
        {
            // Default setting Range(1 ~ 247)
            if (Range == null || Range.Count < 2)
            {
                byte start = 1;
                byte end = 247;

                // A preset list with fewer than two items is replaced. With more than two, only
                // the first two are shown.
                Range = new List<byte>();
                Range.Add(start);
                Range.Add(end);
            }

            // Display Clear
            tbStart.Text = Range[0].ToString();
            tbEnd.Text = Range[1].ToString();
            // Exactly one radio button ends up checked, mirroring Append.
            rbAddNew.Checked = !Append;
            rbAppend.Checked = Append;

            base.OnLoad(e);
        }

        /// <summary>
        /// Handles a sequence of boxes that share digit filtering, arrow movement and auto-advance.
        /// Here it receives only tbStart, so every neighbour lookup finds nothing, and only the
        /// filtering, select-on-enter and Tab handling take effect.
        /// </summary>
        private void InitializeTextBoxes(params TextBox[] list)
        {
            if (list == null || list.Length == 0) return;

            // Textbox Focus시 Text 자동 선택.
            EventHandler eventGotFocus = new EventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;
                tb.SelectAll();
            });

            // Tab키를 눌러야 다른 control로 이동한다.
            PreviewKeyDownEventHandler eventTabPressed = new PreviewKeyDownEventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;

                if (ee.KeyCode == Keys.Tab)
                {
                    // Marking Tab as an input key stops the default Tab processing. Focus is then
                    // moved by hand from the first box (Shift+Tab, backward) or the last box
                    // (forward), so Tab skips past the whole group.
                    ee.IsInputKey = true;

                    TextBox tbNext = null;
                    if (ee.Shift) { tbNext = list.FirstOrDefault() ?? tb; }
                    else { tbNext = list.LastOrDefault() ?? tb; }

                    // TAB to control is forwarding.
                    this.SelectNextControl(tbNext, !ee.Shift, true, true, true); // [Tab][Shift + Tab]
                }
            });

            // isDigit만 허용.
            KeyPressEventHandler eventkeyPress = new KeyPressEventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;
                // With Ctrl, Alt or Shift held, the character is not filtered.
                if ((ModifierKeys & Keys.Modifiers) != 0) return;

                // Control characters such as Backspace pass so editing still works. A '.' is
                // rejected here but still triggers the forward below.
                if (!char.IsDigit(ee.KeyChar) && !char.IsControl(ee.KeyChar)) ee.Handled = true;

                int index = list.ToList().IndexOf(tb);
                if (0 > index || index >= list.Length) return;

                // IP Input시 textPoint에 .을 입력했다면 ip..1 . ip.1.1 로 생각하고 다음 tb로 forward 한다.
                if (ee.KeyChar == '.' && tb.SelectionLength == 0)
                {
                    TextBox tbVoid = list.ElementAtOrDefault(index + 1);
                    if (tbVoid != null) { tbVoid.Focus(); tbVoid.SelectAll(); }
                }
            });

            // arrow Left --> 앞 텍스트. arrow Right --> 다음 텍스트.
            KeyEventHandler eventKeyDown = new KeyEventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;
                if ((ModifierKeys & Keys.Modifiers) != 0) return;

                int index = list.ToList().IndexOf(tb);
                if (0 > index || index >= list.Length) return;

                if ((ee.KeyCode & Keys.KeyCode) == Keys.Right && tb.SelectionStart == tb.Text.Length)
                {
                    TextBox tbNext = list.ElementAtOrDefault(index + 1);
                    if (tbNext != null)
                    {
                        tbNext.Focus();
                        tbNext.SelectionStart = 0;
                        tbNext.SelectionLength = 0;
                    }
                }
                else if ((ee.KeyCode & Keys.KeyCode) == Keys.Left && tb.SelectionStart == 0)
                {
                    TextBox tbPrev = list.ElementAtOrDefault(index - 1);
                    if (tbPrev != null)
                    {
                        tbPrev.Focus();
                        tbPrev.SelectionStart = tbPrev.Text.Length;
                        tbPrev.SelectionLength = 0;
                    }
                }
            });

            EventHandler eventTextChanged = new EventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;

                // n stays 0 when the text is empty, so an empty box fails the 1–247 check below
                // and is reverted as well.
                byte n = 0;
                string s = tb.Text;

                // 입력된 string이 byte 범위를 넘으면 원상복귀.
                if (s != string.Empty && !byte.TryParse(s, out n))
                {
                    tb.Undo();
                    tb.SelectAll();
                }
                // 입력된 값이 1~247이 아닌 경우
                else if (n < 1 || n > 247)
                {
                    // For example, typing "8" after "24" gives "248", which parses as a byte but
                    // exceeds 247, so the edit is undone.
                    tb.Undo();
                    tb.SelectAll();
                }
                // 3자리 입력시 다음 텍스트박스로 이동. SelectionLength != 0이면 drag다.
                else if (tb.Text.Length == 3 && tb.SelectionLength == 0)
                {
                    // Three digits with no selection move focus to the next box. With a single box
                    // there is none.
                    int index = list.ToList().IndexOf(tb);
                    if (0 > index || index >= list.Length) return;

                    TextBox tbNext = list.ElementAtOrDefault(index + 1);
                    if (tbNext != null) { tbNext.Focus(); tbNext.SelectAll(); }
                }
            });

            // Initialize
            TextBox tbFirstOne = list.FirstOrDefault();
            foreach (TextBox tbCurr in list)
            {
                tbCurr.KeyPress += eventkeyPress;           // keypress
                tbCurr.KeyDown += eventKeyDown;             // keydown
                tbCurr.TextChanged += eventTextChanged;     // text changed

                tbCurr.PreviewKeyDown += eventTabPressed;   // Preview Handler

                // 첫번째 TextBox만 Tab 이동을 허가한다. 나머지는 못움직이도록 Lock.
                if (tbCurr == tbFirstOne)
                {
                    // Only the first box is a tab stop and selects all on Enter. Any others are
                    // reached by arrows or auto-advance.
                    tbCurr.TabStop = true;
                    tbCurr.Enter += eventGotFocus; // getfocus시 selectAll
                }
                else
                {
                    tbCurr.TabStop = false;
                }
            }
        }
        // textbox handler
        private void InitializeTextBoxRange(TextBox tbCurr)
        {
            EventHandler eventGotFocus = new EventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;
                tb.SelectAll();
            });

            // isDigit만 허용.
            KeyPressEventHandler eventkeyPress = new KeyPressEventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;
                if ((ModifierKeys & Keys.Modifiers) != 0) return;

                if (!char.IsDigit(ee.KeyChar) && !char.IsControl(ee.KeyChar)) ee.Handled = true;
            });

            EventHandler eventTextChanged = new EventHandler((ss, ee) =>
            {
                TextBox tb = ss as TextBox; if (tb == null) return;

                // byte 범위 check
                byte value = 0;
                // The end box accepts any byte value from 0 to 255. Empty, non-numeric or
                // too-large text such as "256" is undone. The 1–247 limit is applied only when
                // Apply builds the result.
                if (!byte.TryParse(tb.Text, out value))
                {
                    tb.Undo();
                }
            });

            // Initialize
            TextBox tbFirstOne = tbCurr;
            tbFirstOne.KeyPress += eventkeyPress;           // keypress
            tbFirstOne.TextChanged += eventTextChanged;     // text changed

            {
                tbFirstOne.TabStop = true;
                tbFirstOne.Enter += eventGotFocus; // getfocus시 selectAll
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            byte start;
            // An unparsable box leaves the dialog open and Range, Result and Append unchanged.
            if (!byte.TryParse(tbStart.Text, out start)) return;
            byte end;
            if (!byte.TryParse(tbEnd.Text, out end)) return;

            // Regenerate Range
            Range = new List<byte>();
            Range.Add(start);
            Range.Add(end);

            List<byte> result = new List<byte>();


            if (start <= end)
            {
                // The counter is an int rather than a byte, so stepping past 255 (end = 255) or
                // below 0 (end = 0) ends the loop instead of wrapping around.
                for (int i = start; ; i++)
                {
                    if (i > end) break;     // Loop End

                    // For example, start 245 and end 250 yield 245, 246, 247, while start 5 and
                    // end 2 yield 5, 4, 3, 2.
                    if (i < 1 || i > 247)   // Except
                        continue;

                    result.Add((byte)i);
                }
            }
            else // start > end
            {
                for (int i = start; ; i--)
                {
                    if (i < end) break;     // Loop End

                    if (i < 1 || i > 247)   // Except
                        continue;

                    result.Add((byte)i);
                }
            }

            // Append and Result are written only here, so they reflect the choice only after a Yes
            // result.
            Append = rbAppend.Checked;
            Result = result;

            // Setting DialogResult on a modal form closes it. Without a parent form, nothing
            // closes.
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Result is left as it was, so the caller must check the dialog result before reading
            // it.
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Members for IPopupSupport give a fixed title, no resizing and Escape not ignored.
        /// DoPrerequisites does nothing.
        /// </summary>
        public string Title { get { return "Range Input"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }
        public void DoPrerequisites()
        {

        }



        #endregion

        #region Public Elements
        public bool Append { get; set; }
        /// <summary>
        /// Holds the start and end addresses as a two-item list. It is read by OnLoad and rewritten
        /// by Apply with the unfiltered parsed values.
        /// </summary>
        public List<byte> Range { get; set; }
        /// <summary>
        /// Holds the expanded addresses from the last Apply, in start-to-end order. It stays null
        /// until then unless the caller sets it.
        /// </summary>
        public List<byte> Result { get; set; }
        #endregion
    }
}
