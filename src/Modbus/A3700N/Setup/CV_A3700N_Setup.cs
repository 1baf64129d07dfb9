namespace LanvoNix.Modbus.A3700N.Setup {
}
