/*
 * Presents a module's digital input/output settings as watchable fields, each one an XObject
 * property. The constructor makes the three information fields display-only with comparison turned
 * off, then attaches static converters that every instance shares. A PropertyChanged handler on
 * DOType swaps the pulse period and on-time converters. In Latch mode both are blanked by a
 * converter that returns an empty string, and any other value restores the numeric converters.
 */
using LanvoNix.View.Handler;
namespace LanvoNix.View.A2500.Module
{
    using System;
    using System.ComponentModel;

    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Module;
    using LanvoNix.View;
    using LanvoNix.View.Parsers;



    // ---------------------------
    // Модуль. Дискретные входы/выходы
    // ---------------------------

    public class UnitTempDigitalIOSetupWatch : WatchableSmart<StuffUnitTempDigitalIOSetup>
    {
        // Конверторы  
        public static ProviderEnum<ModulePolarity> ConvPolarity = new ProviderEnum<ModulePolarity>(t => t.ToString());
        public static ProviderEnum<ModuleDOMode> ConvType = new ProviderEnum<ModuleDOMode>(t => t.ToString());
        public static ProviderEnum<ModuleDOOperate> ConvControl = new ProviderEnum<ModuleDOOperate>(t => t.ToString());

        public static ProviderUshortExponent ConvPeriod = new ProviderUshortExponent(2, 99, 1);
        public static ProviderUshortExponent ConvOnTime = new ProviderUshortExponent(1, 99, 1);

        /// <summary>
        /// Ignores its input and always yields an empty string, so fields that Latch mode does not
        /// use show as blank.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);

        public UnitTempDigitalIOSetupWatch()
        {
            // Информация
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;

            // Comparison display is switched off for the information fields only, and the settings
            // below keep theirs.
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;

            // Конверторы
            DIPolarity.Converter = ConvPolarity;
            DOPolarity.Converter = ConvPolarity;
            DOType.Converter = ConvType;
            // These pulse converters stay in place until DOType raises PropertyChanged, whatever
            // mode was loaded at construction.
            DOPeriod.Converter = ConvPeriod;
            DOOnTime.Converter = ConvOnTime;
            DOControl.Converter = ConvControl;

            // Событие
            DOType.PropertyChanged += DOType_PropertyChanged;
        }

        // Смена режима
        void DOType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A Parameter that is null or not a ModuleDOMode gives null here and falls to the
            // default branch. Any property change on DOType reruns this switch, not only a change
            // of Parameter.
            switch (DOType.Parameter as ModuleDOMode?)
            {
                case ModuleDOMode.Latch:
                    DOPeriod.Converter = ConvNotUsed;
                    DOOnTime.Converter = ConvNotUsed;
                    break;

                case ModuleDOMode.Pulse:
                default:
                    DOPeriod.Converter = ConvPeriod;
                    DOOnTime.Converter = ConvOnTime;
                    break;
            }
        }

        // Информация
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }

        // Настройки
        [DisplayName("DI Polarity")]public XObject DIPolarity { get; set; } // Полярность DI
        [DisplayName("DO Polarity")]public XObject DOPolarity { get; set; } // Полярность DO
        [DisplayName("DO Type")]public XObject DOType { get; set; } // Режим работы DO

        [DisplayName("DO Pulse Period [sec]")]public XObject DOPeriod { get; set; } // DO Pulse Period [sec]    
        [DisplayName("DO Pulse On-Time [sec]")]public XObject DOOnTime { get; set; } // DO Pulse On-Time [sec]

        [DisplayName("DO Control")]public XObject DOControl { get; set; } // Включение/выключение
    }
}
