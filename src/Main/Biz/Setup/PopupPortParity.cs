namespace LanvoNix.Main.Biz.Setup
{
	using LanvoNix.Presentation;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO.Ports;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// The Parity menu of the COM port grid, laid out like PopupPortDataBits: one button per value,
	/// each Tag holding the value reported on click.
	/// </summary>
	[ToolboxItem(false)]
	public class PopupPortParity : UserControl, IMenuControl
	{
		public object Source { get; set; }
		public Parity Value { get; set; }
		public Parity Default { get; set; }

		public event ToolStripDropDownClosingEventHandler Closing;

		private readonly Panel panel1 = new Panel();
		private readonly UserShape userShape1 = new UserShape();

		public PopupPortParity()
		{
			var values = new[] { Parity.None, Parity.Odd, Parity.Even };

			this.panel1.BackColor = SystemColors.Window;
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Padding = new Padding(4);
			for (int i = 0; i < values.Length; i++)
			{
				var button = new UserButton
				{
					BackColor = SystemColors.ButtonFace,
					BorderColor = SystemColors.ButtonFace,
					Location = new Point(6, 6 + 27 * i),
					Margin = new Padding(2),
					Size = new Size(124, 23),
					TabIndex = i,
					Text = _ExtensionsSetup.ToDisplay(values[i]),
					UseMnemonic = false,
					Tag = values[i],
				};
				button.Click += UbDefault_Click;
				this.panel1.Controls.Add(button);
			}

			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BorderCorner = 0;
			this.userShape1.Dock = DockStyle.Top;
			this.userShape1.ForeColor = SystemColors.Window;
			this.userShape1.Shape = UserShape.ShapeType.Label;
			this.userShape1.Size = new Size(136, 15);
			this.userShape1.Text = "Parity";

			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new Font("Segoe UI", 9F);
			this.Padding = new Padding(1);
			this.Size = new Size(138, 16 + 12 + 27 * values.Length);
		}

		private void UbDefault_Click(object sender, EventArgs e)
		{
			Control c = sender as Control;
			if (c == null) return;

			this.Value = (c.Tag as Parity?) ?? Default;

			Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
		}

		public void WorkOnOpening()
		{
			var r = this.panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as Parity? ?? Default) == Value);
			if (r != null) r.Select(); // Select first control will pop popup
		}
	}
}
