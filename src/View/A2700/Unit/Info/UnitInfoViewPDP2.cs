using System.Collections.Generic;
using System.Linq;

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Info
{
    /// <summary>
    /// Information of every connected A2750PC/DC unit of the selected meter, a card per unit.
    /// </summary>
    public class UnitInfoViewPDP2 : InfoViewPlain<List<StuffUnitInfoPDP2>>
    {
        public UnitInfoViewPDP2() : base("A2750PC/DC Information") { }

        protected override List<StuffUnitInfoPDP2> GetLambda(ModbusTcpClient d) => new A2700Unit(d).GetUnitInfoPDP2ListConnected();

        protected override void Show(List<List<StuffUnitInfoPDP2>> answers)
        {
            var units = answers.FirstOrDefault() ?? new List<StuffUnitInfoPDP2>();
            while (flpCards.Controls.Count > units.Count)
                flpCards.Controls[flpCards.Controls.Count - 1].Dispose();
            for (var i = 0; i < units.Count; i++)
            {
                var card = flpCards.Controls.OfType<CardPlain<StuffUnitInfoPDP2, UnitInfoWatchPDP2>>().ElementAtOrDefault(i);
                if (card == null)
                {
                    card = new CardPlain<StuffUnitInfoPDP2, UnitInfoWatchPDP2>(Main._Constants.FORMAT_A2750);
                    flpCards.Controls.Add(card);
                }
                card.ShowValues(units[i].SubunitID, units[i]);
            }
        }
    }
}
