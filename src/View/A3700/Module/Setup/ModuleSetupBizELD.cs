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
     * ELD Module Business logic
     * 
     */
    public sealed class ModuleSetupBizELD : ModuleSetupBiz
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
            // Listkey is cleared before the cast so a rejected "data" leaves no earlier entries.
            ClearListkey();

            // Null or a non-ELD "data" falls through to the "Unable to display" branch.
            SetupELD row = data as SetupELD;

            if (row != null)
            {
                //-- Main Title (IMPORTANT - [ID] Name)
                ID = row.ModuleID;
                // ModuleInfo is not set for ELD, so it keeps its earlier value.
                Type = ModuleTypeInfo.ELD;

                MainApplication = row.MainApplication;

                // With ID 5, for example, the title reads "ELD Module [5]".
                FillTitle(String.Format("ELD Module [{0}]", ID));

                //-- Select the Datagridview, and fill it by row's value
                FillGridViewDO(row.Channels_DO);
                // The ELD module fills its DO grid and its ELD grid from separate lists on the
                // row.
                FillGridViewELD(row.Channels_ELD);
            }
            else
            {
                // ID is not reassigned here, so the title shows the last ID that loaded.
                FillTitle(String.Format("ELD Module [{0}] - Unable to display", ID));

                //-- Clean up the Grid view , since no data
                ClearDataGridViewDO();
                // Both grids are cleared so no rows from a module shown earlier remain.
                ClearDataGridViewELD();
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
            // Keys go in DO then ELD order; on a shared PropertyInfo the DO value is kept.
            Dictionary<PropertyInfo, string> tabA = new Dictionary<PropertyInfo, string>();
            Dictionary<PropertyInfo, string> tabB = GetDictionaryDO();
            Dictionary<PropertyInfo, string> tabC = GetDictionaryELD();

            //-- Effectively 'merge' dictionary with conflict
            foreach (KeyValuePair<PropertyInfo, string> pair in tabB)
            {
                // Skipping existing keys stops Dictionary.Add from throwing on a duplicate.
                if (!tabA.ContainsKey(pair.Key))
                    tabA.Add(pair.Key, pair.Value);
            }

            // ELD keys that DO already supplied are dropped.
            foreach (KeyValuePair<PropertyInfo, string> pair in tabC)
            {
                if (!tabA.ContainsKey(pair.Key))
                    tabA.Add(pair.Key, pair.Value);
            }

            // For example, 2 DO keys and 5 ELD keys with none shared give 7 entries.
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
            // Both groups are initialized to match the grids filled in Refresh.
            InitializeExpressionsDO();
            InitializeExpressionsELD();
        }
        #endregion

        #region GetStuffSetup Function

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupELD GetStuffSetupChangesELD()
        {
            // Only edited DO and ELD values are gathered, tagged with the last loaded ID.
            return new SetupELD
            {
                ModuleID = ID,
                Channels_DO = GetSetupChangesDO(),
                Channels_ELD = GetSetupChangesELD()
            };
        }

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupELD GetStuffSetupELD()
        {
            // Every DO and ELD channel is gathered for writing the full setup.
            return new SetupELD
            {
                ModuleID = ID,
                Channels_DO = GetSetupDO(),
                Channels_ELD = GetSetupELD()
            };
        }
        #endregion
    }
}
