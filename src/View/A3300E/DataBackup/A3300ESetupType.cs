using System;

namespace LanvoNix.View.A3300E.DataBackup
{
    /// <summary>
    /// Each member is one bit, so a selection can hold any mix of categories and None selects
    /// nothing.
    /// </summary>
    [Flags] // 비트 OR 연산 및 비트 AND 연산을 해서 필터링하기용.@THIS_RELEASE
    //0x0000 0000
    public enum A3300ESetupType
    {
        None            = 0,

        Measurement     = 1 << 0,    //bit0,   value = 0x0001
        EnergyLevel     = 1 << 1,    //bit1,   value = 0x0002

        Event           = 1 << 2,    //bit2,   value = 0x0004
        UserInterface   = 1 << 3,    //bit3,   value = 0x0008

        /// <summary>
        /// The ordering notes on Extended apply here: Aggregation is only restored after Extended
        /// has been applied.
        /// </summary>
        Aggregation     = 1 << 4,    //bit4,   value = 0x0010 
        Serial         = 1 <<  5,   //bit5,   value = 0x0020

        // 배경. osc 항목 불러올 때 밑에 필드값의 유무로 구분함.
        // 그래서 3300E, RT에 해당 필드 있어서 그렇게 구분함.
        SourceSelect    = 1 << 6,    //bit6,   value = 0x0040 
                                     // SourceSelect, Extended 기본값으로 True된 상태로 해서 구분함.//bit6, bit7
                                     // 1. Oscillography M/M Rev2
                                     // 2. 측정상세/통계(3300E, RT) V1.11.2 파일 생성
                                     // => SourceSelect, Extended 둘다 True
        
        Extended        = 1 << 7     //bit7,   value = 0x0080
                                    //중요*** 요율제(EnergyLevel)를 복원 하려면 해당 SetupType이 선행되어야 함.
                                    //        (예: Extended 는 적용해야 EnergyLevel 적용 가능)
                                    //중요*** 통계 수집(Aggregation) 을 복원 하려면 해당 SetupType이 선행되어야 함.

      
    }
}
