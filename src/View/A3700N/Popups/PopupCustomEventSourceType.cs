/*
 * Offers four source-type buttons, each tagged in the constructor with a CustomEventSourceType.
 * WorkOnOpening uses Allowed and Value to enable, grey out and select buttons. A click stores the
 * tag in Value before raising Closing with reason ItemClicked.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups {
	[ToolboxItem(false)]
	public partial class PopupCustomEventSourceType : UserControl, IMenuControl, IMenuData<CustomEventSourceType> {
		// 생성자
		public PopupCustomEventSourceType() {
			InitializeComponent();

			this.usCustom.Tag = CustomEventSourceType.Etc;
			this.usVoltage.Tag = CustomEventSourceType.Voltage;
			this.usCurrent.Tag = CustomEventSourceType.Current;
			this.usPower.Tag = CustomEventSourceType.Power;
		}

		// 기본값 번튼 클릭
		private void ubDefault_Click(object sender, System.EventArgs e) {
			Control control = sender as Control;
			if (control == null)
				return;

			// An untagged sender falls back to Etc rather than the enum's zero value.
			this.Value = (control.Tag as CustomEventSourceType?).GetValueOrDefault(CustomEventSourceType.Etc);

			if (this.Closing != null) {
				ToolStripDropDownClosingEventArgs arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				arg.Cancel = false;
				this.Closing(this, arg);
			}
		}

		// 원본 객체
		public object Source { get; set; }

		// 선택된 값
		public CustomEventSourceType Value { get; set; }

		// 열리기 전에 초기화 시켜준다.
		public void WorkOnOpening() {
			// A null or empty Allowed means no restriction, so every tagged button is enabled; for
			// example, Allowed = {Voltage} leaves only Voltage enabled and turns the other three
			// white.
			bool allowedDefaultState = (this.Allowed == null || !this.Allowed.Any());

			foreach (Control one in this.panel1.Controls) {
				if (!(one is UserButton))
					continue;

				// A control whose Tag is not a CustomEventSourceType gives null here and is left
				// untouched.
				CustomEventSourceType? value = one.Tag as CustomEventSourceType?;

				if (value != null) {
					if (allowedDefaultState || this.Allowed.Contains(value.GetValueOrDefault()))
					{
						one.BackColor = SystemColors.ButtonFace;
						one.Enabled	  = true;
					}
					else
					{
						one.BackColor = Color.White;
						one.Enabled	  = false;
					}

					// The button whose tag equals Value gets focus, so the current choice shows
					// when the popup opens.
					if (value.GetValueOrDefault() == this.Value)
					{
						one.Select();
					}
				}
			}
		}

		// 허용된 Custom Event Source Type
		public List<CustomEventSourceType> Allowed { get; set; }

		#region IMenuControl 멤버

		public event ToolStripDropDownClosingEventHandler Closing;

		#endregion
	}
}
