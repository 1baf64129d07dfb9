/*
 * Raises OnReporting with SharedChangedArgs that carry a value of type T.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
	public interface IReporter<T>
	{
		event EventHandler<SharedChangedArgs<T>> OnReporting;
	}
}
