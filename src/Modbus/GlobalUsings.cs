// The meter model and the RSTP ring reader each stand under two names in the code: DaldadexType
// is AccuraType (the views implement IPollableAlias.Alias, an AccuraType, with DaldadexType
// properties and pass one where the other is asked for), and DaldadexDevice is AccuraDevice.
global using DaldadexType = LanvoNix.Modbus.AccuraType;
global using DaldadexDevice = LanvoNix.Modbus.DaldatorRstp.AccuraDevice;
