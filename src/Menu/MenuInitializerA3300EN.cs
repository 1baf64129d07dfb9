/*
 * Configures the A3300EN menu: 22-unit items, authority colouring, AccuraType.A3300EN, and the
 * GetA3300ENMenu entries.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
	public sealed class MenuInitializerA3300EN : AMenuInitializer<MenuTypeA3300EN, MenuConfigA3300EN>
	{
		public override int MenuHeight => 22;
		public override bool UseAuthorityColor => true;
		public override AccuraType MapType => AccuraType.A3300EN;

		public override List<MenuConfigA3300EN> GetListMenu() => MenuConfigA3300EN.GetA3300ENMenu().ToList();
		/// <summary>
		/// Headers are None, or values with every TopMenuMask bit set.
		/// </summary>
		public override bool IsMenuTitle(MenuTypeA3300EN type) =>
			type == MenuTypeA3300EN.None ||
			type.HasFlag(MenuTypeA3300EN.TopMenuMask);
	}
}
