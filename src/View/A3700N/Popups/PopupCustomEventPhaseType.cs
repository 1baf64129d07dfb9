/*
 * Lets the user pick one phase value from four buttons, each tagged in the constructor with its
 * CustomEventPhaseType. WorkOnOpening relabels the all-phases button according to IsAverage and
 * selects the button matching Value. A click stores the button's tag in Value and then raises
 * Closing with reason ItemClicked, so a listener reads the new choice.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups {
	[ToolboxItem(false)]
	public partial class PopupCustomEventPhaseType : UserControl, IMenuControl, IMenuData<CustomEventPhaseType> {
		// 생성자
		public PopupCustomEventPhaseType() {
			InitializeComponent();

			// The click handler and WorkOnOpening read these tags back, and a button without one
			// maps to the enum's zero value.
			usPhaseA.Tag = CustomEventPhaseType.A;
			usPhaseB.Tag = CustomEventPhaseType.B;
			usPhaseC.Tag = CustomEventPhaseType.C;
			usPhaseAll.Tag = CustomEventPhaseType.All;
		}

		// 타이틀
		public string Title {
			get {
				return this.usTitle.Text;
			}
			set {
				// A null or blank title is ignored, so the current text stays.
				if (!string.IsNullOrWhiteSpace(value))
					this.usTitle.Text = value;
			}
		}

		// 기본값 번튼 클릭
		private void ubDefault_Click(object sender, System.EventArgs e) {
			Control control = sender as Control;
			if (control == null)
				return;

			this.Value = (control.Tag as CustomEventPhaseType?).GetValueOrDefault();

			if (this.Closing != null) {
				ToolStripDropDownClosingEventArgs arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				arg.Cancel = false;
				this.Closing(this, arg);
			}
		}

		// 원본 객체
		public object Source { get; set; }

		// 선택된 값
		public CustomEventPhaseType Value { get; set; }

		// 열리기 전에 초기화 시켜준다.
		public void WorkOnOpening() {
			this.usPhaseAll.Text = StuffCustomEventSetupEx.ToDisplayString(CustomEventPhaseType.All, this.IsAverage);

			var button = this.panel1.Controls.OfType<UserButton>().FirstOrDefault(f => (f.Tag as CustomEventPhaseType?).GetValueOrDefault() == this.Value);
			if (button != null)
				button.Select();
		}

		// 평균이나 합인 경우
		public bool IsAverage { get; set; }

		#region IMenuControl 멤버

		public event ToolStripDropDownClosingEventHandler Closing;

		#endregion
	}
}
