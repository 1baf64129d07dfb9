/*
 * Declares ten settable XObject properties on a Watchable over StuffMainClientModbusSetup,
 * arranged as two parallel sets of five whose names end in _1ry and _2ry. Each property is a plain
 * auto-property with no validation or notification, and it stays null until assigned.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainModbusSetupWatch : Watchable<StuffMainClientModbusSetup>
    {
        public XObject IPAddress_1ry
        {
            set;
            get;
        }

        public XObject Enable_1ry
        {
            set;
            get;
        }

        public XObject ServerPort_1ry
        {
            set;
            get;
        }

        public XObject DataAddr_1ry
        {
            set;
            get;
        }

        public XObject ControlAddr_1ry
        {
            set;
            get;
        }

        /// <summary>
        /// This second set mirrors the five _1ry properties above one for one, in the same order
        /// and with the same suffix pattern.
        /// </summary>
        public XObject IPAddress_2ry
        {
            set;
            get;
        }

        public XObject Enable_2ry
        {
            set;
            get;
        }

        public XObject ServerPort_2ry
        {
            set;
            get;
        }

        public XObject DataAddr_2ry
        {
            set;
            get;
        }

        public XObject ControlAddr_2ry
        {
            set;
            get;
        }
    }
}
