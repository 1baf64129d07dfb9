using System;
using System.Runtime.Serialization;

namespace LanvoNix.View.A3700.Comtrade {
    [Serializable]
    public class COMTRADEException : Exception {
        /// <summary>
        /// Loại lỗi.
        /// </summary>
        public COMTRADEError Error { get; private set; }

        /// <summary>
        /// Chi tiết (nhớ xuống dòng tại vị trí quan trọng).
        /// </summary>
        public string Detail { get; private set; }

        /// <summary>
        /// Lỗi phát sinh trong quá trình sử dụng thư viện.
        /// </summary>
        /// <param name="error">Loại lỗi.</param>
        /// <param name="detail">Chi tiết (nhớ xuống dòng tại vị trí quan trọng).</param>
        public COMTRADEException(COMTRADEError error, string detail = null) {
            // Detail is optional and stays null when omitted. Nothing is passed to the base
            // constructor, so Message keeps its default text and callers should read Error and
            // Detail instead.
            this.Error = error;
            this.Detail = detail;
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            base.GetObjectData(info, context);
        }
    }
}
