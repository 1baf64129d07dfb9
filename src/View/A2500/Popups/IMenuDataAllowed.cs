/*
 * Adds a settable list of allowed values of T to IMenuData.
 */
using System.Collections.Generic;

namespace LanvoNix.View.A2500.Popups
{
    public interface IMenuDataAllowed<T> : IMenuData<T>
    {
        List<T> Allowed { get; set; }
    }
}
