/*
 * Supplies the A3700 menu with a height of 22 and authority colouring turned on, taking the
 * entries unchanged from MenuConfigA3700.GetA3700Menu.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
    public class MenuInitializerA3700 : AMenuInitializer<MenuTypeA3700, MenuConfigA3700>
    {
        public override int MenuHeight => 22;
        public override bool UseAuthorityColor => true;
        public override AccuraType MapType => AccuraType.A3700;

        public override List<MenuConfigA3700> GetListMenu()
        {
            return MenuConfigA3700.GetA3700Menu().ToList();
        }

        /// <summary>
        /// A title is _Undefined, or any value that has every bit of TopMenuMask set.
        /// </summary>
        public override bool IsMenuTitle(MenuTypeA3700 type) => type == MenuTypeA3700._Undefined || type.HasFlag(MenuTypeA3700.TopMenuMask);
    }
}
