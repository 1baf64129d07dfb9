using System;
using Setup = LanvoNix;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Custom
{
    public static class StuffCustomExprResultEx
    {
        public static string ToDisplayString(this CustomExprErrorCode it)
        {
            switch (it)
            {
                case CustomExprErrorCode.NoError: return "No Error";
                case CustomExprErrorCode.CustomExpressionDisable: return "Custom Expr. Disable";
                case CustomExprErrorCode.ExpressionEmpty: return "Expression Empty";
                case CustomExprErrorCode.IncorrectExpression: return "Incorrect Expression";
                case CustomExprErrorCode.CannotLoadExpression: return "Cannot Load Expression";
                case CustomExprErrorCode.VoltageTypeMismatch: return "Voltage Type Mismatch";
                case CustomExprErrorCode.ModuleNotFound: return "Module Not Found";
                case CustomExprErrorCode.ModuleIDError: return "Module ID Error";
                case CustomExprErrorCode.OffsetError: return "Offset Error";
                case CustomExprErrorCode.TypeError: return "Type Error";
                default: return $"({it})";
            }
        }
    }

    public class StuffCustomExprResult
    {
        public string IPAddress { get; set; }

        public ushort Index { get; set; }

        public UInt16 Validity { get; set; }
        public CustomExprResultType ResultType { get; set; }
        public CustomExprErrorCode ErrorCode { get; set; }

        public byte ErrorModuleID { get; set; }

        public object Result { get; set; }

        public static StuffCustomExprResult From(ushort[] buffer)
        {
            if (buffer == null || buffer.Length != 6) { return null; }

            object result = null;

            var resultType = (CustomExprResultType)(buffer[0] & 0xFF);
            switch (resultType)
            {
                case CustomExprResultType.Int8: result = (SByte)(buffer[2] >> 8); break;
                case CustomExprResultType.UInt8: result = (Byte)(buffer[2] >> 8); break;
                case CustomExprResultType.Int16: result = (Int16)(buffer[2]); break;
                case CustomExprResultType.UInt16: result = buffer[2]; break;
                case CustomExprResultType.Int32: result = IDeviceEx.ToInt32(buffer, 2); break;
                case CustomExprResultType.UInt32: result = IDeviceEx.ToUInt32(buffer, 2); break;
                case CustomExprResultType.Float32: result = (float)Math.Round(IDeviceEx.ToFloat(buffer, 2), 6); break;
                case CustomExprResultType.Int64: result = IDeviceEx.ToInt64(buffer, 2); break;
                case CustomExprResultType.UInt64: result = IDeviceEx.ToUInt64(buffer, 2); break;
                case CustomExprResultType.Double64: result = Math.Round(IDeviceEx.ToDouble(buffer, 2), 6); break;
            }

            return new StuffCustomExprResult
            {
                Validity = (UInt16)(buffer[0] >> 8),
                ResultType = resultType,
                ErrorCode = (CustomExprErrorCode)(buffer[1] >> 8),
                ErrorModuleID = (byte)(buffer[1] & 0xFF),
                Result = result,
            };
        }

        public override string ToString()
        {
            if (this.Validity == 1 || this.ErrorCode == CustomExprErrorCode.NoError) { return $"{Result}"; }

            var errorMessage = StuffCustomExprResultEx.ToDisplayString(this.ErrorCode);
            return this.ErrorModuleID == 255 ? errorMessage : $"{errorMessage}, {this.ErrorModuleID}";
        }
    }

    public class BizCustomExprResult : IBizGetter<StuffCustomExprResult>
    {
        private readonly ModbusBlockRead _rExprResult;

        public UInt16 ExprIndex { get; set; }

        public BizCustomExprResult(UInt16 index)
        {
            this.ExprIndex = index;
            _rExprResult = new ModbusBlockRead(0, 61001u + ((index - 1u) * 6u), 6);
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            return new IModbusBlock[] { _rExprResult };
        }

        public StuffCustomExprResult MakeStuff()
        {
            var it = StuffCustomExprResult.From(_rExprResult.Buffer);
            it.Index = this.ExprIndex;
            return it;
        }
    }
}
