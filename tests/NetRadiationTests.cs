/*
 * Checks NSRworks.NetRadiation two ways: against what the netradiation job prints for the same
 * inputs, and by isolating the longwave term to show how the cloud factor behaves at extreme ca
 * values.
 */
using System.Globalization;
using N_SolarRadiation;
using Xunit;

namespace Tests
{
    public class NetRadiationTests
    {
        [Fact]
        public void NetradiationJobPrintsNetRadiationOfTheArgumentsGiven()
        {
            var radiation = new NSRworks { TempMx = 30, TempMn = 15, TempMnn = 17, Tdew = 12, MMAvTempR = 14, Alpha = 0.23, Lat = 40, Elev = 500, Julian = 180, ca = 0.75 };

            // Run.Job takes the job name and name=value pairs and returns a string, which is read
            // back with the invariant culture so a dot decimal separator parses on any machine.
            string printed = Run.Job("netradiation", "TempMx=30", "TempMn=15", "TempMnn=17", "Tdew=12", "MMAvTempR=14", "Alpha=0.23", "Lat=40", "Elev=500", "Julian=180", "ca=0.75");

            Assert.Equal(radiation.NetRadiation(), double.Parse(printed, CultureInfo.InvariantCulture), 10);
            Assert.InRange(radiation.NetRadiation(), 5, 30);
        }

        [Fact]
        public void CloudFactorIsClampedBetweenThirtyAndOneHundredPercentClearSky()
        {
            // With Alpha = 1 no shortwave is absorbed, so the result is the longwave term alone,
            // which scales with the cloud factor 1.35 kc - 0.35.
            NSRworks Longwave(double ca) => new NSRworks { TempMx = 30, TempMn = 15, TempMnn = 17, Tdew = 12, MMAvTempR = 14, Alpha = 1, Lat = 40, Elev = 0, Julian = 180, ca = ca };

            double dark = Longwave(0.0001).NetRadiation();
            double clear = Longwave(100).NetRadiation();

            Assert.True(clear < 0);
            // Clamped at 0.3, the factor is 1.35 × 0.3 − 0.35 = 0.055, so a near-zero ca yields
            // 5.5 % of the clear-sky loss.
            Assert.Equal(1.35 * 0.3 - 0.35, dark / clear, 10);
            // ca = 1000 giving the same result as ca = 100 shows the upper clamp.
            Assert.Equal(clear, Longwave(1000).NetRadiation(), 10);
        }
    }
}
