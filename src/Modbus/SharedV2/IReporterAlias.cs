/*
 * Raises OnReporting with SharedAliasEventArgs, the alias version of IReporter.
 */
using System;

namespace LanvoNix.Modbus.SharedV2
{
	public interface IReporterAlias
	{
		event EventHandler<SharedAliasEventArgs> OnReporting;
	}
}
