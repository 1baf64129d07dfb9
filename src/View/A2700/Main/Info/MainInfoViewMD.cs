using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Info
{
    /// <summary>
    /// Information of the A2700M (main board and DSP) and the A2700D (display) of every selected
    /// meter; values that differ between the meters show as many.
    /// </summary>
    public class MainInfoViewMD : InfoViewPlain<StuffMainInfoTotal>
    {
        readonly CardPlain<StuffMainInfoM, MainInfoWatchM> _cardM = new CardPlain<StuffMainInfoM, MainInfoWatchM>("A2700M Information");
        readonly CardPlain<StuffMainInfoD, MainInfoWatchD> _cardD = new CardPlain<StuffMainInfoD, MainInfoWatchD>("A2700D Information");

        public MainInfoViewMD() : base("A2700M/D Information")
        {
            _cardM.ShowValues(0, new StuffMainInfoM());
            _cardD.ShowValues(0, new StuffMainInfoD());
            flpCards.Controls.Add(_cardM);
            flpCards.Controls.Add(_cardD);
        }

        protected override StuffMainInfoTotal GetLambda(ModbusTcpClient d) => new A2700Main(d).GetMainInfoWhole();

        protected override void Show(List<StuffMainInfoTotal> answers)
        {
            _cardM.ViewSource.SetData(answers.Select(f => f.M));
            _cardD.ViewSource.SetData(answers.Select(f => f.D));
        }
    }
}
