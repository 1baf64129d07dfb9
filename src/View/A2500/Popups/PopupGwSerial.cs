using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    /// <summary>
    /// Pick list for one serial setting of a gateway module: one button per enum value, laid out
    /// like PopupGwDataBits.
    /// </summary>
    [ToolboxItem(false)]
    public abstract class PopupGwSerialBase<T> : UserControl, IMenuControl, IMenuData<T> where T : struct, Enum
    {
        private readonly Panel panel1 = new Panel();
        private readonly UserShape usTitle = new UserShape();

        public object Source { get; set; }
        public T Value { get; set; }
        public abstract T DefaultValue { get; }

        public event ToolStripDropDownClosingEventHandler Closing;

        protected PopupGwSerialBase(string title, Func<T, string> toDisplay)
        {
            var values = Enum.GetValues(typeof(T)).Cast<T>().ToList();
            SuspendLayout();
            panel1.BackColor = SystemColors.Window;
            panel1.Dock = DockStyle.Fill;
            panel1.Padding = new Padding(4);
            for (int i = 0; i < values.Count; i++)
            {
                var ub = new UserButton
                {
                    BackColor = SystemColors.ButtonFace,
                    BorderColor = SystemColors.ButtonFace,
                    Location = new Point(6, 6 + i * 27),
                    Margin = new Padding(2),
                    Size = new Size(111, 23),
                    TabIndex = i,
                    Text = toDisplay(values[i]),
                    UseMnemonic = false,
                    Tag = values[i],
                };
                ub.Click += UbValue_Click;
                panel1.Controls.Add(ub);
            }

            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.Dock = DockStyle.Top;
            usTitle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitle.ForeColor = SystemColors.Window;
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new Size(123, 15);
            usTitle.Text = title;
            usTitle.UseGraphicPath = true;

            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new Font("Segoe UI", 9f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Padding = new Padding(1);
            Size = new Size(125, 15 + 2 + 8 + values.Count * 27 + 2);
            ResumeLayout(false);
        }

        private void UbValue_Click(object sender, EventArgs e)
        {
            if (!(sender is Control c)) return;
            Value = c.Tag is T v ? v : DefaultValue;
            Closing?.Invoke(this, new ToolStripDropDownClosingEventArgs(ToolStripDropDownCloseReason.ItemClicked) { Cancel = false });
        }

        public void WorkOnOpening() => this.SelectButton(panel1);
    }

    public class PopupGwBaudRate : PopupGwSerialBase<ModuleGwBaudRate>
    {
        public PopupGwBaudRate() : base("Baud Rate", f => f.ToDisplayString()) { }
        public override ModuleGwBaudRate DefaultValue => ModuleGwBaudRate._9600;
    }

    public class PopupGwParity : PopupGwSerialBase<ModuleGwParity>
    {
        public PopupGwParity() : base("Parity", f => f.ToDisplayString()) { }
        public override ModuleGwParity DefaultValue => ModuleGwParity.Even;
    }

    public class PopupGwStopBits : PopupGwSerialBase<ModuleGwStopBits>
    {
        public PopupGwStopBits() : base("Stop Bits", f => f.ToDisplayString()) { }
        public override ModuleGwStopBits DefaultValue => ModuleGwStopBits._1Bits;
    }
}
