using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Module.Setup
{
    sealed public class ModuleSetupBizA2D4 : ModuleSetupBiz
    {
        #region Required Methods
        /// <summary>
        /// ClearListkey runs before anything else, so keys from the previous module never mix with
        /// the new one. If data is not a SetupA2D4, ID keeps its previous value, the title shows
        /// that old ID, and both grids are emptied.
        /// </summary>
        public override void Refresh(SetupModule data)
        {
            ClearListkey();
            SetupA2D4 A = data as SetupA2D4;
            if (A != null)
            {
                // ID, Type, MainApplication and ModuleInfo are set before the grids are filled,
                // since the title and the fill steps come after them.
                ID = A.ModuleID;
                Type = ModuleTypeInfo.A2D4;
                MainApplication = A.MainApplication;
                this.ModuleInfo = A.Modules;
                FillTitle(string.Format("A2D4 Module [{0}]", ID));
                FillGridViewAO(A.Channels_AO);
                FillGridViewDO(A.Channels_DO);
            }
            else
            {
                FillTitle(string.Format("A2D4 Module [{0}] - Unable to display", ID));
                ClearDataGridViewAO();
                ClearDataGridViewDO();
            }
        }
        #endregion
        
        /// <summary>
        /// The AO entries are added first. If both sides hold the same PropertyInfo, the AO string
        /// is kept and the DO one is dropped. An empty result is returned when neither side has
        /// entries.
        /// </summary>
        public override Dictionary<PropertyInfo, string> GetDictionary()
        {
            var part1 = new Dictionary<PropertyInfo, string>();
            Dictionary<PropertyInfo, string> _AO = GetDictionaryAO();
            Dictionary<PropertyInfo, string> _DO = GetDictionaryDO();
            foreach (KeyValuePair<PropertyInfo, string> pair in _AO)
            {
                if (!part1.ContainsKey(pair.Key)) 
                    part1.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<PropertyInfo, string> pair in _DO)
            {
                if (!part1.ContainsKey(pair.Key))
                    part1.Add(pair.Key, pair.Value);
            }
            return part1;
        }

        /// <summary>
        /// AO is initialized before DO, in the same order the grids are filled.
        /// </summary>
        public override void InitializeExpressions()
        {
            InitializeExpressionsAO();
            InitializeExpressionsDO();
        }

        /// <summary>
        /// This holds only the changed channels of each kind, as returned by the change collectors,
        /// tagged with the current ID.
        /// </summary>
        public SetupA2D4 GetStuffSetupChangesA2D4()
        {
            return new SetupA2D4() { ModuleID = this.ID, 
                                                            Channels_AO = GetSetupChangesAO(),
                                                            Channels_DO = GetSetupChangesDO() };
        }

        /// <summary>
        /// This holds the full current settings of both channel kinds, not only the changes.
        /// </summary>
        public SetupA2D4 GetStuffSetupA2D4()
        {
            return new SetupA2D4()
            {
                ModuleID = this.ID,
                Channels_AO = GetSetupAO(),
                Channels_DO = GetSetupDO()
            };
        }
    }
}
