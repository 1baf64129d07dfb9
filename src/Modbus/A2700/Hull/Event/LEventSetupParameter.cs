/*
 * Int-backed Hull setup parameter codes, sparse and starting at 5. There is no zero member, so
 * default(LEventSetupParameter) has no name. After IO_ID, codes run 37 to 53 with 47 unnamed.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventSetupParameter
    {
		//A2750IO
		IO_ID = 5,
        LM_DEVICE_LED_PERIOD = 37,
        LM_DEVICE_LED_ON_TIME = 38,
        LM_RS485_LED_PERIOD = 39,
        LM_RS485_LED_ON_TIME = 40,
		//A2750LD
		LD_MODULE_LED_PERIOD = 41,
		LD_MODULE_LED_ON_TIME = 42,
		LD_RS485_LED_PERIOD = 43,
		LD_RS485_LED_ON_TIME = 44,
		LD_EVENT_LED_PERIOD = 45,
		LD_EVENT_LED_ON_TIME = 46,
		RS485_DEVICE_ADDRESS = 48,
		RS485_BAUD_RATE = 49,
		RS485_PARITY = 50,
		RS485_STOPBITS = 51,
		CONTROL_CHANNEL = 52,
		//A2750LD & A2750IO
		PASSWORD = 53
    }
}
