/*
 * Read-only view of the two remote lock states. GetRegistersRead fetches one word each from 0x2774
 * and 0x283c in two separate requests, and MakeStuff casts them to LockType; there is no write
 * path.
 */
namespace LanvoNix.Modbus.A3300EN.Main
{
    using LanvoNix.Modbus.Serial;

    public class StuffMainRemoteLockSetup
    {
        public LockType ControlLock { get; set; }
        public LockType SetupLock { get; set; }
    }

    public sealed class BizRemoteLockSetup : IBizGetterRtu<StuffMainRemoteLockSetup>
    {
        private readonly ModbusRegisterRead _rSetup;
        private readonly ModbusRegisterRead _rControl;

        public BizRemoteLockSetup()
        {
            _rSetup = new ModbusRegisterRead(0x2774, 1);
            _rControl = new ModbusRegisterRead(0x283c, 1);
        }

        public void GetRegistersRead(IModbus client)
        {
            _rSetup.ReadData(client);
            _rControl.ReadData(client);
        }

        public StuffMainRemoteLockSetup MakeStuff()
        {
            StuffMainRemoteLockSetup stuff = new StuffMainRemoteLockSetup();

            // 0x2774 feeds SetupLock and 0x283c feeds ControlLock; the property order in the class
            // is the reverse.
            stuff.SetupLock = (LockType)_rSetup.Buffer[0];
            stuff.ControlLock = (LockType)_rControl.Buffer[0];

            return stuff;
        }
    }
}
