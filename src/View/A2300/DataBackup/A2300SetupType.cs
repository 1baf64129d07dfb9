/*
 * Marks the setup sections of a backup with one bit each, from 0x1 to 0x80000, so that any subset
 * can be combined.
 */
using System;

namespace LanvoNix.View.A2300.DataBackup
{
	[Flags]
	public enum A2300SetupType
	{
		None = 0,
		Measurement = 0x1,
		Aggregation = 0x2,
		DIDO = 0x4,
		Ethernet = 0x8,
		Serial = 0x10,
		Ntp = 0x20,
		UI = 0x40,
		General = 0x80,
		DipSwell = 0x100,
		Event = 0x200,
		UserEvent = 0x400,
		ModuleID = 0x800,
		ModuleSetup = 0x1000,
		EnergySet = 0x2000,     // SCD Mode (Module Setup)
		EnergySetDCM = 0x4000,  // DCM  Mode (Module Setup)
		ModuleSetupGW = 0x8000, // GW   Mode (Module Setup)
		UserExpression = 0x10000,
		SummerTime = 0x20000,
		LedControl = 0x40000,
		ModuleGroup = 0x80000,

		/// <summary>
		/// Combines the six module bits into 0x8F800. The test (value &amp; ModuleAny) != 0 is true
		/// when any module section is set.
		/// </summary>
		ModuleAny = ModuleID | ModuleSetup | EnergySet | EnergySetDCM | ModuleSetupGW | ModuleGroup
	}
}
