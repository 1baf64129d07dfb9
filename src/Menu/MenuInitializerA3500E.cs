/*
 * Configures the A3500E menu: 22-unit items, authority colouring, AccuraType.A3500E, and the
 * GetA3500Menu entries.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
	public sealed class MenuInitializerA3500E : AMenuInitializer<MenuTypeA3500E, MenuConfigA3500E>
	{
		public override int MenuHeight => 22;
		public override bool UseAuthorityColor => true;
		public override AccuraType MapType => AccuraType.A3500E;

		public override List<MenuConfigA3500E> GetListMenu() => MenuConfigA3500E.GetA3500Menu().ToList();
		/// <summary>
		/// This enum uses TopMask; a value counts as a header only when all the mask's bits are
		/// set.
		/// </summary>
		public override bool IsMenuTitle(MenuTypeA3500E type) =>
			type == MenuTypeA3500E.None ||
			type.HasFlag(MenuTypeA3500E.TopMask);
	}
}
