/*
 * Offers three TypeDO buttons, tagged in the constructor. WorkOnOpening selects the one equal to
 * Value, and a click stores the clicked tag in Value before raising Closing with reason
 * ItemClicked.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Popups {
	[ToolboxItem(false)]
	public partial class PopupTypeDO : UserControl, IMenuControl, IMenuData<TypeDO> {
		// 생성자
		public PopupTypeDO() {
			InitializeComponent();

			this.usLatch.Tag = TypeDO.Latch;
			this.usPeriodic.Tag = TypeDO.Pulse;
			this.usEnergyPulse.Tag = TypeDO.EnergyPulse;
		}

		// 기본값 번튼 클릭
		private void ubDefault_Click(object sender, System.EventArgs e) {
			Control control = sender as Control;
			if (control == null)
				return;

			// A sender with no TypeDO tag yields the enum's zero value.
			this.Value = (control.Tag as TypeDO?).GetValueOrDefault();

			if (this.Closing != null) {
				ToolStripDropDownClosingEventArgs arg = new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked);
				arg.Cancel = false;
				this.Closing(this, arg);
			}
		}

		// 원본 객체
		public object Source { get; set; }

		// 선택된 값
		public TypeDO Value { get; set; }

		// 열리기 전에 초기화 시켜준다.
		public void WorkOnOpening() {
			// Only the first matching button in panel1 is selected, and if none matches, focus is
			// left as it is.
			var button = this.panel1.Controls.OfType<UserButton>().Where(f => (f.Tag as TypeDO?).GetValueOrDefault() == this.Value).FirstOrDefault();
			if (button != null)
				button.Select();
		}

		#region IMenuControl 멤버

		public event ToolStripDropDownClosingEventHandler Closing;

		#endregion
	}
}
