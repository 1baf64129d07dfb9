using LanvoNix.Modbus;
using LanvoNix.Util;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanvoNix.Main
{
	/// <summary>
	/// A3300E setting data class.
	/// </summary>
	[XmlRoot("SettingData")]
	public class SettingDataA3300E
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
		/// Is "Port Settings" panel collapsed?
		/// </summary>
		public bool PortCollapsed { get; set; }

		/// <summary>
		/// Is "Auto Save To File" checkbox is checked?
		/// </summary>
		public bool UseSaveAlways { get; set; }

		/// <summary>
		/// List of Registered Device addresses.
		/// </summary>
		/// <remarks>
		/// uint = Device address of the accessory product.
		/// </remarks>
		public List<uint> DeviceAddressList { get; set; }

		/// <summary>
		/// List of Viewed Device addresses.
		/// </summary>
		/// <remarks>
		/// uint = Address of device that is viewed.
		/// </remarks>
		public List<uint> ViewList { get; set; }

		/// <summary>
		/// List of Viewed Device addresses while "Menu" panel is collapsed.
		/// </summary>
		/// <remarks>
		/// uint = Address of device that is viewed.
		/// </remarks>
		public List<uint> ViewListCollapsed { get; set; }

		/// <summary>
		/// List of Invisible Device addresses.
		/// </summary>
		/// <remarks>
		/// uint = Address of device that is no longer default-viewed.
		/// </remarks>
		public List<uint> ViewListInvisible { get; set; }

		/// <summary>
		/// Connection settings.
		/// </summary>
		public List<PortEntry> ConnectionList { get; set; }

		/// <summary>
		/// Registered (Device address) list.
		/// </summary>
		public List<byte> Range { get; set; }

		/// <summary>
		/// Is adding devices. or Is replacing devices?
		/// </summary>
		public bool Append { get; set; }

		/// <summary>
		/// Gets default setting data.
		/// </summary>
		/// <returns>
		/// Default setting data
		/// </returns>
		public static SettingDataA3300E GetDefaultSetting()
		{
			// Unlike A2700, the default view list is not empty: it starts with addresses 10 and
			// 200, and the collapsed view list starts empty.
			return new SettingDataA3300E
			{
				AutoRefresh = true,
				MenuCollapsed = false,
				AddrCollapsed = false,
				PortCollapsed = false,
				UseSaveAlways = false,
				DeviceAddressList = new List<uint>(),
				ViewList = new List<uint>
				{
					10u,
					200u,
				},
				ViewListCollapsed = new List<uint>(),
				ViewListInvisible = new List<uint>(),
				#region ConnectionList
				ConnectionList = new List<PortEntry>(),
				#endregion ConnectionList
				Append = false,
			};
		}
	}

	/// <summary>
	/// A3300E setting class.
	/// </summary>
	public class SettingsA3300E
	{
		/// <summary>
		/// Gets or sets setting file extension.
		/// </summary>
		public static string SettingFileExtension { get; set; } = ".A3300E.xml";

		/// <summary>
		/// Null until the first load; Data and LoadSettings both replace it.
		/// </summary>
		static SettingDataA3300E _data;

		/// <summary>
		/// Gets setting data.
		/// </summary>
		/// <remarks>
		/// Loads the settings on first access.
		/// </remarks>
		public static SettingDataA3300E Data
		{
			get
			{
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
			var path = UserFileSystemAccess.GetApplicationData(SettingFileExtension);

			// No File.Exists check here: a missing or unreadable file is expected to make
			// TryLoadData return false, which falls through to defaults.
			if (XmlSerializer<SettingDataA3300E>.TryLoadData(path, out _data) && _data != null)
			{
				return;
			}
			else
			{
				_data = SettingDataA3300E.GetDefaultSetting();
			}
		}

		/// <summary>
		/// Saves setting data.
		/// </summary>
		public static void SaveSettings()
		{
			var path = UserFileSystemAccess.GetApplicationData(SettingFileExtension);
			// Saves the current _data, which may be null if Data was never read.
			XmlSerializer<SettingDataA3300E>.TrySaveData(path, _data);
		}

		/// <summary>
		/// Removes setting data.
		/// </summary>
		public static void RemoveSettings()
		{
			var path = UserFileSystemAccess.GetApplicationData(SettingFileExtension);

			try
			{
				// Failures are ignored and the cached _data is kept, so the next save recreates
				// the file.
				System.IO.File.Delete(path);
			}
			catch
			{ }
		}
	}
}
