using System;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using LanvoNix.Main;
using LanvoNix.Main.Biz.Setup;
using LanvoNix.Modbus;
using LanvoNix.Presentation;

namespace LanvoNix
{
    /// <summary>
    /// The window without a model switch. It recognises the model of the meter at an address by
    /// its product code and starts the program again with that model's switch and the address;
    /// a button per window starts it without an address.
    /// </summary>
    public class FormAccuraSetupV9 : FormAccuraMain
    {
        private readonly TextBox tbAddress = new TextBox { Width = 200, Margin = new Padding(3, 6, 3, 3) };
        private readonly Label lResult = new Label { AutoSize = true, ForeColor = Color.FromArgb(42, 52, 61), Margin = new Padding(3, 9, 3, 3) };

        public FormAccuraSetupV9()
        {
            Text = Program.AccuraSM;
            Size = new Size(900, 560);

            var flp = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(20), WrapContents = false };
            var pDetect = new FlowLayoutPanel { AutoSize = true };
            pDetect.Controls.Add(new Label { Text = "IP Address", AutoSize = true, Margin = new Padding(3, 9, 3, 3) });
            pDetect.Controls.Add(tbAddress);
            pDetect.Controls.Add(MakeButton("Recognize", UbRecognize_Click));
            pDetect.Controls.Add(lResult);
            flp.Controls.Add(pDetect);

            var windows = new[]
            {
                Tuple.Create(Program.TitleA2300, Program.A2300), Tuple.Create(Program.TitleA2500, Program.A2500),
                Tuple.Create(Program.TitleA2700, Program.A2700), Tuple.Create(Program.TitleA2701, Program.A2701),
                Tuple.Create(Program.TitleA2751, Program.A2751), Tuple.Create(Program.TitleA3000, Program.A3000),
                Tuple.Create(Program.TitleA3302, Program.A3302), Tuple.Create(Program.TitleA3501, Program.A3501),
                Tuple.Create(Program.TitleA3700, Program.A3700), Tuple.Create(Program.TitleA3701, Program.A3701),
                Tuple.Create(Program.TitleTools, Program.Tools),
            };
            foreach (var w in windows)
            {
                var button = MakeButton(w.Item1, (ss, ee) => Start(w.Item2));
                button.Width = 300;
                flp.Controls.Add(button);
            }
            pContent.Controls.Add(flp);
        }

        private static UserButton MakeButton(string text, EventHandler click)
        {
            var button = new UserButton { Text = text, Size = new Size(100, 26), Margin = new Padding(3) };
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The switch of the window for a product code, as _ExtensionsSetup tells the models apart;
        /// null for a code of no TCP model.
        /// </summary>
        internal static string GetSwitch(uint productCode)
        {
            switch (productCode)
            {
                case 2300: return Program.A2300;
                case 2500: return Program.A2500;
                case 2700: return Program.A2700;
                case 3500:
                case 3501:
                case 3502:
                case 3550: return Program.A3501;
                case 3700: return Program.A3700;
                case 3701: return Program.A3701;
                default: return null;
            }
        }

        /// <summary>
        /// Reads the product code at register 1; null when the address does not parse or nothing
        /// answers there.
        /// </summary>
        internal static AddressWithCode Recognize(string address, int msecTimeout)
        {
            var pair = (AddressPair)address;
            if (pair == null) return null;
            try
            {
                using (var client = new ModbusTcpClient(new IPEndPoint(pair.Address, pair.Port)))
                {
                    client.Open(msecTimeout);
                    var buffer = new ushort[1];
                    client.ReadHoldingRegisters(1, 1, buffer);
                    return new AddressWithCode(pair.ToString(), buffer[0]);
                }
            }
            catch
            {
                return null;
            }
        }

        private void UbRecognize_Click(object sender, EventArgs e)
        {
            var found = Recognize(tbAddress.Text.Trim(), 1000);
            var sw = found == null ? null : GetSwitch(found.ProductCode);
            if (found == null) lResult.Text = "No meter answers at this address.";
            else if (sw == null) lResult.Text = $"Unknown product code {found.ProductCode}.";
            else
            {
                lResult.Text = $"Accura {found.ProductCode}";
                Start($"{sw} {found.Address}");
            }
        }

        private static void Start(string arguments)
        {
            // Disposing releases only the process handle; the started window keeps running.
            using (Process.Start(Application.ExecutablePath, arguments))
            { }
        }
    }
}
