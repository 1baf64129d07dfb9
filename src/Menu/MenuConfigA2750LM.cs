/*
 * Builds the ordered menu definitions for the A2750LM device as a lazily enumerated sequence of
 * MenuConfigA2750LM entries. The Measurement, Setup, Information and Control headers each come
 * before their view entries. The constructor also marks every entry as a favorite.
 */
using System.Collections.Generic;
using LanvoNix.View.A2750LM.Common.Chain;
using LanvoNix.View.A2750LM.Event;
using LanvoNix.View.A2750LM.Info;
using LanvoNix.View.A2750LM.Measure;
using LanvoNix.View.A2750LM.Setup;

namespace LanvoNix.Menu
{
    public class MenuConfigA2750LM : AMenuConfig<MenuTypeA2750LM>
    {
        /// <summary>
        /// Delegates with a null control type and MenuOption.None; this is how the four section
        /// headers below are made.
        /// </summary>
        public MenuConfigA2750LM(string title, MenuTypeA2750LM menuName) : this(title, null, menuName, MenuOption.None) { }

        /// <summary>
        /// Stores the arguments without validation, starts IsCollapsed false and ParentMenu at
        /// None. It also sets IsFavorite to true, which the A2700 constructor does not.
        /// </summary>
        public MenuConfigA2750LM(string title, System.Type type, MenuTypeA2750LM menuName, MenuOption options)
        {
            this.Title = title;
            this.Control = type;
            this.Menu = menuName;
            this.Options = options;
            this.IsCollapsed = false;
            this.ParentMenu = MenuTypeA2750LM.None;
            this.IsFavorite = true;
        }

        /// <summary>
        /// Iterator method: each enumeration re-runs the body and yields new instances in the order
        /// written.
        /// </summary>
        public static IEnumerable<MenuConfigA2750LM> GetA2750LMMenu()
        {
            yield return new MenuConfigA2750LM("Measurement", MenuTypeA2750LM.TopMeasurementData);
            yield return new MenuConfigA2750LM("IO Status", typeof(MeasView), MenuTypeA2750LM.MeasuredDataBase, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2750LM("Chain View [A2750IO]", typeof(LUnitRingDiagram), MenuTypeA2750LM.ChainViewLIO, MenuOption.SingleIPAddr | MenuOption.CanPopupSizable);
            yield return new MenuConfigA2750LM("Event Data", typeof(LEventMeasureView), MenuTypeA2750LM.EventView, MenuOption.SingleIPAddr | MenuOption.CanPopupSizable);

            yield return new MenuConfigA2750LM("Setup", MenuTypeA2750LM.TopSetupGeneral);
            yield return new MenuConfigA2750LM("System Setup", typeof(LMainSystemSetupView), MenuTypeA2750LM.SystemSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2750LM("Event Setup", typeof(LMainEventSetupView), MenuTypeA2750LM.EventSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2750LM("User Interface Setup", typeof(LMainUISetupView), MenuTypeA2750LM.UserInterfaceSetup, MenuOption.FixedHeight);
            yield return new MenuConfigA2750LM("RS-485 Setup", typeof(LMainRS485SetupView), MenuTypeA2750LM.RS485Setup, MenuOption.FixedHeight);
            // The only setup entry here using SingleIPAddr; the other setups in this section use
            // FixedHeight.
            yield return new MenuConfigA2750LM("IO-RTD Setup", typeof(ModuleRTDSetupView), MenuTypeA2750LM.A2750IOSetup, MenuOption.SingleIPAddr);
            yield return new MenuConfigA2750LM("Data Clear", typeof(LMainDataClearView), MenuTypeA2750LM.DataClear, MenuOption.FixedHeight);

            yield return new MenuConfigA2750LM("Information", MenuTypeA2750LM.TopInformation);
            yield return new MenuConfigA2750LM("A2750LM/D Information", typeof(LMainInfoView), MenuTypeA2750LM.A2750LMDInfo, MenuOption.FixedHeight);
            // Has a view type but MenuOption.None, so an empty option set alone does not mark a
            // header; only a null Control does.
            yield return new MenuConfigA2750LM("A2750IO Information", typeof(LUnitInfoViewLIO), MenuTypeA2750LM.A2750IOInfo, MenuOption.None);

            yield return new MenuConfigA2750LM("Control", MenuTypeA2750LM.TopControl);
            // Last entry and the only one under the Control header; enumeration ends after it.
            yield return new MenuConfigA2750LM("IO Control", typeof(ModuleControlTable), MenuTypeA2750LM.A2750IOControl, MenuOption.SingleIPAddr);
        }
    }
}
