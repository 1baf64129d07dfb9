/*
 * Exposes the main event setup as seven XObject properties on a watchable wrapper typed to
 * StuffMainEventSetup: four detection settings, plus the over-temperature threshold, hysteresis
 * and delay. The constructor gives converters only to the three over-temperature value settings.
 */
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3500E.Main
{
    public class MainEventSetupWatch : WatchableSmart<StuffMainEventSetup>
    {
        public XObject FuseFailDetection
        {
            get;
            set;
        }

        public XObject PhaseOpenDetection
        {
            get;
            set;
        }

        public XObject BlackoutDetection
        {
            get;
            set;
        }

        public XObject OverTemperatureDetection
        {
            get;
            set;
        }

        public XObject OverTemperatureThreshold
        {
            get;
            set;
        }

        public XObject OverTemperatureHysteresis
        {
            get;
            set;
        }

        public XObject OverTemperatureDelay
        {
            get;
            set;
        }

        public MainEventSetupWatch()
        {
            // Each of these properties must already hold an object when this body runs, since only
            // its Converter is assigned here.
            OverTemperatureDelay.Converter = new ProviderUshortExponent(0, 9, 0, 0);

            OverTemperatureThreshold.Converter = new ProviderSingle(0, 100, 0, 50);

            OverTemperatureHysteresis.Converter = new ProviderSingle(0.1f, 20, 1, 2);
        }
    }
}
