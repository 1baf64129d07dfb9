/*
 * Holds the identity and StatusOperate value of one status channel; ConfigurationFile keeps these
 * in StatusChannelInfoList.
 */
using System;

namespace LanvoNix.View.A3700.Comtrade.Configuration
{
    public class StatusChannelInfo
    {
        #region Property
        public UInt32 Index { get; set; }
        public String ChannelID { get; set; }
        public String PhaseID { get; set; }
        public String CCBM { get; set; }
        public StatusOperate Status { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Sets PhaseID and CCBM to empty strings rather than null, so reading them yields text
        /// until a caller assigns null later.
        /// </summary>
        public StatusChannelInfo(UInt32 index, String channelID, StatusOperate status)
        {
            Index = index;
            ChannelID = channelID;
            PhaseID = string.Empty;
            CCBM = string.Empty;
            Status = status;
        }

        /// <summary>
        /// Stores every argument as given, including null strings.
        /// </summary>
        public StatusChannelInfo(UInt32 index, String channelID, String phaseID, String ccbm, StatusOperate status)
        {
            Index = index;
            ChannelID = channelID;
            PhaseID = phaseID;
            CCBM = ccbm;
            Status = status;
        }
        #endregion
    }
}
