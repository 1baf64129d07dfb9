using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.View.Borderless;

namespace LanvoNix.View.A2700.Common.Chain
{
    /// <summary>
    /// Lists the units of the LC chain whose new place the diagram cannot show (gateway, group,
    /// unit ID), as the chain view's Details button pops it up.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelUndeterminedDetails : UserControl, IPopupSupport
    {
        private readonly ListView _list = new ListView { Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, GridLines = true };

        public ConnectionInfoLCG Data { get; set; }
        public List<UnknownChangedLC> UnknownChangedList { get; set; }

        public string Title { get { return "Undetermined Units"; } }
        public bool Resizable { get { return true; } }
        public bool IgnoreEscape { get { return false; } }

        public PanelUndeterminedDetails()
        {
            Size = new System.Drawing.Size(360, 300);
            _list.Columns.Add("LCG", 110);
            _list.Columns.Add("Group", 110);
            _list.Columns.Add("Unit ID", 110);
            Controls.Add(_list);
        }

        public void DoPrerequisites()
        {
            _list.Items.Clear();
            foreach (var item in (UnknownChangedList ?? new List<UnknownChangedLC>()).OrderBy(f => f.LCG).ThenBy(f => f.Group).ThenBy(f => f.ID))
                _list.Items.Add(new ListViewItem(new[] { item.LCG.ToDisplayString(), item.Group.ToDisplayString(), string.Format("{0:D2}", item.ID) }));
        }

        protected override void OnLoad(System.EventArgs e)
        {
            DoPrerequisites();
            base.OnLoad(e);
        }
    }
}
