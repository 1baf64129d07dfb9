/*
 * Configures the A3700N menu: 22-unit items, authority colouring, AccuraType.A3700N, and the
 * GetA3700NMenu entries.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
	public sealed class MenuInitializerA3700N : AMenuInitializer<MenuTypeA3700N, MenuConfigA3700N>
	{
		public override int MenuHeight => 22;
		public override bool UseAuthorityColor => true;
		public override AccuraType MapType => AccuraType.A3700N;

		public override List<MenuConfigA3700N> GetListMenu() => MenuConfigA3700N.GetA3700NMenu().ToList();
		/// <summary>
		/// This enum uses TopMask; a value counts as a header only when all the mask's bits are
		/// set.
		/// </summary>
		public override bool IsMenuTitle(MenuTypeA3700N type) =>
			type == MenuTypeA3700N.None ||
			type.HasFlag(MenuTypeA3700N.TopMask);
	}
}
