using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// Sorts the location tree by node text; names in ListBottom go after all others.
    /// </summary>
    public class ComparerTreeNode : IComparer
    {
        public List<string> ListBottom { get; set; } = new List<string>();

        public int Compare(object x, object y)
        {
            var nx = x as TreeNode;
            var ny = y as TreeNode;
            if (nx == null || ny == null) return 0;

            bool bx = ListBottom != null && ListBottom.Contains(nx.Text);
            bool by = ListBottom != null && ListBottom.Contains(ny.Text);
            if (bx != by) return bx ? 1 : -1;
            return string.Compare(nx.Text, ny.Text, StringComparison.CurrentCulture);
        }
    }
}
