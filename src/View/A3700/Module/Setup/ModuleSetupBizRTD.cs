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
     * RTD Module Business logic
     * 
     */
    public sealed class ModuleSetupBizRTD : ModuleSetupBiz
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
            // Clearing Listkey first means a failed cast cannot keep edits from a previous module.
            ClearListkey();

            // Null or another module type gives null, and the else branch handles it.
            SetupRTD row = data as SetupRTD;

            if (row != null)
            {
                //-- Main Title (IMPORTANT - [ID] Name)
                ID = row.ModuleID;
                // ModuleInfo is not set for RTD, so it keeps its earlier value.
                Type = ModuleTypeInfo.RTD;

                MainApplication = row.MainApplication;

                // With ID 6, for example, the title reads "RTD Module [6]".
                FillTitle(String.Format("RTD Module [{0}]", ID));

                /*
                 * Notes: Specialized Variable -----------------------------------------------------------
                 */
                FillGridViewRTD1(row.Channels_RTD);
                // The single Sense value is wrapped in a one-item list so the grid can show it as
                // one row.
                FillGridViewRTD2(new List<SenseRTD>() { row.Sense });
            }
            else
            {
                // ID is not reassigned on failure, so the title shows the previous ID.
                FillTitle(String.Format("RTD Module [{0}] - Unable to display", ID));

                //-- Clean up the Grid view , since no data
                /*
                 * Notes: Specialized Variable -----------------------------------------------------------
                 */
                ClearDataGridViewRTD1();
                // Both RTD grids are cleared so neither shows old rows.
                ClearDataGridViewRTD2();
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
            // One dictionary covers both RTD grids, so no merge is done here.
            return GetDictionaryRTD();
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
            // A single initializer serves both RTD grids.
            InitializeExpressionsRTD();
        }
        #endregion

        #region GetStuffSetup Function

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupRTD GetStuffSetupChangesRTD()
        {
            // Edited channel values fill Channels_RTD, and the edited single-row grid fills Sense.
            return new SetupRTD
            {
                ModuleID = ID,
                Channels_RTD = GetSetupChangesRTD1(),
                Sense = GetSetupChangesRTD2()
            };
        }

        /*
         * This function will Parse Listkey into the Class definition for Modbus and return updated object
         */
        public SetupRTD GetStuffSetupRTD()
        {
            // Every channel plus the Sense row is gathered for writing the full setup.
            return new SetupRTD
            {
                ModuleID = ID,
                Channels_RTD = GetSetupRTD1(),
                Sense = GetSetupRTD2()
            };
        }
        #endregion
    }
}
