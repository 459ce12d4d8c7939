/*
 * Checks the evapotranspiration component against a reference value computed here. It does this
 * once through the et job on a CSV of daily inputs and once by driving the linkable component
 * directly. Saturation and ReferenceET rebuild the expected value from the six weather inputs, the
 * elevation and the two constants cn and cd. Crop ET is that value times kc.
 */
using System;
using System.IO;
using System.Linq;
using Oatc.OpenMI.Sdk.Backbone;
using Oatc.OpenMI.Sdk.Wrapper;
using OpenMI.Standard;
using Xunit;

namespace Tests
{
    public class EvapotranspirationTests
    {
        /// <summary>
        /// Gives the saturation value used below for the vapour pressure terms, as a sixth-degree
        /// polynomial in t scaled by 0.1.
        /// </summary>
        static double Saturation(double t) => 0.1 * (6.107799961 + 0.4436518521 * t + 1.428945805e-2 * t * t + 2.650648471e-4 * Math.Pow(t, 3)
            + 3.031240396e-6 * Math.Pow(t, 4) + 2.034080948e-8 * Math.Pow(t, 5) + 6.136820929e-11 * Math.Pow(t, 6));

        /// <summary>The FAO-56 standardized reference ET as ETworks writes it.</summary>
        static double ReferenceET(double temp, double tMax, double tMin, double tDew, double wind, double netRadiation, double elev, double cn, double cd)
        {
            // t is the mean of the daily maximum and minimum, while the latent term uses the
            // separate temp input. With temp = 22, latent is (2501 - 51.942) / 1000 = 2.449058.
            double t = (tMax + tMin) / 2, latent = (2501 - 2.361 * temp) / 1000;
            // delta is the slope of the saturation curve at t.
            double delta = 4098 * Saturation(t) / Math.Pow(237.3 + t, 2);
            // gamma multiplies 0.001013 by the pressure 101.3 × ((293 - 0.0065 × elev) /
            // 293)^5.256, then divides by 0.622 times latent. At elev 0 the pressure is exactly
            // 101.3.
            double gamma = 0.001013 * 101.3 * Math.Pow((293 - 0.0065 * elev) / 293, 5.256) / (0.622 * latent);
            // The deficit averages the saturation values at the maximum and the minimum, then
            // subtracts the one at the dew point.
            double deficit = (Saturation(tMax) + Saturation(tMin)) / 2 - Saturation(tDew);
            // cn scales the wind term in the numerator and cd the wind term in the denominator.
            return (delta * netRadiation / latent + cn * gamma * wind / (t + 273) * deficit) / (delta + gamma * (1 + cd * wind));
        }

        [Fact]
        public void EtJobPrintsCropEtOfEachElementForEachDay()
        {
            string csv = Path.GetTempFileName();
            // The twelve columns hold the six inputs twice, one set per element, and each of the
            // three rows is one day.
            File.WriteAllText(csv, "Temp,TempMx,TempMn,Tdew,WindSpeed,NetRadiation,Temp,TempMx,TempMn,Tdew,WindSpeed,NetRadiation\n"
                + "20,28,12,9,2.0,14.5,18,25,11,8,1.5,13\n22,30,14,10,2.5,15.2,21,29,13,9,2.2,15\n19,26,12,11,1.8,12.1,17,24,10,9,1.2,11.5\n");

            // Each printed line reads "day N:" followed by one crop ET per element, separated by
            // spaces.
            string[] days = Run.Job("et", csv, "kc=1.15", "Elev=100", "RVC=0").Trim().Split('\n');

            Assert.Equal(3, days.Length);
            double[] day2 = days[1].Substring("day 2: ".Length).Split(' ').Select(double.Parse).ToArray();
            // Day 2's first element uses the first six values of row 2 and the second element uses
            // the last six. Each result is multiplied by kc 1.15, with cn 900 and cd 0.34 expected
            // for RVC 0.
            Assert.Equal(1.15 * ReferenceET(22, 30, 14, 10, 2.5, 15.2, 100, 900, 0.34), day2[0], 9);
            Assert.Equal(1.15 * ReferenceET(21, 29, 13, 9, 2.2, 15, 100, 900, 0.34), day2[1], 9);
        }

        /// <summary>
        /// RVC 0 is expected to use 900 and 0.34; any other value, such as 0.5, is expected to use
        /// 1600 and 0.38.
        /// </summary>
        [Theory]
        [InlineData(0, 900, 0.34)]
        [InlineData(0.5, 1600, 0.38)]
        public void OnlyRvcZeroSelectsTheShortReferenceCrop(double rvc, double cn, double cd)
        {
            // The component is loaded by its assembly-qualified name; passing true makes a missing
            // type throw instead of giving null.
            var component = (LinkableEngine)Activator.CreateInstance(Type.GetType("eT_LC.et_linkableComponent, Evptrnsprtion", true));
            // With kc 1 the reported PotentialET should equal the reference value, so only the
            // constants differ between the two rows.
            component.Initialize(new IArgument[] { new Argument("kc", "1"), new Argument("Elev", "0"), new Argument("RVC", rvc.ToString()) });
            double[] inputs = { 20, 28, 12, 9, 3, 14.5 };
            string[] quantities = { "Temp", "TempMx", "TempMn", "Tdew", "WindSpeed", "NetRadiation" };
            // Each quantity is set on the elements set as a one-value scalar set before the single
            // time step runs.
            for (int q = 0; q < quantities.Length; q++)
                component.SetValues(quantities[q], "elements", new ScalarSet(new[] { inputs[q] }));

            component.PerformTimeStep();

            Assert.Equal(ReferenceET(20, 28, 12, 9, 3, 14.5, 0, cn, cd), component.GetValues("PotentialET", "elements").GetScalar(0), 9);
        }
    }
}
