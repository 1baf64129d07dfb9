namespace LanvoNix.Main.Update
{
	/// <summary>
	/// User-defined-template master.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "MasterSetting")]
	[System.Xml.Serialization.XmlRoot(ElementName = "MasterSetting")]
	public class SettingDataUdtMaster
	{
		/// <summary>
		/// Gets or sets setting data for Starter.
		/// </summary>
		public SettingDataUdt_Starter Starter { get; set; } = new SettingDataUdt_Starter();

		/// <summary>
		/// Gets or sets setting data for Common.
		/// </summary>
		public SettingDataUdt_Common Common { get; set; } = new SettingDataUdt_Common();

		/// <summary>
		/// Gets or sets setting data for A2300.
		/// </summary>
		public SettingDataUdt_A2300 A2300 { get; set; } = new SettingDataUdt_A2300();

		/// <summary>
		/// Gets or sets setting data for A2500.
		/// </summary>
		public SettingDataUdt_A2500 A2500 { get; set; } = new SettingDataUdt_A2500();

		/// <summary>
		/// Gets or sets setting data for A2700.
		/// </summary>
		public SettingDataUdt_A2700 A2700 { get; set; } = new SettingDataUdt_A2700();

		/// <summary>
		/// Gets or sets setting data for A2750LM.
		/// </summary>
		public SettingDataUdt_A2750LM A2750LM { get; set; } = new SettingDataUdt_A2750LM();

		/// <summary>
		/// Gets or sets setting data for A3000F.
		/// </summary>
		public SettingDataUdt_A3000F A3000F { get; set; } = new SettingDataUdt_A3000F();

		/// <summary>
		/// Gets or sets setting data for A3300E.
		/// </summary>
		public SettingDataUdt_A3300E A3300E { get; set; } = new SettingDataUdt_A3300E();

		/// <summary>
		/// Gets or sets setting data for A3300EN.
		/// </summary>
		public SettingDataUdt_A3300EN A3300EN { get; set; } = new SettingDataUdt_A3300EN();

		/// <summary>
		/// Gets or sets setting data for A3500E.
		/// </summary>
		public SettingDataUdt_A3500E A3500E { get; set; } = new SettingDataUdt_A3500E();

		/// <summary>
		/// Gets or sets setting data for A3700.
		/// </summary>
		public SettingDataUdt_A3700 A3700 { get; set; } = new SettingDataUdt_A3700();

		/// <summary>
		/// Gets or sets setting data for A3700N.
		/// </summary>
		public SettingDataUdt_A3700N A3700N { get; set; } = new SettingDataUdt_A3700N();

		/// <summary>
		/// Gets or sets setting data for A2300N.
		/// </summary>
		public SettingDataUdt_A2300N A2300N { get; set; } = new SettingDataUdt_A2300N();
	}

	/// <summary>
	/// Template for A2300. A new instance starts with an empty path and an empty address list, so a
	/// section missing from the XML keeps these values. Addresses are stored as strings, unlike the
	/// uint and byte[] lists in the per-model settings.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SettingA2300")]
	[System.Xml.Serialization.XmlRoot(ElementName = "SettingA2300")]
	public class SettingDataUdt_A2300
	{
		/// <summary>
		/// Gets or sets last opened file path.
		/// </summary>
		public string LastFilePath { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets IP address list.
		/// </summary>
		public System.Collections.Generic.List<string> IPAddressList { get; set; } = new System.Collections.Generic.List<string>();
	}

	/// <summary>
	/// Template for A2300N, with the same shape as A2300 but its own XML type name, so the two
	/// sections stay distinct in the master file.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SettingA2300N")]
	[System.Xml.Serialization.XmlRoot(ElementName = "SettingA2300N")]
	public class SettingDataUdt_A2300N
	{
		/// <summary>
		/// Gets or sets last opened file path.
		/// </summary>
		public string LastFilePath { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets IP address list.
		/// </summary>
		public System.Collections.Generic.List<string> IPAddressList { get; set; } = new System.Collections.Generic.List<string>();
	}

	/// <summary>
	/// Template for A2500. LastFilePath defaults to empty, not null, so it can be used as a path
	/// without a null check.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SettingA2500")]
	[System.Xml.Serialization.XmlRoot(ElementName = "SettingA2500")]
	public class SettingDataUdt_A2500
	{
		/// <summary>
		/// Gets or sets last opened file path.
		/// </summary>
		public string LastFilePath { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets IP address list.
		/// </summary>
		public System.Collections.Generic.List<string> IPAddressList { get; set; } = new System.Collections.Generic.List<string>();
	}

	/// <summary>
	/// Template for A2700. This is separate from SettingDataA2700, which holds window state and
	/// numeric address lists in its own file.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SettingA2700")]
	[System.Xml.Serialization.XmlRoot(ElementName = "SettingA2700")]
	public class SettingDataUdt_A2700
	{
		/// <summary>
		/// Gets or sets last opened file path.
		/// </summary>
		public string LastFilePath { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets IP address list.
		/// </summary>
		public System.Collections.Generic.List<string> IPAddressList { get; set; } = new System.Collections.Generic.List<string>();
	}

	/// <summary>
	/// Template for A2750LM. IsFactoryUpdate defaults to true, so an element missing from the XML
	/// keeps it true; only an explicit false in the file turns it off.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SettingA2750LM")]
	[System.Xml.Serialization.XmlRoot(ElementName = "SettingA2750LM")]
	public class SettingDataUdt_A2750LM
	{
		/// <summary>
		/// Gets or sets last opened file path.
		/// </summary>
		public string LastFilePath { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets accessory port list.
		/// </summary>
		public System.Collections.Generic.List<SettingDataUdt_PortEntry> PortList { get; set; } = new System.Collections.Generic.List<SettingDataUdt_PortEntry>();

		/// <summary>
		/// Gets or sets a value indicating whether to check factory update.
		/// </summary>
		public bool IsFactoryUpdate { get; set; } = true;
	}

	/// <summary>
	/// Template for A3000F, with the same shape and defaults as A2750LM, including IsFactoryUpdate
	/// being true.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SettingA3000F")]
	[System.Xml.Serialization.XmlRoot(ElementName = "SettingA3000F")]
	public class SettingDataUdt_A3000F
	{
		/// <summary>
		/// Gets or sets last opened file path.
		/// </summary>
		public string LastFilePath { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets accessory port list.
		/// </summary>
		public System.Collections.Generic.List<SettingDataUdt_PortEntry> PortList { get; set; } = new System.Collections.Generic.List<SettingDataUdt_PortEntry>();

		/// <summary>
		/// Gets or sets a value indicating whether to check factory update.
		/// </summary>
		public bool IsFactoryUpdate { get; set; } = true;
	}

	/// <summary>
	/// Template for A3300E. It has a port list but no IsFactoryUpdate flag, unlike A2750LM and
	/// A3000F.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "SettingA3300E")]
	[System.Xml.Serialization.XmlRoot(ElementName = "SettingA3300E")]
	public class SettingDataUdt_A3300E
	{
		/// <summary>
		/// Gets or sets last opened file path.
		/// </summary>
		public string LastFilePath { get; set; } = string.Empty;

		/// <summary>
		/// Gets or sets accessory port list.
		/// </summary>
		public System.Collections.Generic.List<SettingDataUdt_PortEntry> PortList { get; set; } = new System.Collections.Generic.List<SettingDataUdt_PortEntry>();
	}
}
