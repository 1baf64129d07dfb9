/*
 * Configures the A3000F menu: 22-unit items, authority colouring, AccuraType.A3300EN as the map
 * type, and the GetA3000FMenu entries.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
	public sealed class MenuInitializerA3000F : AMenuInitializer<MenuTypeA3000F, MenuConfigA3000F>
	{
		public override int MenuHeight => 22;
		public override bool UseAuthorityColor => true;
		public override AccuraType MapType => AccuraType.A3300EN;

		public override List<MenuConfigA3000F> GetListMenu() => MenuConfigA3000F.GetA3000FMenu().ToList();
		/// <summary>
		/// Headers are None, or values with every TopMenuMask bit set.
		/// </summary>
		public override bool IsMenuTitle(MenuTypeA3000F type) =>
			type == MenuTypeA3000F.None ||
			type.HasFlag(MenuTypeA3000F.TopMenuMask);
	}
}
