/*
 * Lets the user pick data bits from two buttons tagged 7 and 8: a click copies the tag into Value
 * and raises Closing as an item click, and WorkOnOpening selects the button whose tag equals
 * Value.
 */
namespace LanvoNix.Main.Biz.Setup
{
	using LanvoNix.Presentation;
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	[ToolboxItem(false)]
	public partial class PopupPortDataBits : UserControl, IMenuControl
	{
		public object Source { get; set; }
		public int Value { get; set; }
		public int Default { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;

		public PopupPortDataBits()
		{
			InitializeComponent();

			this.usDataBits7.Tag = 7;
			this.usDataBits8.Tag = 8;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			Control c = sender as Control;
			if (c == null) return;

			this.Value = (c.Tag as int?) ?? Default;

			Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		public void WorkOnOpening()
		{
			// Value 8 selects usDataBits8; any value other than 7 or 8 selects nothing.
			var r = this.panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as int? ?? Default) == Value);
			if (r != null) r.Select(); // Select first control will pop popup
		}
	}
}
