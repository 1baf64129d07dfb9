/*
 * Holds the fields of one user expression entry, addressed by IPAddress and Index, with raw byte
 * arrays for the description, final scale and expression, and a Nullify method that resets the
 * entry's content.
 */
using System;

namespace LanvoNix.Modbus.A2300.UserExpr
{
    public class ItemA2300UserExprAlter
    {
        public string IPAddress { get; set; }

        public ushort Index { get; set; }

        //Enable / Disable
        public EnableState Validity { get; set; }

        //User exprx flags
        public UserExprDataType DataType { get; set; }
        public ushort GWModuleID { get; set; }
        public UserExprFlowType FlowType { get; set; }
        public ushort UniqueNumber { get; set; }
        public UserExprScaleType ScaleIntegrate { get; set; }
        public UserExprVolumeType VolumeIntegrate { get; set; }
        public UserExprScaleType ScaleGather { get; set; }
        public UserExprVolumeType VolumeGather { get; set; }
        public byte[] BytesDescription { get; set; }
        public UserExpressionType ExpressionType { get; set; }
        public byte Version { get; set; }
        public byte[] BytesFinalScale { get; set; }
        public byte[] BytesExpression { get; set; }

        /// <summary>
        /// Resets the content but leaves IPAddress, Index, DataType, GWModuleID, ScaleIntegrate and
        /// ScaleGather unchanged; the byte arrays become empty rather than null, so their Length
        /// can still be read after a reset.
        /// </summary>
        internal void Nullify()
        {
            Validity = EnableState.Disable;
            FlowType = UserExprFlowType.PCW;
            UniqueNumber = 0;
            VolumeIntegrate = UserExprVolumeType.Millilitre;
            VolumeGather = UserExprVolumeType.Millilitre;
            BytesDescription = new byte[0];
            ExpressionType = UserExpressionType.InfixWithFinalScale;
            Version = 1;
            BytesFinalScale = new byte[0];
            BytesExpression = new byte[0];
        }
    }

}
