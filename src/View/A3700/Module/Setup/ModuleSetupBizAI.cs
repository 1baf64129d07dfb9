using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Module.Setup
{
    sealed public class ModuleSetupBizAI : ModuleSetupBiz
    {
        #region Required Methods
        /// <summary>
        /// Unlike the mixed modules, this refresh sets neither MainApplication nor ModuleInfo.
        /// Those keep whatever values they already had.
        /// </summary>
        public override void Refresh(SetupModule data)
        {
            ClearListkey();
            SetupAI AI = data as SetupAI;
            if (AI != null)
            {
                ID = AI.ModuleID;
                Type = ModuleTypeInfo.AI;
                FillTitle(string.Format("AI Module [{0}]", ID));
                FillGridViewAI(AI.Channels);
            }
            else
            {
                // When the type does not match, the previous ID is shown and the AI grid is
                // cleared.
                FillTitle(string.Format("AI Module [{0}] - Unable to display", ID));
                ClearDataGridViewAI();
            }
        }
        #endregion

        public override Dictionary<PropertyInfo, string> GetDictionary()
        {
            // The AI entries are the whole dictionary, since this module has only one grid.
            return GetDictionaryAI();
        }

        public override void InitializeExpressions()
        {
            InitializeExpressionsAI();
        }

        /// <summary>
        /// This holds only the changed AI channels.
        /// </summary>
        public SetupAI GetStuffSetupChangesAI()
        {
            return new SetupAI() { ModuleID = this.ID, Channels = GetSetupChangesAI() };
        }

        /// <summary>
        /// This holds every AI channel's current settings.
        /// </summary>
        public SetupAI GetStuffSetupAI()
        {
            return new SetupAI()
            {
                ModuleID = this.ID,
                Channels = GetSetupAI()
            };
        }
    }
}
