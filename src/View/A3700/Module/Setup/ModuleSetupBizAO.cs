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
     * AO Module Business logic
     * 
     */
    public sealed class ModuleSetupBizAO : ModuleSetupBiz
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
            // Listkey is emptied before the type check, so even a failed cast leaves no edits from
            // a previously shown module behind.
            ClearListkey();

            // A "data" that is null or of another module type gives null here and takes the
            // "Unable to display" branch instead of throwing.
            SetupAO row = data as SetupAO;

            if (row != null)
            {
                //-- Main Title (IMPORTANT - [ID] Name)
                ID = row.ModuleID;
                // Type, MainApplication and ModuleInfo are only assigned on success; on failure
                // they keep whatever the last successful Refresh left.
                Type = ModuleTypeInfo.AO;

                MainApplication = row.MainApplication;
                ModuleInfo = row.Modules;

                // The title carries the module ID in brackets, e.g. ID 2 gives "AO Module [2]".
                FillTitle(String.Format("AO Module [{0}]", ID));

                //-- Select the Datagridview, and fill it by row's value
                FillGridViewAO(row.Channels); //-- AO

            }
            else
            {
                // ID is not updated on this branch, so the title shows the ID from the last
                // successful Refresh, or the default if there was none.
                FillTitle(String.Format("AO Module [{0}] - Unable to display", ID));

                //-- Clean up the Grid view , since no data
                ClearDataGridViewAO(); //-- AO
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
            // The AO module has a single grid, so its dictionary is returned as is with no
            // merging.
            return GetDictionaryAO();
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
            // Only the AO expressions are set up, matching the single grid filled in Refresh.
            InitializeExpressionsAO();
        }
        #endregion

        #region GetStuffSetup Function

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupAO GetStuffSetupChangesAO()
        {
            // Only edited channels are gathered; ModuleID comes from the last successful Refresh,
            // so call this after Refresh has loaded the same module.
            return new SetupAO
            {
                ModuleID = ID,
                Channels = GetSetupChangesAO()
            };
        }

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupAO GetStuffSetupAO()
        {
            // Unlike the Changes variant, this gathers every channel, for writing the full setup.
            return new SetupAO
            {
                ModuleID = ID,
                Channels = GetSetupAO()
            };
        }
        #endregion
    }
}
