using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    #region AI Setup
    public sealed class StuffModuleSetupAI : StuffModuleSetup
    {

        [Browsable(false)]
        public List<StuffChannelAI> Channels { get; set; } = new List<StuffChannelAI>();


        public StuffModuleSetupAI()
        {
            ModuleType = ModuleType.AI;
        }
    }
    #endregion

    #region AO Setup
    public sealed class StuffModuleSetupAO : StuffModuleSetup
    {

        [Browsable(false)]
        public List<StuffChannelAO> Channels { get; set; } = new List<StuffChannelAO>();


        public StuffModuleSetupAO()
        {
            ModuleType = ModuleType.AO;
        }
    }
    #endregion

    #region A2D4 Setup
    public sealed class StuffModuleSetupA2D4 : StuffModuleSetup
    {

        [Browsable(false)]
        public List<StuffChannelAO> Channels_AO { get; set; } = new List<StuffChannelAO>();

        [Browsable(false)]
        public List<StuffChannelDO> Channels_DO { get; set; } = new List<StuffChannelDO>();


        public StuffModuleSetupA2D4()
        {
            ModuleType = ModuleType.A2D4;
        }
    }
    #endregion

    #region A4D2 Setup
    public sealed class StuffModuleSetupA4D2 : StuffModuleSetup
    {

        [Browsable(false)]
        public List<StuffChannelAO> Channels_AO { get; set; } = new List<StuffChannelAO>();

        [Browsable(false)]
        public List<StuffChannelDO> Channels_DO { get; set; } = new List<StuffChannelDO>();


        public StuffModuleSetupA4D2()
        {
            ModuleType = ModuleType.A4D2;
        }
    }
    #endregion

    #region ELD Setup
    public sealed class StuffModuleSetupELD : StuffModuleSetup
    {

        [Browsable(false)]
        public List<StuffChannelELD> Channels_ELD { get; set; } = new List<StuffChannelELD>();

        [Browsable(false)]
        public List<StuffChannelDO> Channels_DO { get; set; } = new List<StuffChannelDO>();


        public StuffModuleSetupELD()
        {
            ModuleType = ModuleType.ELD;
        }
    }
    #endregion

    #region RTD Setup
    public sealed class StuffModuleSetupRTD : StuffModuleSetup
    {

        [Browsable(false)]
        public TempUnit TemperatureUnit { get; set; }

        [Browsable(false)]
        public List<StuffChannelRTD> Channels { get; set; } = new List<StuffChannelRTD>();

        public StuffSenseRTD Sense { get; set; } = new StuffSenseRTD();


        public StuffModuleSetupRTD()
        {
            ModuleType = ModuleType.RTD;
        }
    }
    #endregion

    #region DC Setup
    public sealed class StuffModuleSetupDC : StuffModuleSetup
    {

        [Browsable(false)]
        public List<StuffChannelDC> Channels_DC { get; set; } = new List<StuffChannelDC>();

        [Browsable(false)]
        public List<StuffChannelDI> Channels_DI { get; set; } = new List<StuffChannelDI>();

        [Browsable(false)]
        public List<StuffChannelDO> Channels_DO { get; set; } = new List<StuffChannelDO>();


        public StuffModuleSetupDC()
        {
            ModuleType = ModuleType.DC;
        }
    }
    #endregion

    #region TEMP Setup
    public sealed class StuffModuleSetupTemp : StuffModuleSetup
    {

        [Browsable(false)]
        public TempUnit TemperatureUnit { get; set; }

        [Browsable(false)]
        public StuffTempSetup Common { get; set; } = new StuffTempSetup();


        public StuffModuleSetupTemp()
        {
            ModuleType = ModuleType.TEMP;
        }
    }
    #endregion
}
