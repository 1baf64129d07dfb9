/*
 * Describes a subunit by ID, rating current and module type, treats two subunits as equal by ID
 * alone, and builds the label shown for it.
 */
using LanvoNix.Modbus.A2700.Unit;
using System;

namespace LanvoNix.View.A2700.Common.Graph
{
  public class DataA2700Subunit : IEquatable<DataA2700Subunit>
  {
    public ushort UnitID { get; set; }
    public ushort RatingCurrent { get; set; }
    public ModuleTypeP ModuleType { get; internal set; }

    /// <summary>
    /// Only UnitID decides equality, so subunits with different rating or module type still compare
    /// equal; a null argument gives false.
    /// </summary>
    public bool Equals( DataA2700Subunit other )
    {
      if( other == null )
        return false;
      if( this.UnitID != other.UnitID )
        return false;
      return true;
    }

    public string MakeDisplay( string splitter )
    {
      switch( ModuleType )
      {
        // A2750PC_ACB labels omit the rating suffix; any other type appends it, e.g. UnitID 3 and
        // RatingCurrent 100 give "[3]", the splitter, "A2750", the type text and "-100A".
        case ModuleTypeP.A2750PC_ACB:
          return $"[{UnitID}]{splitter}A2750{ModuleType.ToDisplayString()}";
      }
      return $"[{UnitID}]{splitter}A2750{ModuleType.ToDisplayString()}-{RatingCurrent}A";
    }
  }
}
