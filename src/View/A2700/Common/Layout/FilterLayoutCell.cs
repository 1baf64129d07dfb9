/*
 * A pop-up menu control for choosing a width, stored as a ratio plus a split flag, from a grid of
 * radio buttons. The constructor attaches a RatioSplitPair to each button's Tag, and every other
 * method reads its choice back from those tags. A caller marks the current choice with
 * UpdateCheckedItem and narrows the choices with UpdateConstraint. Apply copies the checked pair
 * into Ratio and IsSplit and raises Closing with CloseCalled. Cancel raises Closing with
 * ItemClicked and leaves both values unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Layout
{
    [ToolboxItem(false)]
    public partial class FilterLayoutCell : UserControl, IMenuControl
    {
        /// <summary>
        /// The committed choice; these defaults (ratio 2, not split) are what Ratio and IsSplit
        /// report until Apply commits a checked button.
        /// </summary>
        private int _ratio = 2;
        private bool _isSplit = false;

        private List<string> _items = new List<string>();

        public event ToolStripDropDownClosingEventHandler Closing;

        public FilterLayoutCell()
        {
            InitializeComponent();


            // The two split buttons reuse ratios 2 and 3, so only IsSplit tells them apart from
            // rbWidth2 and rbWidth3. Equality and range checks both depend on that.
            rbWidth2Split.Tag = new RatioSplitPair() { Ratio = 2, IsSplit = true };
            rbWidth3Split.Tag = new RatioSplitPair() { Ratio = 3, IsSplit = true };
            rbWidth2.Tag = new RatioSplitPair() { Ratio = 2, IsSplit = false };
            rbWidth3.Tag = new RatioSplitPair() { Ratio = 3, IsSplit = false };
            rbWidth4.Tag = new RatioSplitPair() { Ratio = 4, IsSplit = false };
            rbWidth5.Tag = new RatioSplitPair() { Ratio = 5, IsSplit = false };
            rbWidth6.Tag = new RatioSplitPair() { Ratio = 6, IsSplit = false };
            rbWidth7.Tag = new RatioSplitPair() { Ratio = 7, IsSplit = false };
            rbWidth8.Tag = new RatioSplitPair() { Ratio = 8, IsSplit = false };
            rbWidth9.Tag = new RatioSplitPair() { Ratio = 9, IsSplit = false };
            rbWidth10.Tag = new RatioSplitPair() { Ratio = 10, IsSplit = false };
            rbWidth11.Tag = new RatioSplitPair() { Ratio = 11, IsSplit = false };
            rbWidth12.Tag = new RatioSplitPair() { Ratio = 12, IsSplit = false };
            rbWidth13.Tag = new RatioSplitPair() { Ratio = 13, IsSplit = false };
            rbWidth14.Tag = new RatioSplitPair() { Ratio = 14, IsSplit = false };
            rbWidth15.Tag = new RatioSplitPair() { Ratio = 15, IsSplit = false };
            rbWidth16.Tag = new RatioSplitPair() { Ratio = 16, IsSplit = false };
            rbWidth17.Tag = new RatioSplitPair() { Ratio = 17, IsSplit = false };
            rbWidth18.Tag = new RatioSplitPair() { Ratio = 18, IsSplit = false };
            rbWidth19.Tag = new RatioSplitPair() { Ratio = 19, IsSplit = false };
            rbWidth20.Tag = new RatioSplitPair() { Ratio = 20, IsSplit = false };
            rbWidth21.Tag = new RatioSplitPair() { Ratio = 21, IsSplit = false };
            rbWidth22.Tag = new RatioSplitPair() { Ratio = 22, IsSplit = false };
            rbWidth23.Tag = new RatioSplitPair() { Ratio = 23, IsSplit = false };
            rbWidth24.Tag = new RatioSplitPair() { Ratio = 24, IsSplit = false };
            rbWidth25.Tag = new RatioSplitPair() { Ratio = 25, IsSplit = false };
            rbWidth26.Tag = new RatioSplitPair() { Ratio = 26, IsSplit = false };
        }

        public int Ratio
        {
            get { return _ratio; }
        }
        public bool IsSplit
        {
            get { return _isSplit; }
        }

        public ReadOnlyCollection<string> Items
        {
            get { return new ReadOnlyCollection<string>(_items); }
        }

        public void WorkOnOpening()
        {
        }

        /// <summary>
        /// Checks only the button whose tag equals both values, so (2, true) checks rbWidth2Split
        /// and not rbWidth2. If no tag matches, every button ends up unchecked.
        /// </summary>
        public void UpdateCheckedItem(int ratio, bool isSplit)
        {
            var pair = new RatioSplitPair() { Ratio = ratio, IsSplit = isSplit };
            // Because pair is typed as RatioSplitPair, Tag.Equals(pair) binds to the IEquatable
            // overload and compares values, not references.
            var visItems = flpItems.Controls.OfType<RadioButton>().Select(f => new { Ctrl = f, Tag = f.Tag as RatioSplitPair }).ToList();

            foreach (var item in visItems)
                item.Ctrl.Checked = item.Tag != null && item.Tag.Equals(pair);
        }

        /// <summary>
        /// Shows only buttons whose ratio lies in [minimum, rowCount*2 - weightedIndex], split
        /// buttons included. Example: rowCount 10, weightedIndex 4, minimum 3 gives remain 16.
        /// Ratios 3 through 16 stay visible, including rbWidth3Split, while rbWidth2Split and
        /// rbWidth2 are hidden.
        /// </summary>
        public void UpdateConstraint(int rowCount, int weightedIndex, int minimum)
        {
            int remain = (rowCount * 2) - weightedIndex;
            int min = minimum;
            var visItems = flpItems.Controls.OfType<RadioButton>().Select(f => new { Ctrl = f, Tag = f.Tag as RatioSplitPair }).Select(f => new { f.Ctrl, f.Tag, Visible = f.Tag != null && ((min <= f.Tag.Ratio) && (f.Tag.Ratio <= remain)) }).ToList();

            foreach (var item in visItems)
                item.Ctrl.Visible = item.Visible;

            //supprimando the seperator height
            int extraHeight = flpItems.Height - flpItems.Padding.Bottom - visItems.Where(f => f.Visible).Max(f => f.Ctrl.Bottom);

            this.Height -= extraHeight;
        }



        /// <summary>
        /// Takes the first checked button in flpItems order. If none is checked, or its tag is not
        /// a RatioSplitPair, the previous Ratio and IsSplit stay as they were, but Closing is still
        /// raised.
        /// </summary>
        private void usConfirm_Click(object sender, EventArgs e)
        {
            var item = flpItems.Controls.OfType<RadioButton>().Where(f => f.Checked).FirstOrDefault();

            if (item != null && item.Tag is RatioSplitPair)
            {
                var pair = (RatioSplitPair)item.Tag;
                _ratio = pair.Ratio;
                _isSplit = pair.IsSplit;
            }

            if (Closing != null)
            {
                // The close reason lets a Closing handler tell Apply (CloseCalled) apart from
                // Cancel (ItemClicked).
                var arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.CloseCalled);
                arg.Cancel = false;

                Closing.Invoke(this, arg);
            }
        }

        private void usCancel_Click(object sender, EventArgs e)
        {
            if (Closing != null)
            {
                var arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                arg.Cancel = false;

                Closing.Invoke(this, arg);
            }
        }


        /// <summary>
        /// Value pair that ties a button to its choice. Equality requires both Ratio and IsSplit to
        /// match, and a null argument is never equal.
        /// </summary>
        class RatioSplitPair : IEquatable<RatioSplitPair>
        {
            public RatioSplitPair()
            {

                Ratio = 2;
                IsSplit = false;
            }

            public int Ratio { get; set; }
            public bool IsSplit { get; set; }

            public bool Equals(RatioSplitPair other)
            {
                if (other == null) return false;

                if (Ratio != other.Ratio) return false;
                if (IsSplit != other.IsSplit) return false;

                return true;
            }
        }
    }
}
