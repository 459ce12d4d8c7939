/*
 * Computes crop evapotranspiration with an FAO Penman-Monteith form. Callers set the weather, site
 * and crop properties, then call PotantialET, which scales the reference value from
 * StandardizationofReferenceET by kc. The reference calculation gets its latent heat, slope,
 * psychrometric constant and saturation vapor pressure from the helper methods, and all of them
 * read the same property fields, so every input must be set before any calculation runs. Unset
 * properties stay 0: for kc that gives a zero result, and for RVC it selects the short crop.
 */
using OpenMI.Standard;
using Oatc.OpenMI.Sdk.Backbone;
using System;
namespace Evptrnsprtion
{
	/// <summary>
	/// Holds one set of inputs and caches nothing, so each call recomputes from the current
	/// property values.
	/// </summary>
	class ETworks
	{
        #region <Global Variables>
		private double _temp;
        private double _tempmx;
        private double _tempmn;
        private double _Tdew;
        private double _u;
        private double _kc;
        private double _NetRadiation;
        private double _Elev;
       private double _RVC;
        #endregion
        #region <get & set variables>
        /// <summary>
        /// Temp feeds only LatentHeatofVaporization, and through it the psychrometric constant; the
        /// mean temperature used in the other terms comes from TempMx and TempMn instead.
        /// </summary>
        public double Temp
        {
            get
            {
                return _temp;
            }
            set
            {
                _temp = value;
            }
        }
        public double TempMx   //in C
        {
            get
            {
                return _tempmx;
            }
            set
            {
                _tempmx = value;
            }
        }
        public double TempMn    //in C
        {
            get
            {
                return _tempmn;
            }
            set
            {
                _tempmn = value;
            }
        }
        public double Tdew    //in C
        {
            get
            {
                return _Tdew;
            }
            set
            {
                _Tdew = value;
            }
        }
        public double WindSpeed    //in m/s
        {
            get
            {
                return _u;
            }
            set
            {
                _u = value;
            }
        }
        public double kc              //dimless
        {
            get
            {
                return _kc;
            }
            set
            {
                _kc = value;
            }
        }
        public double NetRadiation //in MJ/m^2*day
        {
            get
            {
                return _NetRadiation;
            }
            set
            {
                _NetRadiation = value;
            }
        }
        public double Elev     //in m
        {
            get
            {
                return _Elev;
            }
            set
            {
                _Elev = value;
            }
        }
        public double RVC  //0 selects the short reference crop, otherwise the tall reference crop
        {
            get
            {
                return _RVC;
            }
            set
            {
                _RVC = value;
            }
        }
        #endregion
     
        #region <Calculate Functions FAO PenmanMonteith Implementation>
        public double PotantialET()
        {
            double kc = this.kc;
            double srEt = this.StandardizationofReferenceET();
            // For example, a reference value of 5 with kc 1.2 gives 6.
            double output = srEt * kc;
            return output;
        }
        public double StandardizationofReferenceET()
        {
            double ETo;
            double Uwind = this.WindSpeed;
            double Tdew;
            double T;
            double delta;
            double es;
            double ea;
            double gC;
            double Rn;
            double G;
            double Cd;
            double Cn;
            double d;
            double P1;

            Tdew = this.Tdew;
            P1 = 1;
            // The radiation term is divided by P1 * d, so 1/d, about 0.408 at Temp 20, acts as its
            // conversion factor.
            d = LatentHeatofVaporization();
            delta = SaturationVaporPressureTemperatureGradient();
            Rn = this.NetRadiation;
            // G stays 0, so Rn enters the radiation term unchanged, and P1 likewise stays 1.
            G = 0;
            // Any nonzero RVC, including fractions or negatives, takes the tall-crop constants.
            if (RVC == 0)
            {
                Cn = 900;//reffernc
                Cd = 0.34;
            }
            else
            {
                Cn = 1600;
                Cd = 0.38;
            }
            gC = PsychrometricConstant();

            // Actual vapor pressure ea uses the same sixth-order polynomial as the saturation
            // terms, evaluated at the dew point and scaled by 0.1.
            ea = 6.1077999609999996 + 4.436518521 * Math.Pow(10, -1)* Tdew + 1.428945805 * Math.Pow(10, -2) * Math.Pow(Tdew, 2) + 2.650648471 * Math.Pow(10, -4)* Math.Pow(Tdew, 3) + 3.031240396 * Math.Pow(10, -6) * Math.Pow(Tdew, 4) + 2.034080948 * Math.Pow(10, -8) * Math.Pow(Tdew, 5) + 6.136820929 * Math.Pow(10, -11) * Math.Pow(Tdew, 6);
            ea = 0.1 * ea;

            T = (this.TempMx + this.TempMn) / 2;
            es=this.SaturationVaporPressure();

            // The numerator adds the radiation term and a wind-driven vapor-deficit term, with T +
            // 273 as the mean temperature in kelvin; Cd makes the denominator grow with wind
            // speed.
            ETo = (1 / (P1 * d) * delta * (Rn - G) + Cn * gC * (Uwind / (T + 273)) * (es - ea)) / (delta + gC * (1 + Cd * Uwind));

            return ETo;
        }
        public double LatentHeatofVaporization()
        {
            double output;
            double Temp = this.Temp;

            // The result falls linearly with Temp, for example 2.501 at 0 and 2.454 at 20.
            output = ((2501 - (2.361 * Temp)) / 1000);
            return output;
        }

