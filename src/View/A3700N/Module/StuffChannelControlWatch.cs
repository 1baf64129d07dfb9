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
    /// <see cref="StuffChannelControl">의 속성창 클래스.
    /// <para>셋업 트리뷰에서 노드 선택시 표시됨.</para>
    /// </summary>
    public class StuffChannelControlWatch : Watchable<StuffChannelControl>
    {
        /// <summary>
        /// 사용되지 않는 파서.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>((f) => String.Empty);

        /// <summary>
        /// AO의 파서.
        /// </summary>
        public static ProviderSingle ConvAO = new ProviderSingle(float.MinValue, float.MaxValue, 1);

        /// <summary>
        /// <see cref="Enable"/>의 파서.
        /// </summary>
        public static ProviderEnum<EnableState> ConvEnable = new ProviderEnum<EnableState>();

        /// <summary>
        /// <see cref="ValueAO"/>의 파서.
        /// </summary>
        public static ProviderEnum<LowHigh> ConvLowHigh = new ProviderEnum<LowHigh>((f) => f.ToDisplayString());

        /// <summary>
        /// <see cref="IPAddress"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("IP Address")]
        public XObject IPAddress { get; set; }

        /// <summary>
        /// <see cref="ModuleID"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Module ID")]
        public XObject ModuleID { get; set; }

        /// <summary>
        /// <see cref="ModuleType"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Module Type")]
        public XObject ModuleType { get; set; }

        /// <summary>
        /// <see cref="ChannelType"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Channel Type")]
        public XObject ChannelType { get; set; }

        /// <summary>
        /// <see cref="ChannelNumber"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Channel Number")]
        public XObject ChannelNumber { get; set; }

        /// <summary>
        /// <see cref="Enable"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Enable")]
        public XObject Enable { get; set; }

        /// <summary>
        /// <see cref="ValueAO"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Analog Output")]
        public XObject ValueAO { get; set; }

        /// <summary>
        /// <see cref="ValueDO"/>의 속성창에 표시될 이름, 명령에는 영향 없음.
        /// </summary>
        [DisplayName("Digital Output")]
        public XObject ValueDO { get; set; }

        /// <summary>
        /// 생성자. 속성창에 나타날 필드의 파서 선택.
        /// </summary>
        public StuffChannelControlWatch()
        {
            // Identity fields are display-only. Enable is the only field set up for editing before
            // the handler runs.
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            ChannelType.DisplayOnly = true;
            ChannelNumber.DisplayOnly = true;
            Enable.Converter = ConvEnable;

            // Both outputs start out unusable. Converters are only assigned once Enable raises
            // PropertyChanged, so until then neither output can be edited.
            ValueDO.Converter = ConvNotUsed;
            ValueAO.Converter = ConvNotUsed;

            // The handler is tied only to Enable. A later change to ChannelType alone does not
            // re-run the converter or display logic.
            Enable.PropertyChanged += Mode_PropertyChanged;
        }

        /// <summary>
        /// The converters are assigned before DisplayOnly is set, so that FitToRange at the end
        /// checks each value against its newly assigned converter.
        /// </summary>
        private void Mode_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 초기 설정
            var t = (Enable.Parameter as EnableState?) ?? EnableState.Enable;

            // 채널 타입 체크를 먼저 하여야 함.
            var ct = (ChannelType.Parameter as ChannelType?).GetValueOrDefault();
            // A missing or unrecognised channel type defaults to the enum's zero value. Any type
            // other than DO is treated as analog.
            if (ct == Modbus.A3700N.ChannelType.DO)
            {
                ValueAO.Converter = ConvNotUsed;
                ValueDO.Converter = ConvLowHigh;
            }
            else
            {
                ValueAO.Converter = ConvAO;
                ValueDO.Converter = ConvNotUsed;
            }

            // Enable 여부
            switch (t)
            {
                // A null Enable parameter falls back to Enable, so an unread state leaves the
                // matching output editable.
                case EnableState.Enable:
                    if (ct == Modbus.A3700N.ChannelType.DO)
                    {
                        ValueDO.DisplayOnly = false;
                        ValueAO.DisplayOnly = true;
                    }
                    else
                    {
                        ValueDO.DisplayOnly = true;
                        ValueAO.DisplayOnly = false;
                    }
                    break;

                // Enable states other than Enable and Disable leave DisplayOnly unchanged from the
                // previous state.
                case EnableState.Disable:
                    ValueDO.DisplayOnly = true;
                    ValueAO.DisplayOnly = true;
                    break;
            }

            // 현재 범위 이내인지 체크 후 표시
            ValueAO.FitToRange(false);
            // The argument is false for both outputs. Only the value matching the channel type has
            // a real converter, and the other one is fitted against ConvNotUsed.
            ValueDO.FitToRange(false);
        }

        /// <summary>
        /// 현재 지정된 Provider가 속성창에서 선택되지 못하는 Provider인지 여부를 확인.
        /// </summary>
        /// <param name="ipp">검사할 <see cref="IParseProvider">.</param>
        /// <returns>true면 속성창에서 선택되지 못하는 Provider.</returns>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true;
            return false;
        }

        /// <summary>
        /// Gets the parsers.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            // ConvAO accepts the full float range, so FitToRange never clamps an analog value.
            yield return ConvAO;
            yield return ConvEnable;
            yield return ConvLowHigh;
            yield return ConvNotUsed;
        }
    }
}
