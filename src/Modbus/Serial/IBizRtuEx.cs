using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.Serial
{
	/// <summary>
	/// Runs an RTU getter against a client: its registers are read first, then MakeStuff builds the
	/// result. Returns default(T) on a null client or getter.
	/// </summary>
	public static class IBizGetterEx
	{
		public static T GetData<T>(this IModbus client, IBizGetterRtu<T> bizGetter)
		{
			if (client == null || bizGetter == null)
				return default(T);
			bizGetter.GetRegistersRead(client);
			return bizGetter.MakeStuff();
		}
	}

	/// <summary>
	/// Runs an RTU setter against a client: FillData first, then the registers are written. Nothing
	/// is sent on a null argument.
	/// </summary>
	public static class IBizSetterEx
	{
		public static void SetData<T>(this IModbus client, IBizSetterRtu<T> bizSetter, T data)
		{
			if (client == null || bizSetter == null || data == null)
				return;
			bizSetter.FillData(data);
			bizSetter.GetRegistersWrite(client);
		}

		/// <summary>
		/// Writes only the sections listed in filters.
		/// </summary>
		public static void SetDataSmart<T>(this IModbus client, IBizSetterRtu<T> bizSetter, T data, List<SectionType> filters)
		{
			if (client == null || bizSetter == null || data == null || filters == null)
				return;
			bizSetter.FillData(data);
			bizSetter.GetRegistersWriteSamrt(client, filters);
		}
	}
}
