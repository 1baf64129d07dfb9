using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// Asks which setup groups a backup or a restore takes: one check box per group of those
    /// offered. OK keeps the checked groups in TargetSetupType.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class PanelSetupSelect : UserControl, IPopupSupport
    {
        private readonly CheckedListBox clbTypes = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };
        protected readonly Label lblInfo = new Label();
        private readonly UserButtonTrail ubOK = new UserButtonTrail { Text = "OK" };
        private readonly UserButtonTrail ubCancel = new UserButtonTrail { Text = "Cancel" };
        private static readonly SetupType[] All = Enum.GetValues(typeof(SetupType)).Cast<SetupType>().Where(f => f != SetupType.None).ToArray();

        public SetupType TargetSetupType { get; private set; }

        protected PanelSetupSelect()
        {
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Font = new Font("Segoe UI", 9F);
            Size = new Size(300, 420);
            lblInfo.SetBounds(12, 8, 276, 20);
            clbTypes.SetBounds(12, 32, 276, 340);
            ubOK.SetBounds(142, 384, 70, 24);
            ubCancel.SetBounds(218, 384, 70, 24);
            ubOK.Click += (s, e) =>
            {
                TargetSetupType = clbTypes.CheckedItems.Cast<Item>().Aggregate(SetupType.None, (f, g) => f | g.Type);
                if (ParentForm != null) ParentForm.DialogResult = TargetSetupType == SetupType.None ? DialogResult.Cancel : DialogResult.OK;
            };
            ubCancel.Click += (s, e) => { if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel; };
            Controls.AddRange(new Control[] { lblInfo, clbTypes, ubOK, ubCancel });
            Offer(All.Aggregate(SetupType.None, (f, g) => f | g));
        }

        /// <summary>
        /// Lists the offered groups, all checked.
        /// </summary>
        protected void Offer(SetupType offered)
        {
            clbTypes.Items.Clear();
            foreach (var t in All.Where(f => offered.HasFlag(f)))
                clbTypes.Items.Add(new Item { Type = t }, true);
        }

        private sealed class Item
        {
            public SetupType Type;
            public override string ToString() => Type.ToDisplayString();
        }

        public abstract string Title { get; }
        public bool Resizable => false;
        public bool IgnoreEscape => false;
        public void DoPrerequisites() { }
    }

    [ToolboxItem(false)]
    public class PanelSetupBackup : PanelSetupSelect
    {
        public PanelSetupBackup()
        {
            lblInfo.Text = "Setups to back up";
        }

        public override string Title => "Data Backup";
    }

    [ToolboxItem(false)]
    public class PanelSetupRestore : PanelSetupSelect
    {
        private DateTime? _creationTime;

        public PanelSetupRestore()
        {
            lblInfo.Text = "Setups to restore";
        }

        /// <summary>
        /// When the backup was taken (null for a file without it).
        /// </summary>
        public DateTime? CreationTime
        {
            get { return _creationTime; }
            set
            {
                _creationTime = value;
                lblInfo.Text = value.HasValue ? string.Format("Setups to restore (backup of {0:yyyy-MM-dd HH:mm:ss})", value.Value) : "Setups to restore";
            }
        }

        /// <summary>
        /// The groups the backup holds: only these are offered.
        /// </summary>
        public SetupType SourceSetupValid
        {
            set { Offer(value); }
        }

        public override string Title => "Data Restore";
    }
}
