/*
 * Declares how a T is put into registers and written through an IModbus client. One write can be
 * limited to a list of SectionType values, and because T is marked in, the interface is
 * contravariant.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.Serial
{
	public interface IBizSetterRtu<in T>
	{
		void GetRegistersWrite(IModbus client);

		void GetRegistersWriteSamrt(IModbus client, List<SectionType> filters);

		void FillData(T data);
	}
}
