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
     * DI Module Business logic
     * 
     */
    public sealed class ModuleSetupBizDI : ModuleSetupBiz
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
            // Clearing first means a failed cast leaves no stale edits in Listkey.
            ClearListkey();

            // Null or another module type gives null here, and the else branch handles it.
            SetupDI row = data as SetupDI;

            if (row != null)
            {
                //-- Main Title (IMPORTANT - [ID] Name)
                ID = row.ModuleID;
                // Unlike the other modules, MainApplication is not assigned here, so it keeps its
                // earlier value.
                Type = ModuleTypeInfo.DI;

                // With ID 4, for example, the title reads "DI Module [4]".
                FillTitle(String.Format("DI Module [{0}]", ID));

                //-- Select the Datagridview, and fill it by row's value
                FillGridViewDI(row.Channels); //-- DI
            }
            else
            {
                // ID is unchanged on this path, so the title shows the last ID that loaded
                // successfully.
                FillTitle(String.Format("DI Module [{0}] - Unable to display", ID));

                //-- Clean up the Grid view , since no data
                ClearDataGridViewDI(); //-- DI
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
            // There is one DI grid, so no merge is needed.
            return GetDictionaryDI();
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
            // Only the DI expressions are set up, matching the one grid filled in Refresh.
            InitializeExpressionsDI();
        }
        #endregion

        #region GetStuffSetup Function

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDI GetStuffSetupChangesDI()
        {
            // Gathers only the edited DI channels, tagged with the ID from the last successful
            // Refresh.
            return new SetupDI
            {
                ModuleID = ID,
                Channels = GetSetupChangesDI()
            };
        }

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupDI GetStuffSetupDI()
        {
            // Gathers every DI channel, not just the edited ones.
            return new SetupDI
            {
                ModuleID = ID,
                Channels = GetSetupDI()
            };
        }
        #endregion
    }
}
