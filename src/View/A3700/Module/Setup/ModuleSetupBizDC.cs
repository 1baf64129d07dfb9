using System;
using System.Collections.Generic;

using System.Reflection;

using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.A3700.Module.Setup;

namespace LanvoNix.View.A3700.Module.Setup
{
    /*
     * [Business]
     * 
     * DC Module Business logic
     * 
     */
    public sealed class ModuleSetupBizDC : ModuleSetupBiz
    {
        #region Refresh Function

        /*
         * Interface between Data --> Business --> Presentation (or GUI)
         * 
         * Data : [SetupModule] is Data that has been defined in Services (ie. data acquisition, etc.)
         * Business: Take out the relevant [Setup] data and parse them into the variables
         * Presentation: Populate the GUI using the variables that have been parsed
         * 
         */
        public override void Refresh(SetupModule data)
        {
            // Listkey is cleared before the cast so a rejected "data" cannot leave entries from an
            // earlier module.
            ClearListkey();

            // Null or a different SetupModule type gives null and falls through to the "Unable to
            // display" branch.
            SetupDC row = data as SetupDC;

            if (row != null)
            {
                //-- Main Title (IMPORTANT - [ID] Name)
                ID = row.ModuleID;
                // Unlike the AO module, ModuleInfo is not set here, so it keeps its earlier value.
                Type = ModuleTypeInfo.DC;

                MainApplication = row.MainApplication;

                FillTitle(String.Format("DC Module [{0}]", ID));

                //-- Select the Datagridview, and fill it by row's value
                FillGridViewDO(row.Channels_DO);
                // The DC module fills three grids, DO, DI and DC, each from its own channel list
                // on the same row.
                FillGridViewDI(row.Channels_DI);
                FillGridViewDC(row.Channels_DC);
            }
            else
            {
                // ID still holds the value from the previous successful Refresh, because it is
                // only assigned on success.
                FillTitle(String.Format("DC Module [{0}] - Unable to display", ID));

                //-- Clean up the Grid view , since no data
                ClearDataGridViewDO();
                ClearDataGridViewDI();
                // All three grids are cleared so none keeps rows from a module shown earlier.
                ClearDataGridViewDC();
            }
        }

        #endregion

        #region GetDictionary Function

        /*
         * This function will get the property for current command
         * to match it with the datapoint
         */
        public override Dictionary<PropertyInfo, string> GetDictionary()
        {
            // tabA starts empty and takes keys in DO, DI, DC order.
            Dictionary<PropertyInfo, string> tabA = new Dictionary<PropertyInfo, string>();
            Dictionary<PropertyInfo, string> tabB = GetDictionaryDO();
            Dictionary<PropertyInfo, string> tabC = GetDictionaryDI();
            Dictionary<PropertyInfo, string> tabD = GetDictionaryDC();

            //-- Effectively 'merge' dictionary with conflict
            foreach (KeyValuePair<PropertyInfo, string> pair in tabB)
            {
                // On a duplicate key the first value wins, so a DO entry beats a DI or DC entry
                // with the same PropertyInfo. Without the check, Add would throw on the duplicate.
                if (!tabA.ContainsKey(pair.Key))
                    tabA.Add(pair.Key, pair.Value);
            }

            foreach (KeyValuePair<PropertyInfo, string> pair in tabC)
            {
                if (!tabA.ContainsKey(pair.Key))
                    tabA.Add(pair.Key, pair.Value);
            }

            foreach (KeyValuePair<PropertyInfo, string> pair in tabD)
            {
                if (!tabA.ContainsKey(pair.Key))
                    tabA.Add(pair.Key, pair.Value);
            }

            // tabA holds every distinct key from the three tables, e.g. 3 DO, 2 DI and 2 DC keys
            // with one shared gives 6 entries.
            return tabA;
        }


        #endregion

        #region Initialize Function

        /*
         * Interface between Data --> Business --> Presentation (or GUI)
         * 
         * Data : [SetupModule] is Data that has been defined in Services (ie. data acquisition, etc.)
         * Business: Take out the relevant [Setup] data and parse them into the variables
         * Presentation: Populate the GUI using the variables that have been parsed
         * 
         */
        public override void InitializeExpressions()
        {
            // Initialize all three groups so each grid filled by Refresh has its expressions.
            InitializeExpressionsDO();
            InitializeExpressionsDI();
            InitializeExpressionsDC();
        }
        #endregion

        #region GetStuffSetup Function

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDC GetStuffSetupChangesDC()
        {
            // Each channel list holds only edited values; ModuleID is the ID from the last
            // successful Refresh.
            return new SetupDC
            {
                ModuleID = ID,
                Channels_DO = GetSetupChangesDO(),
                Channels_DI = GetSetupChangesDI(),
                Channels_DC = GetSetupChangesDC()
            };
        }

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDC GetStuffSetupDC()
        {
            // All channels of all three groups are gathered, not just the edited ones.
            return new SetupDC
            {
                ModuleID = ID,
                Channels_DO = GetSetupDO(),
                Channels_DI = GetSetupDI(),
                Channels_DC = GetSetupDC()
            };
        }
        #endregion
    }
}
