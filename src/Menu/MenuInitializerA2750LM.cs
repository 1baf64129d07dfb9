/*
 * Configures the A2750LM menu with 22-unit items, authority colouring, and entries from
 * GetA2750LMMenu; its map type is AccuraType.A3300EN.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
    public sealed class MenuInitializerA2750LM : AMenuInitializer<MenuTypeA2750LM, MenuConfigA2750LM>
    {
        public override int MenuHeight => 22;
        public override bool UseAuthorityColor => true;
        public override AccuraType MapType => AccuraType.A3300EN;

        public override List<MenuConfigA2750LM> GetListMenu() => MenuConfigA2750LM.GetA2750LMMenu().ToList();
        /// <summary>
        /// Treats None, or any value with all the TopMenuMask bits set, as a title rather than a
        /// view.
        /// </summary>
        public override bool IsMenuTitle(MenuTypeA2750LM type) =>
            type == MenuTypeA2750LM.None ||
            type.HasFlag(MenuTypeA2750LM.TopMenuMask);
    }
}
