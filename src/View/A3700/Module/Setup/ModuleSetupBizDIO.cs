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
     * DIO Module Business logic
     * 
     */
    public sealed class ModuleSetupBizDIO : ModuleSetupBiz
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
            // Clearing Listkey before the cast stops edits from a previous module from surviving a
            // rejected "data".
            ClearListkey();

            // A null or non-DIO "data" falls through to the "Unable to display" branch.
            SetupDIO row = data as SetupDIO;

            if (row != null)
            {
                //-- Main Title (IMPORTANT - [ID] Name)
                ID = row.ModuleID;
                // ModuleInfo is not set for DIO, so it keeps its earlier value.
                Type = ModuleTypeInfo.DIO;

                MainApplication = row.MainApplication;

                // With ID 1, for example, the title reads "DIO Module [1]".
                FillTitle(String.Format("DIO Module [{0}]", ID));

                //-- Select the Datagridview, and fill it by row's value
                FillGridViewDO(row.Channels_DO);
                // The DO grid is filled first, then DI, each from its own list on the row.
                FillGridViewDI(row.Channels_DI);
            }
            else
            {
                // ID was not reassigned, so the title shows the ID of the last module that loaded.
                FillTitle(String.Format("DIO Module [{0}] - Unable to display", ID));

                //-- Clean up the Grid view , since no data
                ClearDataGridViewDO();
                // Both grids are cleared so neither shows rows from a module shown earlier.
                ClearDataGridViewDI();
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
            // Keys go in DO then DI order, so on a shared PropertyInfo the DO value wins.
            Dictionary<PropertyInfo, string> tabA = new Dictionary<PropertyInfo, string>();
            Dictionary<PropertyInfo, string> tabB = GetDictionaryDO();
            Dictionary<PropertyInfo, string> tabC = GetDictionaryDI();

            //-- Effectively 'merge' dictionary with conflict
            foreach (KeyValuePair<PropertyInfo, string> pair in tabB)
            {
                // This guard stops Add from throwing when a key is already present from DO.
                if (!tabA.ContainsKey(pair.Key))
                    tabA.Add(pair.Key, pair.Value);
            }

            // DI keys already present from DO are skipped.
            foreach (KeyValuePair<PropertyInfo, string> pair in tabC)
            {
                if (!tabA.ContainsKey(pair.Key))
                    tabA.Add(pair.Key, pair.Value);
            }

            // For example, 4 DO keys and 3 DI keys with one shared give 6 entries.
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
            // Both groups are initialized to match the two grids filled in Refresh.
            InitializeExpressionsDO();
            InitializeExpressionsDI();
        }
        #endregion

        #region GetStuffSetup Function

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDIO GetStuffSetupChangesDIO()
        {
            // Only edited DO and DI values are gathered, tagged with the last loaded ID.
            return new SetupDIO
            {
                ModuleID = ID,
                Channels_DO = GetSetupChangesDO(),
                Channels_DI = GetSetupChangesDI()
            };
        }

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDIO GetStuffSetupDIO()
        {
            // Every DO and DI channel is gathered for writing the full setup.
            return new SetupDIO
            {
                ModuleID = ID,
                Channels_DO = GetSetupDO(),
                Channels_DI = GetSetupDI()
            };
        }
        #endregion
    }
}
