/*
 * Holds a menu entry together with a location type and a reference menu value. Also loads an
 * optional menu extension for the A2300 menu from a DLL that sits next to the executable.
 */
using LanvoNix.Modbus;
using LanvoNix.Util;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LanvoNix.Menu
{
	/// <summary>
	/// TConfig is tied to the same TType as the reference, so the location and its entry share one
	/// menu enum.
	/// </summary>
	public class MenuLocation<TType, TConfig> where TConfig : AMenuConfig<TType>
	{
		public MenuLocationType Location { get; set; }              // 위치정보
		public TType Reference { get; set; }                    // Group/Collapsed 참조.
		public TConfig Config { get; set; }

		public MenuLocation(TType locRef, MenuLocationType pos, TConfig config)
		{
			Reference = locRef;
			Location = pos;
			Config = config;
		}
	}

	public static class MenuInitializerEx
	{
		/// <summary>
		/// Reads the whole DLL into memory and loads it from those bytes. It returns null when the
		/// file is missing, when the load fails, or when no exported type yields an instance.
		/// </summary>
		public static IMenuExtension<MenuTypeA2300, MenuConfigA2300> GetExtensions(string dllName)
		{
			var result = AResult.Try(() =>
			{
				var dllFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), dllName);
				if (!File.Exists(dllFilePath))
					return null;

				var b = File.ReadAllBytes(dllFilePath);
				return Assembly.Load(b);
			}, false);
			if (!result.IsValid || result.Data == null)
				return null;

			var assembly = result.Data;
			// Only public exported types that directly list the A2300 extension interface among
			// their interfaces are candidates.
			var extTypes = assembly.GetExportedTypes().Where(f => f.GetInterfaces().Contains(typeof(IMenuExtension<MenuTypeA2300, MenuConfigA2300>))).ToList();
			foreach (var type in extTypes)
			{
				// The true argument lets Activator use a non-public parameterless constructor; the
				// first instance that casts to the interface is returned.
				var ext = Activator.CreateInstance(type, true) as IMenuExtension<MenuTypeA2300, MenuConfigA2300>;
				if (ext == null)
					continue;
				return ext;
			}
			return null;
		}
	}
}
