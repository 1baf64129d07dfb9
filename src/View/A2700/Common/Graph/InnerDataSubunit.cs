/*
 * Holds a subunit alongside its display text and unit ID.
 */
namespace LanvoNix.View.A2700.Common.Graph
{
  public sealed class InnerDataSubunit
  {
    public string Display { get; set; }
    public DataA2700Subunit Value { get; set; }
    public ushort UnitID { get; set; }
  }
}
