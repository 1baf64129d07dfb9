/*
 * Offers port names as buttons that are relabelled each time the popup opens. WorkOnOpening needs
 * ListExists set: it names the buttons from existing ports first, topped up with COM1 upward, tags
 * each button with its name and selects the one equal to Value. A click stores that Tag in Value
 * and raises Closing.
 */
namespace LanvoNix.Main.Biz.Setup
{
	using LanvoNix.Presentation;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	[ToolboxItem(false)]
	public partial class PopupPortName : UserControl, IMenuControl
	{
		public object Source { get; set; }
		public string Value { get; set; }
		public string Default { get; set; }
		public Dictionary<string,string> ListExists { get; set; }
		public event ToolStripDropDownClosingEventHandler Closing;
	
		public PopupPortName()
		{
			InitializeComponent();
		}


		private void UbDefault_Click(object sender, EventArgs e)
		{
			Control c = sender as Control;
			if (c == null) return;

			this.Value = (c.Tag as string) ?? Default;

			Closing	?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}


		public void WorkOnOpening()
		{
			// Left column top to bottom, then the right column.
			var allBu = this.panel1.Controls.OfType<UserButton>().ToList().OrderBy(f => f.Left).ThenBy(f => f.Top).ToList();
			var qty = allBu.Count;
			var names = Enumerable.Range(1, qty).Select(f => string.Format("COM{0}", f)).ToList();
			// Existing keys come first, padded with COMn, cut to the button count, then sorted by
			// length and text; e.g. existing COM12 and ten buttons give COM1 to COM9, then COM12.
			var finalNames = this.ListExists.Select(f => f.Key).Concat(names).Distinct().Take(qty).OrderBy(f => f.Length).ThenBy(f => f).ToList();
			var op = allBu.Zip<UserButton, string, PortButton<UserButton, string>>(finalNames, (f, g) => new PortButton<UserButton, string>(f, g)).ToList();
			
			foreach (var u in op)
			{
				u.Ctrl.Text = u.Name;
				// The caption is empty when the name is not an existing port.
				u.Ctrl.TextSub = ListExists.ContainsKey(u.Name) ? ListExists[u.Name] : string.Empty;
				u.Ctrl.Tag = u.Name;
			}
			
			var r = this.panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as string ?? Default) == Value);

			if (r != null) r.Select(); // Select first control will pop popup
		}
	}

	/// <summary>
	/// A button paired with the port name it shows.
	/// </summary>
	internal sealed class PortButton<TCtrl, TName>
	{
		public TCtrl Ctrl { get; }
		public TName Name { get; }

		public PortButton(TCtrl ctrl, TName name)
		{
			Ctrl = ctrl;
			Name = name;
		}
	}
}
