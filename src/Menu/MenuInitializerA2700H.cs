/*
 * Configures the A2700 menu: a 22-unit item height, authority colouring, AccuraType.A2700, and
 * entries from GetA2700Menu_Hull.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
    public sealed class MenuInitializerA2700H : AMenuInitializer<MenuTypeA2700, MenuConfigA2700>
    {
        public override int MenuHeight => 22;
        public override bool UseAuthorityColor => true;
        public override AccuraType MapType => AccuraType.A2700;

        public override List<MenuConfigA2700> GetListMenu() => MenuConfigA2700.GetA2700Menu_Hull().ToList();
        /// <summary>
        /// A title is None, or a type in which every bit of TopMenuMask is set.
        /// </summary>
        public override bool IsMenuTitle(MenuTypeA2700 type) =>
            type == MenuTypeA2700.None ||
            type.HasFlag(MenuTypeA2700.TopMenuMask);
    }
}
