using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

using LanvoNix.Modbus.A3700.Module.Setup;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Module.Setup
{
    sealed public class ModuleSetupBizA4D2 : ModuleSetupBiz
    {
        #region Required Methods
        /// <summary>
        /// This works the same as the A2D4 refresh. A non-matching data object keeps the previous
        /// ID in the title and clears both grids.
        /// </summary>
        public override void Refresh(SetupModule data)
        {
            ClearListkey();
            SetupA4D2 A = data as SetupA4D2;
            if (A != null)
            {
                ID = A.ModuleID;
                Type = ModuleTypeInfo.A4D2;
                MainApplication = A.MainApplication;
                ModuleInfo = A.Modules;
                FillTitle(string.Format("A4D2 Module [{0}]", ID));
                FillGridViewAO(A.Channels_AO);
                FillGridViewDO(A.Channels_DO);
            }
            else
            {
                FillTitle(string.Format("A4D2 Module [{0}] - Unable to display", ID));
                ClearDataGridViewAO();
                ClearDataGridViewDO();
            }
        }
        #endregion

        /// <summary>
        /// AO entries take precedence over DO entries that share a PropertyInfo key.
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
        /// AO is initialized first, then DO.
        /// </summary>
        public override void InitializeExpressions()
        {
            InitializeExpressionsAO();
            InitializeExpressionsDO();
        }

        /// <summary>
        /// This holds only the changed AO and DO channels for this module ID.
        /// </summary>
        public SetupA4D2 GetSetupChangesA4D2()
        {
            return new SetupA4D2()
            {
                ModuleID = ID,
                Channels_AO = GetSetupChangesAO(),
                Channels_DO = GetSetupChangesDO()
            };
        }

        /// <summary>
        /// This holds the full AO and DO settings for this module ID.
        /// </summary>
        public SetupA4D2 GetSetupA4D2()
        {
            return new SetupA4D2()
            {
                ModuleID = this.ID,
                Channels_AO = GetSetupAO(),
                Channels_DO = GetSetupDO()
            };
        }
    }
}
