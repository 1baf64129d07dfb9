using System;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// <see cref="StuffTempSetup">의 속성창 클래스.
    /// <para>셋업 트리뷰에서 노드 선택시 표시됨.</para>
    /// </summary>
    public class StuffTempSetupWatch : Watchable<StuffTempSetup>
    {
        /// <summary>
        /// 사용되지 않는 파서.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>((f) => String.Empty);

        /// <summary>
        /// <see cref="LedPeriod"/>의 파서.
        /// </summary>
        public static ProviderUshortExponent ConvPeriod = new ProviderUshortExponent(2, 50, 1, 10);

        /// <summary>
        /// <see cref="LedOnTime"/>의 파서.
        /// </summary>
        public static ProviderUshortExponent ConvOnTime = new ProviderUshortExponent(1, 50, 1, 5);

        /// <summary>
        /// <see cref="LedPeriod"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("LED Period")]
        public XObject LedPeriod { get; set; }

        /// <summary>
        /// <see cref="LedOnTime"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("LED On Time")]
        public XObject LedOnTime { get; set; }

        /// <summary>
        /// 생성자. 속성창에 나타날 필드의 파서 선택.
        /// </summary>
        public StuffTempSetupWatch()
        {
            // Period is allowed 2 to 50, and on-time 1 to 50. Each watch gets its own on-time
            // converter, so a Maximum set by one watch affects only that watch.
            LedPeriod.Converter = ConvPeriod;
            LedOnTime.Converter = new ProviderUshortExponent(1, 50, 1, 5);

            // When the period changes, it becomes the upper limit for on-time, so on-time can
            // never exceed the period. For example, a period of 8 caps on-time at 8, and an
            // on-time of 20 is lowered to 8.
            LedPeriod.PropertyChanged += (ss, ee) => SetUpperLimit(LedPeriod, LedOnTime, f => f);
        }

        /// <summary>
        /// The method exits without changing anything if the limit function is null, the target is
        /// not exponent-based, or the source is null or holds a non-ushort value.
        /// </summary>
        private static void SetUpperLimit(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
        {
            if (getMaxValue == null)
                return;

            // 상대측 Converter가 ProviderUshortExponent 타입이 아니면 끝냄.
            if (!(xoDst.Converter is ProviderUshortExponent))
                return;

            // 프로퍼티가 자신의 값을 읽을 수 없는 경우안전하게 끝냄
            if ((xoSrc == null) || (!(xoSrc.Parameter is ushort)))
                return;

            // 자신과 상대측의 값을 읽음
            var pue = (ProviderUshortExponent)xoDst.Converter;
            // If the target has no ushort value, the converter's Default is used, so the
            // comparison below still runs.
            var setValue = (ushort)xoSrc.Parameter;
            var currentValue = xoDst.Parameter as ushort? ?? pue.Default;

            // 새로운 상한을 구한 후 셋팅
            pue.Maximum = getMaxValue.Invoke(setValue);

            // The target is only rewritten when it exceeds the new maximum. It is marked Changed,
            // so the clamped value counts as a user edit.
            if (currentValue > pue.Maximum)
                xoDst.SetValue(pue.Maximum, XObjectState.Changed);
        }
    }
}
