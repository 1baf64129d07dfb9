
/*
 * Extension methods map PositionLCG and GroupLCG values to readable labels for display.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
  public static class EnumsEx
  {
    public static string ToDisplayString(this PositionLCG it)
    {
      switch (it)
      {
        case PositionLCG.LCG1: return "LCG 1";
        case PositionLCG.LCG2: return "LCG 2";
        case PositionLCG.LCGRing: return "LCG Ring";
      }

      // Unlisted values, such as an undefined cast integer, fall through and show their enum text
      // in parentheses, for example "(5)".
      return $"({it})";
    }

    public static string ToDisplayString(this GroupLCG it)
    {
      switch (it)
      {
        case GroupLCG.Group1: return "Group 1";
        case GroupLCG.Group2: return "Group 2";
      }

      // As above, a GroupLCG value other than the two listed shows in parentheses.
      return $"({it})";
    }
  }
}
