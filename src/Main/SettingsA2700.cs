using LanvoNix.Util;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanvoNix.Main
{
	/// <summary>
	/// A2700 setting data class.
	/// </summary>
	[XmlRoot("SettingData")]
	public class SettingDataA2700
	{
		/// <summary>
		/// Is "Auto Refresh" checkbox is checked?
		/// </summary>
		public bool AutoRefresh { get; set; }

		/// <summary>
		/// Is "Menu" panel collapsed?
		/// </summary>
		public bool MenuCollapsed { get; set; }

		/// <summary>
		/// Is "IP Address" panel collapsed?
		/// </summary>
		public bool AddrCollapsed { get; set; }

		/// <summary>
		/// Is "Auto Save To File" checkbox is checked?
		/// </summary>
		public bool UseSaveAlways { get; set; }

		/// <summary>
		/// List of Registered IP addresses.
		/// </summary>
		/// <remarks>
		/// uint = IP address as integer.
		/// </remarks>
		public List<uint> IPAddressList { get; set; }

		/// <summary>
		/// List of Altered Connection IP addresses.
		/// </summary>
		/// <remarks>
		/// byte[] = IP address (byte array).
		/// </remarks>
		public List<byte[]> IPAddressListAlter { get; set; }

		/// <summary>
		/// List of Searched IP addresses.
		/// </summary>
		/// <remarks>
		/// byte[] = IP address (byte array).
		/// </remarks>
		public List<byte[]> IPAddressSearch { get; set; }

		/// <summary>
		/// List of Viewed IP addresses.
		/// </summary>
		/// <remarks>
		/// uint = Address of device that is viewed.
		/// </remarks>
		public List<uint> ViewList { get; set; }

		/// <summary>
		/// List of Viewed IP addresses while "Menu" panel is collapsed.
		/// </summary>
		/// <remarks>
		/// uint = Address of device that is viewed.
		/// </remarks>
		public List<uint> ViewListCollapsed { get; set; }

		/// <summary>
		/// Gets default setting data.
		/// </summary>
		/// <returns>
		/// Default setting data
		/// </returns>
		public static SettingDataA2700 GetDefaultSetting()
		{
			// Defaults used when no saved file exists or loading fails; every list is created
			// empty rather than left null, so callers can add to them without null checks.
			return new SettingDataA2700
			{
				AutoRefresh = true,
				MenuCollapsed = false,
				AddrCollapsed = false,
				UseSaveAlways = false,
				IPAddressList = new List<uint>(),
				IPAddressListAlter = new List<byte[]>(),
				IPAddressSearch = new List<byte[]>(),
				ViewList = new List<uint>(),
				ViewListCollapsed = new List<uint>
				{
					65536u,
					65537u,
					65538u,
					65539u,
					65540u,
					65541u,
					65542u,
					65543u,
					65544u,
				},
			};
		}
	}

	/// <summary>
	/// A2700 setting class.
	/// </summary>
	public class SettingsA2700
	{
		/// <summary>
		/// Gets or sets setting file extension.
		/// </summary>
		public static string SettingFileExtension { get; set; } = ".A2700.xml";

		/// <summary>
		/// Null until the first load; Data and LoadSettings both replace it, so a reference
		/// obtained earlier may go stale after a reload.
		/// </summary>
		static SettingDataA2700 _data;

		/// <summary>
		/// Gets setting data.
		/// </summary>
		/// <remarks>
		/// Loads the settings on first access.
		/// </remarks>
		public static SettingDataA2700 Data
		{
			get
			{
				// Lazy load on first access; LoadSettings always leaves _data non-null, so Data
				// never returns null.
				if (_data == null)
				{
					LoadSettings();
				}

				return _data;
			}
		}

		/// <summary>
		/// Loads setting data.
		/// </summary>
		public static void LoadSettings()
		{
			bool loaded = false;
			// The same path is built by Load, Save and Remove, so changing SettingFileExtension
			// moves all three together.
			var path = UserFileSystemAccess.GetApplicationData(SettingFileExtension);

			// Loading is attempted only when the file exists; a missing file goes straight to
			// defaults.
			if (System.IO.File.Exists(path))
			{
				loaded = XmlSerializer<SettingDataA2700>.TryLoadData(path, out _data);
			}

			// A load that reports success but yields null still falls back to defaults.
			if (loaded && _data != null)
			{
				return;
			}
			else
			{
				_data = SettingDataA2700.GetDefaultSetting();
			}
		}

		/// <summary>
		/// Saves setting data.
		/// </summary>
		public static void SaveSettings()
		{
			var path = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
			// Saves whatever _data holds; if Data was never read, _data may still be null here.
			XmlSerializer<SettingDataA2700>.TrySaveData(path, _data);
		}

		/// <summary>
		/// Removes setting data.
		/// </summary>
		public static void RemoveSettings()
		{
			var path = UserFileSystemAccess.GetApplicationData(SettingFileExtension);

			try
			{
				// Any delete failure is ignored, and the in-memory _data is left unchanged, so a
				// later save writes it back.
				System.IO.File.Delete(path);
			}
			catch
			{ }
		}
	}
}
