/*
 * Shows the protection setup of a PCACB-type unit, keeping a UnitProtectionWatch as its view
 * source and handing back its edits as a list of StuffUnitProtectionSetup items through
 * LastConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Modbus.A2700.Unit;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Unit.Setup
{
    // Type PCACB-specific
    [ToolboxItem(false)]
    public partial class UnitProtectionSubviewPCACB : UserControl, IViewGroup<StuffUnitProtectionSetup, UnitProtectionWatch>
    {
        /// <summary>
        /// Parser limited to the full ushort range 0 to 65535.
        /// </summary>
        private readonly Parsers.ProviderUshortExponent _ppFullLoad = new Parsers.ProviderUshortExponent(0, 65535, 1);

        private List<StuffUnitProtectionSetup> _lastConfigItem;

        public List<StuffUnitProtectionSetup> LastConfig
        {
            get
            {
                if (_lastConfigItem == null) _lastConfigItem = new List<StuffUnitProtectionSetup>();
                // Every read writes the view source's changes into the stored list, so reading has
                // side effects.
                ViewSource.WriteChangesTo(_lastConfigItem);

                return _lastConfigItem;
            }
            // A list assigned here becomes the target of the next read's writes.
            set => _lastConfigItem = value;
        }

        public ushort SubunitID { get; set; }

        /// <summary>
        /// Starts with a fresh instance, so LastConfig has a source before one is assigned.
        /// </summary>
        public UnitProtectionWatch ViewSource { get; set; } = new UnitProtectionWatch();

        //==============================================================================

        public UnitProtectionSubviewPCACB()
        {
            InitializeComponent();
            InitializeBinding();
        }

        private IContainer components = null;

    }
}