        public double SaturationVaporPressureTemperatureGradient()
        {
            double output;
            double T;
            double es;
            double tempMax = this.TempMx;
            double tempMin = this.TempMn;

            T = (tempMax + tempMin) / 2;

            es = 6.1077999609999996 + 4.436518521 * Math.Pow(10, -1)* T + 1.428945805* Math.Pow(10, -2) * Math.Pow(T, 2) + 2.650648471 * Math.Pow(10, -4)* Math.Pow(T, 3) + 3.031240396 * Math.Pow(10, -6) * Math.Pow(T, 4) + 2.034080948 * Math.Pow(10, -8) * Math.Pow(T, 5) + 6.136820929 * Math.Pow(10, -11) * Math.Pow(T, 6);            
            es = 0.1 * es;

            // This is the slope of the saturation curve at the mean temperature: at T = 20 the
            // scaled polynomial gives about 2.337, so the output is 4098 * 2.337 / 257.3^2, about
            // 0.145.
            output = (4098 * es / Math.Pow((237.3 + T), 2));
         
            return output;
        }
        public double PsychrometricConstant()
        {
            double output;
            
            double P;
            double elv=this.Elev;
            // Pressure falls with Elev from 101.3 at sea level; at 1000 m, (286.5/293)^5.256 is
            // about 0.889, so P is about 90.0.
            P = 101.3 * Math.Pow((293 - 0.0065 * elv) / 293, 5.256);
           
            double Cp = 0.0010129999999999998;//reffernc
            double Lv = this.LatentHeatofVaporization();
            
            // At sea level with Temp 20 this gives 0.001013 * 101.3 / (0.622 * 2.454), about
            // 0.0672.
            output = Cp * P / (.622 * Lv);
            return output;
        }
        public double SaturationVaporPressure()
        {
            double output;
            double temp = this.TempMx;
            double estmax;
            double estmin;

            estmax = 6.1077999609999996 + 4.436518521 * Math.Pow(10, -1) * temp + 1.428945805 * Math.Pow(10, -2) * Math.Pow(temp, 2) + 2.650648471 * Math.Pow(10, -4) * Math.Pow(temp, 3) + 3.031240396 * Math.Pow(10, -6) * Math.Pow(temp, 4) + 2.034080948 * Math.Pow(10, -8) * Math.Pow(temp, 5) + 6.1368209290 * Math.Pow(10, -11) * Math.Pow(temp, 6);
            estmax=0.1*estmax;
            temp = this.TempMn;
            estmin = 6.1077999609999996 + 4.436518521 * Math.Pow(10, -1) * temp + 1.428945805 * Math.Pow(10, -2) * Math.Pow(temp, 2) + 2.650648471 * Math.Pow(10, -4) * Math.Pow(temp, 3) + 3.031240396 * Math.Pow(10, -6) * Math.Pow(temp, 4) + 2.034080948 * Math.Pow(10, -8) * Math.Pow(temp, 5) + 6.136820929 * Math.Pow(10, -11) * Math.Pow(temp, 6);
            estmin = 0.1 * estmin;          
            // Averages the saturation pressures at the daily maximum and minimum rather than
            // evaluating the polynomial once at their mean.
            output = (estmax + estmin) / 2;

            return output;
        }
        #endregion
    }
}
