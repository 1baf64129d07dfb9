/*
 * Edits the common settings of one TEMP module: two text boxes (LED period and LED on time) are
 * bound to one watch object, Apply loads a setup record into it, and GetChangesLambda or
 * GetConfigFrom read the user's edits back out. The watch object is the only state the methods
 * share. Changes are stamped with the ModuleID set by the most recent Apply, so Apply should run
 * before changes are collected.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.Presentation;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Label = LanvoNix.Presentation.UserLabel;
using TextBox = LanvoNix.Presentation.UserTextBox;

namespace LanvoNix.View.A3700N.Module
{
    [ToolboxItem(false)]
    public partial class ModuleSetupTempSubView : UserControl, IModuleSetupSubView
    {
        /// <summary>
        /// Shared by the bindings, Apply, GetChangesLambda and GetConfigFrom.
        /// </summary>
        private readonly StuffTempSetupWatch _configTsenCommon;

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get { return ModuleType.TEMP; } }

        bool IModuleSetupSubView.Visible { get => Visible; set => Visible = value; }

        public ModuleSetupTempSubView()
        {
            _configTsenCommon     = new StuffTempSetupWatch();

            InitializeComponent();
            // Must follow InitializeComponent, because the bindings use the text boxes and labels
            // it creates.
            InitializeBindings();

            this.SetStyleRoundedBorder(_ConstantsModule.Boarder);
        }

        public void Apply(StuffModuleSetup src)
        {
            StuffModuleSetupTemp data = src as StuffModuleSetupTemp;

            // A null or non-TEMP record gives ushort.MaxValue as the ID.
            ModuleID = data?.ModuleID ?? ushort.MaxValue;

            string title = _ConstantsModule.GetTitle(src);
            // A blank title leaves the current heading unchanged.
            if (!string.IsNullOrWhiteSpace(title)) usTop.Text = title;

            if (data == null)
            {
                // Without TEMP data, pending edits are dropped instead of loading values.
                _configTsenCommon.ResetChanges();
            }
            else
            {
                FillData(data);
            }
        }

        public void ShowCloseButton(bool isVisible) => ubClose.Visible = isVisible;

        public List<XChangesCore> GetChangesLambda(StuffModuleSetup data, List<IParseProvider> provider, WatchableDiffType diff)
        {
            List<XChangesCore> changesResult = new List<XChangesCore>();

            StuffModuleSetupTemp mod = data as StuffModuleSetupTemp;
            if (mod == null) return changesResult;

            List<XChangesCore> changesCommon     = _configTsenCommon.GetChangesFrom(new[] { mod.Common    }, provider, diff).ToList();

            // Every change gets the ID from the last Apply.
            foreach (var item in changesCommon    ) item.ModuleID = ModuleID;

            changesResult.AddRange(changesCommon    );
            return changesResult;
        }

        public StuffModuleSetup GetConfigFrom(StuffModuleSetup orig, WatchableDiffType diff)
        {
            StuffModuleSetupTemp mod = orig as StuffModuleSetupTemp;
            // For a TEMP record, edits are written into the passed-in object, and that same object
            // is returned.
            if (mod == null) return null;

            _configTsenCommon.WriteChangesTo(    mod.Common, diff);

            return mod;
        }

        private void InitializeBindings()
        {
            // Both fields use this list: Text pairs with Parameter, and BackColor with BackColor.
            List<ExpressionPair<TextBox>> TbCommon = new List<ExpressionPair<TextBox>>()
      {
          { new ExpressionPair<TextBox>(c => c.Text,          i => i.Parameter, true, true) },
          { new ExpressionPair<TextBox>(c => c.BackColor,     i => i.BackColor, false, false) }
      };

            BizBinding.AddBindings(_configTsenCommon.LedPeriod   , TbCommon, utbPeriod   , uslPeriod   , usTitle2.Title, null, null);
            BizBinding.AddBindings(_configTsenCommon.LedOnTime   , TbCommon, utbOnTime   , uslOnTime   , usTitle2.Title, null, null);
        }

        private void FillData(StuffModuleSetupTemp data)
        {
            _configTsenCommon   .ApplyChanges(    data.Common   );
        }

        /// <summary>
        /// Closing only hides the view; it stays alive and can be shown again.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;
    }
}
