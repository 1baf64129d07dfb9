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
     * DO Module Business logic
     * 
     */
    public sealed class ModuleSetupBizDO : ModuleSetupBiz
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
            // Listkey is cleared even when the cast below fails, so no stale edits remain.
            ClearListkey();

            // Null or a different module type gives null here and shows the "Unable to display"
            // branch.
            SetupDO row = data as SetupDO;

            if (row != null)
            {
                //-- Main Title (IMPORTANT - [ID] Name)
                ID = row.ModuleID;
                // ModuleInfo is left unset here, so it keeps its earlier value.
                Type = ModuleTypeInfo.DO;

                MainApplication = row.MainApplication;

                // With ID 3, for example, the title reads "DO Module [3]".
                FillTitle(String.Format("DO Module [{0}]", ID));

                //-- Select the Datagridview, and fill it by row's value
                FillGridViewDO(row.Channels); //-- DO
            }
            else
            {
                // ID is not updated on failure, so the title shows the previous ID.
                FillTitle(String.Format("DO Module [{0}] - Unable to display", ID));

                //-- Clean up the Grid view , since no data
                ClearDataGridViewDO(); //-- DO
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
            // There is a single DO grid, so its dictionary is returned directly.
            return GetDictionaryDO();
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
            // Only DO expressions are set up, matching the one grid.
            InitializeExpressionsDO();
        }
        #endregion

        #region GetStuffSetup Function

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDO GetStuffSetupChangesDO()
        {
            // Only edited DO channels are gathered, with the ID from the last successful Refresh.
            return new SetupDO
            {
                ModuleID = ID,
                Channels = GetSetupChangesDO()
            };
        }

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDO GetStuffSetupDO()
        {
            // All DO channels are gathered, not just the edited ones.
            return new SetupDO
            {
                ModuleID = ID,
                Channels = GetSetupDO()
            };
        }
        #endregion
    }
}
