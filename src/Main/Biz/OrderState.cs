/*
 * Four sort orders: address or state first, each ascending or descending.
 */
namespace LanvoNix.Main.Biz
{
    public enum OrderState
    {
        AddressFirstAscending,
        AddressFirstDescending,
        StateFirstAscending,
        StateFirstDescending,
    }
}
