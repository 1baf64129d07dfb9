using System;

namespace LanvoNix.View.A3700.Basic
{
	using System;

	using LanvoNix.Presentation;
	using LanvoNix.Modbus.A3700;

	/// <summary>
	/// 시스템 정보.
	/// </summary>
	public class WatchSystemInfo : Watchable<StuffSystemInfo>
	{ 
		/// <summary>
		/// 제품타입.
		/// </summary>
		public XObject ProductID 
		{ 
			get; 
			set;
		}

		/// <summary>
		/// 시리얼넘버.
		/// </summary>
		public XObject SerialNumber 
		{ 
			get; 
			set;
		}

		/// <summary>
		/// 제조사명 (Vendor Name)
		/// </summary>
		public XObject VendorName 
		{ 
			get;
			set; 
		}

		/// <summary>
		/// PCB 버전.
		/// </summary>
		public XObject PcbVersion 
		{ 
			get; 
			set;
		}

		/// <summary>
		/// Application Version.
		/// </summary>
		public XObject ApplicationVersion 
		{
			get; 
			set;
		}

		/// <summary>
		/// MCU Firmware Version.
		/// </summary>
		public XObject McuFirmwareVersion
		{
			get;
			set;
		}

		/// <summary>
		/// MAP Version.
		/// </summary>
		public XObject MapVersion 
		{ 
			get;
			set;
		}

		/// <summary>
		/// Ethernet MAC Address.
		/// </summary>
		public XObject EthernetMacAddress 
		{ 
			get;
			set;
		}

		/// <summary>
		/// Bootloader Version.
		/// </summary>
		public XObject BootloaderVersion 
		{ 
			get;
			set;
		}

		/// <summary>
		/// Kernel Version.
		/// </summary>
		public XObject KernelVersion 
		{
			get;
			set;
		}

		/// <summary>
		/// Application Revision Number.
		/// </summary>
		public XObject ApplicationRevisionNumber 
		{ 
			get;
			set;
		}

		/// <summary>
		/// MCU Bootloader Version.
		/// </summary>
		public XObject McuBootloaderVersion
		{ 
			get;
			set;
		}

		/// <summary>
		/// Rating Current.
		/// </summary>
		public XObject RatingCurrent 
		{ 
			get;
			set;
		}

		/// <summary>
		/// Ethernet Switch type.
		/// </summary>
		public XObject EthernetSwitchType 
		{ 
			get;
			set;
		}

		/// <summary>
		/// Flash memory type.
		/// </summary>
		public XObject FlashMemoryType 
		{ 
			get;
			set;
		}

		/// <summary>
		/// Hardware Revision.
		/// </summary>
		public XObject HardwareRevision 
		{ 
			get;
			set;
		}

		/// <summary>
		/// Watchdog Capable.
		/// </summary>
		public XObject WatchdogCapable 
		{ 
			get;
			set;
		}

		/// <summary>
		/// System boot date.
		/// </summary>
		public XObject SystemBootDate 
		{ 
			get;
			set; 
		}
	}
}
