using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// <see cref="StuffSenseRTD">의 속성창 클래스.
    /// <para>셋업 트리뷰에서 노드 선택시 표시됨.</para>
    /// </summary>
    public class StuffSenseRTDWatch : Watchable<StuffSenseRTD>
    {
        /// <summary>
        /// <see cref="Type"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Sense Type")]
        public XObject Type { get; set; }

        /// <summary>
        /// 생성자.
        /// </summary>
        public StuffSenseRTDWatch()
        {
        }
    }
}
