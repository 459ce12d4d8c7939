/*
 * Holds weather and site inputs as plain properties, which callers set before calling
 * NetRadiation, the only computation here. That method reads them once and builds two terms: a
 * negative term from a dew-point polynomial, a clamped ratio kc and the fourth powers of the
 * shifted maximum and minimum temperatures; and a positive term from a day-of-year and latitude
 * value Ra, scaled by f and by one minus Alpha. It returns their sum and changes no state.
 */
using System;

namespace N_SolarRadiation {
    public class NSRworks {
        private double _tempmx;
        private double _tempmn;
        private double _tempmnn;
        private double _Tdew;
        private double _MMAvTempR;
        private double _alpha;
        private double _lat;
        private double _elev;
        private double _Julian;
        private double _ca;

        public double TempMx {
            get { return _tempmx; }
            set { _tempmx = value; }
        }
        public double TempMn {
            get { return _tempmn; }
            set { _tempmn = value; }
        }
        public double TempMnn {
            get { return _tempmnn; }
            set { _tempmnn = value; }
        }
        public double Tdew {
            get { return _Tdew; }
            set { _Tdew = value; }
        }
        public double MMAvTempR {
            get { return _MMAvTempR; }
            set { _MMAvTempR = value; }
        }
        public double Alpha {
            get { return _alpha; }
            set { _alpha = value; }
        }
        public double Lat {
            get { return _lat; }
            set { _lat = value; }
        }
        public double Elev {
            get { return _elev; }
            set { _elev = value; }
        }
        public double Julian {
            get { return _Julian; }
            set { _Julian = value; }
        }
        public double ca {
            get { return _ca; }
            set { _ca = value; }
        }

        /// <summary>
        /// Nothing is cached, so each call recomputes from the current property values, and a later
        /// property change affects only later calls.
        /// </summary>
        public double NetRadiation() {
            double Rs; // Net shortwave radiation
            double Rns; // Net radiation



            double T;
            double a, b;
            double c, d;
            double e;
            double f;
            double g;
            double h;
            double i;
            double j;
            double k;
            double l;
            double m;
            double TMax = TempMx;
            double TMin = TempMn;
            double TNight = TempMnn;

            // k is the gap between the maximum and the mean of the two minimums. Abs keeps it
            // non-negative so Math.Pow(k, 2.4) stays defined. Example: 30, 14 and 10 give 30 - 12
            // = 18.
            k = Math.Abs(TMax - ((TMin + TNight) / 2));
            g = MMAvTempR;
            double TDew = Tdew;
            h = ca;

            a = 0.34;
            b = -0.14;
            j = 2.4;
            m = 4.901 * Math.Pow(10, -9);
            c = 6.107799961 + (4.436518521 * Math.Pow(10, -1) * TDew) + (1.428945805 * Math.Pow(10, -2) * Math.Pow(TDew, 2)) +
                    (2.650648471 * Math.Pow(10, -4) * Math.Pow(TDew, 3)) + (3.031240396 * Math.Pow(10, -6) * Math.Pow(TDew, 4)) +
                    (2.034080948 * Math.Pow(10, -8) * Math.Pow(TDew, 5)) + (6.136820929 * Math.Pow(10, -11) * Math.Pow(TDew, 6));

            c = 0.1 * c;
            d = a + (b * Math.Pow(c, 0.5));
            i = (0.036 * Math.Exp(-0.154 * g));
            // f rises from 0 toward ca as k grows, and a larger MMAvTempR makes i smaller, which
            // slows that rise.
            f = h * (1 - Math.Exp(-i * (Math.Pow(k, j))));

            double elev = Elev;     //Elevation

            double kc = f / (0.75 + (2 * Math.Pow(10, -5) * elev));

            // kc is kept in [0.3, 1.0], so e below runs from 0.055 to 1.0 and is always positive.
            if (kc < 0.3)
                kc = 0.3;

            if (kc > 1.0)
                kc = 1.0;

            e = ((1.35 * kc) - 0.35);
            // Both temperatures are shifted by 273.16 before the fourth power, and the two results
            // are averaged.
            l = (-e * d) * m * ((Math.Pow(TMax + 273.16, 4) + Math.Pow(TMin + 273.16, 4)) / 2);

            double Ra;  //Extraterrestrial radiation
            double dr;
            double lat;
            double gamma;
            double Gsc = 4.92; // Solar constant
            T = 2 * Math.PI / 365;  //Day angle per day of year (rad)

            lat = (Math.PI / 180) * Lat;//Latitude
            double julian = Julian;//Julian day
            // T*julian makes one full turn over 365 days, so dr is 1.033 at julian 0 and 365 and
            // about 0.967 halfway between.
            dr = 1 + (0.033 * Math.Cos(T * julian));
            gamma = (0.409 * Math.Sin((T * julian) - (1.39)));

            // Past about 66° latitude near the solstices the Acos argument leaves [-1, 1]: it is
            // clamped there, so ws is PI when the sun never sets and 0 when it never rises.
            double ws = Math.Acos(Math.Max(-1, Math.Min(1, -(Math.Tan(lat) * Math.Tan(gamma)))));//Sunset hour angle (rad)

            Ra = ((24 / Math.PI) * Gsc * dr * ((ws * Math.Sin(lat) * Math.Sin(gamma)) + (Math.Cos(lat) * Math.Cos(gamma) * Math.Sin(ws))));
            //Net SW Radiation

            double alpha = Alpha;
            // f is used again here, so ca scales both this term and, through kc, the negative term
            // l.
            Rs = (1 - alpha) * f * Ra;

            Rns = Rs + l;
            return Rns;  //Net Radiation
        }
    }
}
