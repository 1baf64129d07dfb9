/*
 * Lets the user pick a bit rate: each button's Tag holds its rate, a click copies it into Value
 * and raises Closing as an item click, and WorkOnOpening selects the button whose rate equals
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
	public partial class PopupPortBitRate : UserControl, IMenuControl
	{
		public object Source { get; set; }
		public int Value { get; set; }
		public int Default { get; set; }
		public event ToolStripDropDownClosingEventHandler Closing;

		public PopupPortBitRate()
		{
			InitializeComponent();

			this.us1200.Tag = 1200;
			this.us2400.Tag = 2400;
			this.us4800.Tag = 4800;
			this.us9600.Tag = 9600;
			this.us19200.Tag = 19200;
			this.us38400.Tag = 38400;
			this.us57600.Tag = 57600;
			this.us115200.Tag = 115200;
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			Control c = sender as Control;
			if (c == null) return;

			// A Tag that is not an int falls back to Default.
			this.Value = (c.Tag as int?) ?? Default;

			Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}


		public void WorkOnOpening()
		{
			// Value 9600 selects us9600; a Value matching no rate selects nothing.
			var r = this.panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as int? ?? Default) == Value);
			if (r != null) r.Select(); // Select first control will pop popup
		}
	}
}
