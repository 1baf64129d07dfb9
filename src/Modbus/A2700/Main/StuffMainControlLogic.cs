/*
 * Carries ten untyped value slots next to a list of ItemMainLogicParam entries; the slots accept
 * any object, so readers must cast them.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainControlLogic
    {
        public object Value0 { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object Value3 { get; set; }
        public object Value4 { get; set; }
        public object Value5 { get; set; }
        public object Value6 { get; set; }
        public object Value7 { get; set; }
        public object Value8 { get; set; }
        public object Value9 { get; set; }

        public List<ItemMainLogicParam> ListParameter { get; set; }
        public StuffMainControlLogic()
        {
            // Callers can add parameters straight away with no null check; the list stays non-null
            // unless a caller assigns null.
            ListParameter = new List<ItemMainLogicParam>();
        }
    }
}
