using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Main
{
    /// <summary>
    /// Identity and versions of the main unit (M) and of its display (D), as StuffMainInfo
    /// reports them.
    /// </summary>
    [ToolboxItem(false)]
    public class MainInfoView : ViewListBase<StuffMainInfo>
    {
        public MainInfoView() : base("Accura 2500M/D", "Item", "Value")
        {
        }

        protected override StuffMainInfo GetData(ModbusTcpClient d, CancellationToken token)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            return a2500.GetMainInfo();
        }

        protected override IEnumerable<object[]> ToRows(StuffMainInfo data)
        {
            foreach (var prop in typeof(StuffMainInfo).GetProperties())
            {
                var value = prop.GetValue(data);
                var text = value is byte[] bytes ? string.Join(":", bytes.Select(f => f.ToString("X2"))) : value?.ToString();
                yield return new object[] { prop.Name, text };
            }
        }
    }
}
