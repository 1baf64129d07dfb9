/*
 * Models a unit's I/O setup as XObject fields bound to StuffUnitDIOSetup through the Watchable
 * base. The fields cover identity and rating values, fifteen digital-input use and polarity slots,
 * thirteen digital-output use slots, and analog-output settings. The constructor makes the
 * identity and rating fields display-only and hides comparison for all of them except SubunitID.
 */
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
   public class UnitDIOWatch:Watchable<StuffUnitDIOSetup>
  {
    public XObject SubunitID { get; set; }
    public XObject ModuleTypeP { get; set; }
    public XObject InverterSupport { get; set; }
    public XObject RatingCurrent { get; set; }
    public XObject CtPrimary { get; set; }
    public XObject CtSecondary { get; set; }
    /// <summary>
    /// Input use slots run 01 to 15 and pair with the fifteen polarity slots below, while output
    /// use slots stop at 13.
    /// </summary>
    public XObject DI_Use_01 { get; set; }
    public XObject DI_Use_02 { get; set; }
    public XObject DI_Use_03 { get; set; }
    public XObject DI_Use_04 { get; set; }
    public XObject DI_Use_05 { get; set; }
    public XObject DI_Use_06 { get; set; }
    public XObject DI_Use_07 { get; set; }
    public XObject DI_Use_08 { get; set; }
    public XObject DI_Use_09 { get; set; }
    public XObject DI_Use_10 { get; set; }
    public XObject DI_Use_11 { get; set; }
    public XObject DI_Use_12 { get; set; }
    public XObject DI_Use_13 { get; set; }
    public XObject DI_Use_14 { get; set; }
    public XObject DI_Use_15 { get; set; }
    public XObject DO_Use_01 { get; set; }
    public XObject DO_Use_02 { get; set; }
    public XObject DO_Use_03 { get; set; }
    public XObject DO_Use_04 { get; set; }
    public XObject DO_Use_05 { get; set; }
    public XObject DO_Use_06 { get; set; }
    public XObject DO_Use_07 { get; set; }
    public XObject DO_Use_08 { get; set; }
    public XObject DO_Use_09 { get; set; }
    public XObject DO_Use_10 { get; set; }
    public XObject DO_Use_11 { get; set; }
    public XObject DO_Use_12 { get; set; }
    public XObject DO_Use_13 { get; set; }
    public XObject DI_Polarity_01 { get; set; }
    public XObject DI_Polarity_02 { get; set; }
    public XObject DI_Polarity_03 { get; set; }
    public XObject DI_Polarity_04 { get; set; }
    public XObject DI_Polarity_05 { get; set; }
    public XObject DI_Polarity_06 { get; set; }
    public XObject DI_Polarity_07 { get; set; }
    public XObject DI_Polarity_08 { get; set; }
    public XObject DI_Polarity_09 { get; set; }
    public XObject DI_Polarity_10 { get; set; }
    public XObject DI_Polarity_11 { get; set; }
    public XObject DI_Polarity_12 { get; set; }
    public XObject DI_Polarity_13 { get; set; }
    public XObject DI_Polarity_14 { get; set; }
    public XObject DI_Polarity_15 { get; set; }  
    /// <summary>
    /// The constructor leaves the analog-output settings and the DI/DO slots untouched, so they
    /// keep whatever flags the base gives them.
    /// </summary>
    public XObject AO_SourceType { get; set; }
    public XObject AO_RangeType { get; set; }
    public XObject AO_HighValue { get; set; }
    public XObject AO_LowValue { get; set; }
    /// <summary>
    /// HasDCAO sits with the analog-output fields but is handled like the identity fields:
    /// display-only with no comparison.
    /// </summary>
    public XObject HasDCAO { get; set; }
    public UnitDIOWatch()
    {
      // These auto-properties have no initializers, so the base constructor, which runs before
      // this body, must have assigned them; a null one throws NullReferenceException here.
      // SubunitID keeps its comparison visible.
      SubunitID.DisplayOnly = true;
      ModuleTypeP.ShowComparison = false;
      ModuleTypeP.DisplayOnly = true;
      InverterSupport.ShowComparison = false;
      InverterSupport.DisplayOnly =  true;
      HasDCAO.ShowComparison = false;
      HasDCAO.DisplayOnly = true;
      RatingCurrent.ShowComparison = false;
      RatingCurrent.DisplayOnly = true;
      CtPrimary.ShowComparison = false;
      CtPrimary.DisplayOnly = true;
      CtSecondary.ShowComparison = false;
      CtSecondary.DisplayOnly = true;
    }
  }
}
