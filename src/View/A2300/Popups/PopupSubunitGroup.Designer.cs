namespace LanvoNix.View.A2300.Popups
{
    using LanvoNix.Modbus.A2300.Config;
    using LanvoNix.Presentation;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class PopupSubunitGroup : UserControl, IMenuControl
    {
        public object Source { get; set; }
        public UInt16? GroupID { get; set; }
        public GroupPhaseType? GroupPhase { get; set; }
        public event ToolStripDropDownClosingEventHandler Closing;

        class GroupValue
            : System.IEquatable<GroupValue>
        {
            public UInt16 GroupID { get; set; }
            public GroupPhaseType GroupPhase { get; set; }
            public GroupValue(UInt16 id, GroupPhaseType phase) { GroupID = id; GroupPhase = phase; }

            public bool Equals(GroupValue other)
            {
                if (this == null) return false;
                if (other == null) return false;
                if (!GroupID.Equals(other.GroupID)) return false;
                if (!GroupPhase.Equals(other.GroupPhase)) return false;
                return true;
            }
        }

        public PopupSubunitGroup()
        {
            InitializeComponent();
            ubG01A.Tag = new GroupValue(1, GroupPhaseType.A); ubG01B.Tag = new GroupValue(1, GroupPhaseType.B); ubG01C.Tag = new GroupValue(1, GroupPhaseType.C);
            ubG02A.Tag = new GroupValue(2, GroupPhaseType.A); ubG02B.Tag = new GroupValue(2, GroupPhaseType.B); ubG02C.Tag = new GroupValue(2, GroupPhaseType.C);
            ubG03A.Tag = new GroupValue(3, GroupPhaseType.A); ubG03B.Tag = new GroupValue(3, GroupPhaseType.B); ubG03C.Tag = new GroupValue(3, GroupPhaseType.C);
            ubG04A.Tag = new GroupValue(4, GroupPhaseType.A); ubG04B.Tag = new GroupValue(4, GroupPhaseType.B); ubG04C.Tag = new GroupValue(4, GroupPhaseType.C);
            ubG05A.Tag = new GroupValue(5, GroupPhaseType.A); ubG05B.Tag = new GroupValue(5, GroupPhaseType.B); ubG05C.Tag = new GroupValue(5, GroupPhaseType.C);
            ubG06A.Tag = new GroupValue(6, GroupPhaseType.A); ubG06B.Tag = new GroupValue(6, GroupPhaseType.B); ubG06C.Tag = new GroupValue(6, GroupPhaseType.C);
            ubG07A.Tag = new GroupValue(7, GroupPhaseType.A); ubG07B.Tag = new GroupValue(7, GroupPhaseType.B); ubG07C.Tag = new GroupValue(7, GroupPhaseType.C);
            ubG08A.Tag = new GroupValue(8, GroupPhaseType.A); ubG08B.Tag = new GroupValue(8, GroupPhaseType.B); ubG08C.Tag = new GroupValue(8, GroupPhaseType.C);
            ubG09A.Tag = new GroupValue(9, GroupPhaseType.A); ubG09B.Tag = new GroupValue(9, GroupPhaseType.B); ubG09C.Tag = new GroupValue(9, GroupPhaseType.C);
            ubG10A.Tag = new GroupValue(10, GroupPhaseType.A); ubG10B.Tag = new GroupValue(10, GroupPhaseType.B); ubG10C.Tag = new GroupValue(10, GroupPhaseType.C);
            ubEmpty.Tag = null;
        }

        private void ubDefault_Click(object sender, EventArgs e)
        {
            var ctrl = sender as System.Windows.Forms.Control;
            if (ctrl == null) return;
            var temp = ctrl.Tag as GroupValue;
            GroupID = temp?.GroupID;
            GroupPhase = temp?.GroupPhase;

            if (Closing != null)
            {
                var closeArgument = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
                closeArgument.Cancel = false;
                Closing(this, closeArgument);
            }
        }

        public void WorkOnOpening()
        {
            GroupValue temp = null;
            if (GroupID.HasValue && GroupPhase.HasValue) temp = new GroupValue(GroupID.Value, GroupPhase.Value);
            if (temp == null) { ubEmpty.Select(); return; }
            var eachobj = panel1.Controls.OfType<UserButton>().Select(f => new { Ctrl = f, Group = f.Tag as GroupValue }).Where(f => f.Group != null).Where(f => f.Group.Equals(temp));
            var resultObj = eachobj.FirstOrDefault();
            if (resultObj == null || resultObj.Ctrl == null) return;
            resultObj.Ctrl.Select();
        }
    }
}
