/*
 * Declares how registers are read through an IModbus client and turned into a T. Because T is
 * marked out, the interface is covariant.
 */
namespace LanvoNix.Modbus.Serial
{
	public interface IBizGetterRtu<out T>
	{
		void GetRegistersRead(IModbus client);

		T MakeStuff();
	}
}
