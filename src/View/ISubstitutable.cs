using System;
using System.Collections.Generic;
using LanvoNix.Modbus;

namespace LanvoNix.View
{
    /// <summary>
    /// 이것의 의의는 TCP 일 때 IP Address (or Host) 와
    /// RTU 일 때 Slave Address 의 타입이 다른데 설정 단계에서 이것을 IP Address 로 통합,
    /// 이것으로부터 Socket Type 과 RTU Type 을 copy 하는 체계를 가져간다는 점에서의 의의가 있습니다.
    /// </summary>
    public interface ISubstitutable
    {
        /// <summary>
        /// RTU slave addresses are also passed in this list as strings.
        /// </summary>
        void SubstituteAddresses(List<string> ipAddress);
    }
}
