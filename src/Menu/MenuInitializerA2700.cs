/*
 * Supplies the A2700 menu with a height of 22 and authority colouring turned on, taking the
 * entries unchanged from MenuConfigA2700.GetA2700Menu.
 */
using LanvoNix.Modbus;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Menu
{
    public sealed class MenuInitializerA2700 : AMenuInitializer<MenuTypeA2700, MenuConfigA2700>
    {
        public override int MenuHeight => 22;
        public override bool UseAuthorityColor => true;

        public override AccuraType MapType => AccuraType.A2700;

        public override List<MenuConfigA2700> GetListMenu()
        {
            return MenuConfigA2700.GetA2700Menu().ToList();
        }

        /// <summary>
        /// A title is _Undefined, or any value that has every bit of TopMenuMask set.
        /// </summary>
        public override bool IsMenuTitle(MenuTypeA2700 type) 
            => type == MenuTypeA2700._Undefined || type.HasFlag(MenuTypeA2700.TopMenuMask);
    }
}
