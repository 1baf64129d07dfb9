using System;
using System.Collections.Generic;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using LanvoNix.View.Parsers;
using System.ComponentModel;

namespace LanvoNix.View.A3700N.Module
{
    /// <summary>
    /// <see cref="StuffChannelDI">의 속성창 클래스.
    /// <para>셋업 트리뷰에서 노드 선택시 표시됨.</para>
    /// </summary>
    public class StuffChannelDIWatch : Watchable<StuffChannelDI>
    {
        /// <summary>
        /// 사용되지 않는 파서.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>((f) => String.Empty);

        /// <summary>
        /// <see cref="MinPulseWidth"/>의 파서.
        /// </summary>
        public static ProviderUshort ConvMinPulseWidth = new ProviderUshort(10, 255, 100);

        /// <summary>
        /// <see cref="HoldTime"/>의 파서.
        /// </summary>
        public static ProviderUshort ConvHoldTime = new ProviderUshort(1, 16383, 3600);

        /// <summary>
        /// <see cref="Polarity"/>의 파서.
        /// </summary>
        public static ProviderEnum<Polarity> ConvPolarity = new ProviderEnum<Polarity>();

        /// <summary>
        /// <see cref="EventTrigger"/>의 파서.
        /// </summary>
        public static ProviderEnum<EventTriggerDI> ConvEventFunctionDI = new ProviderEnum<EventTriggerDI>();

        /// <summary>
        /// <see cref="ChannelID"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("DI Channel")]
        public XObject ChannelID { get; set; }

        /// <summary>
        /// <see cref="Polarity"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Polarity")]
        public XObject Polarity { get; set; }

        /// <summary>
        /// <see cref="MinPulseWidth"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Min. Pulse Width [msec]")]
        public XObject MinPulseWidth { get; set; }

        /// <summary>
        /// <see cref="EventTrigger"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Event Trigger")]
        public XObject EventTrigger { get; set; }

        /// <summary>
        /// <see cref="HoldTime"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Hold Time [sec]")]
        public XObject HoldTime { get; set; }

        /// <summary>
        /// 생성자. 속성창에 나타날 필드의 파서 선택.
        /// </summary>
        public StuffChannelDIWatch()
        {
            // The channel ID is read-only here. The other four fields become editable through
            // their converters.
            ChannelID.DisplayOnly = true;
            Polarity.Converter = ConvPolarity;
            // Pulse width is limited to 10 to 255 msec, and the third argument, 100, is passed as
            // well. These instances are static, so every DI channel watch shares the same limits.
            MinPulseWidth.Converter = ConvMinPulseWidth;
            EventTrigger.Converter = ConvEventFunctionDI;
            // The arguments are 1 to 16383 sec and 3600. The third value lies above the maximum,
            // so it is outside the allowed range.
            HoldTime.Converter = ConvHoldTime;
        }

        /// <summary>
        /// 현재 지정된 Provider가 속성창에서 선택되지 못하는 Provider인지 여부를 확인.
        /// </summary>
        /// <param name="ipp">검사할 <see cref="IParseProvider">.</param>
        /// <returns>true면 속성창에서 선택되지 못하는 Provider.</returns>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            // The check is by reference, so only the shared ConvNotUsed instance is treated as
            // non-selectable.
            if (ConvNotUsed == ipp)
                return true;
            return false;
        }

        /// <summary>
        /// 모든 Parser 반환.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            // ConvNotUsed comes last and is not assigned to any field in this class. It is listed
            // only so the set of providers is complete.
            yield return ConvMinPulseWidth;
            yield return ConvHoldTime;
            yield return ConvPolarity;
            yield return ConvEventFunctionDI;
            yield return ConvNotUsed;
        }
    }
}
