/*
 * Static geometry helpers for points on a plane, with azimuths in radians measured clockwise from
 * the +Y axis. AzimuthDist moves by sin(azimuth) in X and cos(azimuth) in Y, and GetAzimuth
 * returns angles in that same convention. The ellipse builders place vertices and axis ends
 * through AzimuthDist, so an ellipse's major axis lies along the given azimuth. Distance and
 * semivariance compare Kpoints pairwise.
 */
using System;
using System.Collections.Generic;
using DotSpatial.Topology;
using DotSpatial.Data;

namespace MapWinPlugin
{
    public class Utils
    {
        public static double ToRad(double value)
        {
            return value * Math.PI / 180;
        }

        public static double ToDeg(double value)
        {
            return value * 180 / Math.PI ;
        }

        public static DotSpatial.Data.IFeatureSet FeatureFromPoints(List<Kpoint> points, IFeatureSet refe)
        {
            foreach(Kpoint kp in points)
            {
            }

            return refe;
        }        

        /// <summary>
        /// Builds a closed polygon of 180 vertices at 2-degree steps, plus a copy of the first
        /// vertex to close the ring. In the general case each vertex uses the polar radius ab /
        /// sqrt((b·cos t)² + (a·sin t)²), where t is the vertex angle minus the azimuth. So at t =
        /// 0 the radius equals majorRadius, and at t = 90° it equals minorRadius.
        /// </summary>
        public static IGeometry DrawEllipse(Kpoint center, double majorRadius, double minorRadius, double azimuth)
        {
            // iter must divide 360 evenly, because the loop steps by 360 / iter whole degrees and
            // must fill exactly iter slots before the closing copy.
            int iter = 180;
            Coordinate[] coor = new Coordinate[iter+1];
            int count = 0;
            if (majorRadius == minorRadius)
            {                
                for (int angle = 0; angle < 360; angle = angle + (360 / iter))
                {
                    Kpoint result = AzimuthDist(center, (angle * Math.PI / 180), majorRadius);
                    coor[count] = new Coordinate(result.X, result.Y);
                    count = count + 1;
                }
                coor[iter] = coor[0];
            }
            else
            {                
                for (int angle = 0; angle < 360; angle = angle + (360 / iter))
                {
                    Double radius = ((majorRadius) * (minorRadius)) / (Math.Sqrt(Math.Pow(minorRadius * Math.Cos((-1) * azimuth + (angle * Math.PI / 180)), 2) + Math.Pow(majorRadius * Math.Sin((-1) * azimuth + (angle * Math.PI / 180)), 2)));
                    Kpoint result = AzimuthDist(center, (angle * Math.PI / 180), radius);
                    coor[count] = new Coordinate(result.X, result.Y);
                    count = count + 1;
                }
                coor[iter] = coor[0];
            }
            LinearRing shell = new LinearRing(coor);
            Polygon pol = new Polygon(shell);
            return pol;
        }

        public static List<IGeometry> DrawAxisEllipse(Kpoint center, double majorRadius, double minorRadius, double azimuth)
        {
            List<IGeometry> result = new List<IGeometry>();
            Coordinate[] coorX = new Coordinate[2];
            Coordinate[] coorY = new Coordinate[2];
            Coordinate ptoI = new Coordinate(center.X, center.Y);
            

            // Minor-axis segment, perpendicular to the azimuth and 2·minorRadius long. The
            // major-axis segment follows along the azimuth, and the list holds the two in that
            // order.
            coorX[0] = AzimuthDist(ptoI, azimuth + Math.PI / 2, minorRadius);
            coorX[1] = AzimuthDist(ptoI, azimuth - Math.PI / 2, minorRadius);

            coorY[0] = AzimuthDist(ptoI, azimuth, majorRadius);
            coorY[1] = AzimuthDist(ptoI, azimuth + Math.PI, majorRadius);         

            result.Add(new LineString(coorX));
            result.Add(new LineString(coorY));

            return result;
        }

        public static double GetDistance(double x, double y, Kpoint point)
        {
            return Math.Sqrt((point.X - x) * (point.X - x) + (point.Y - y) * (point.Y - y));
        }

        public static double GetDistance(Kpoint pointi, Kpoint point)
        {
            return Math.Sqrt((point.X - pointi.X) * (point.X - pointi.X) + (point.Y - pointi.Y) * (point.Y - pointi.Y));
        }

        /// <summary>
        /// Half the squared difference of Z; Z values 3 and 7 give 8.
        /// </summary>
        public static double GetSemivariance(Kpoint pointi, Kpoint point)
        {
            return 0.5D * (pointi.Z - point.Z) * (pointi.Z - point.Z);
        }

        public static double GetAzimuth(Kpoint center, Kpoint target)
        {
            return GetAzimuth(center.X, center.Y, target);
        }

        /// <summary>
        /// The quadrant cases give a result in [0, 2π); dx 1 and dy −1 give π + atan(−1) = 3π/4.
        /// When both offsets are zero no case matches and the result is NaN.
        /// </summary>
        public static double GetAzimuth(double x, double y, Kpoint pi)
        {
            double dx = pi.X - x;
            double dy = pi.Y - y;
            double azimuthResult = double.NaN;

            if (dx == 0 && dy > 0) azimuthResult = 0;
            if (dx == 0 && dy < 0) azimuthResult = Math.PI;
            if (dx > 0 && dy == 0) azimuthResult = Math.PI / 2;
            if (dx < 0 && dy == 0) azimuthResult = (3 * Math.PI) / 2;

            if (dx > 0 && dy > 0) azimuthResult = Math.Atan(dx / dy);
            if (dx > 0 && dy < 0) azimuthResult = Math.PI + Math.Atan(dx / dy);
            if (dx < 0 && dy < 0) azimuthResult = Math.PI + Math.Atan(dx / dy);
            if (dx < 0 && dy > 0) azimuthResult = 2 * Math.PI + Math.Atan(dx / dy);

            if (azimuthResult > 2 * Math.PI)
            {
                double t = azimuthResult / (2 * Math.PI);
                t = (t - Math.Floor(t)) * (2 * Math.PI);
                return t;
            }
            return azimuthResult;
        }

        /// <summary>
        /// Wraps values above 2π by keeping the fractional turn: 5π/2 is 1.25 turns and gives π/2.
        /// Values up to 2π, negatives included, come back unchanged.
        /// </summary>
        public static double VerifyAzimuth(double az)
        {
            if (az > 2 * Math.PI)
            {
                double t = az / (2 * Math.PI);
                t = (t - Math.Floor(t)) * (2 * Math.PI);
                return t;
            }
            return az;
        }
        public static double SumAzimuth(double value, double value2)
        {
            return VerifyAzimuth(value + value2);
        }

        /// <summary>
        /// With azimuth π/2 and dist 10 from (0, 0), the result is (10, about 0).
        /// </summary>
        public static Kpoint AzimuthDist(double x, double y, double azi, double dist)
        {
            return new Kpoint(x + Math.Sin(azi) * dist, y + Math.Cos(azi) * dist, 0, 0);
        }

        public static Coordinate AzimuthDistC(double x, double y, double azi, double dist)
        {
            return new Coordinate(x + Math.Sin(azi) * dist, y + Math.Cos(azi) * dist);
        }

        public static Kpoint AzimuthDist(Kpoint ptoI, double azi, double dist)
        {
            return new Kpoint(ptoI.X + Math.Sin(azi) * dist, ptoI.Y + Math.Cos(azi) * dist, 0, 0);
        }

        public static Coordinate AzimuthDist(Coordinate ptoI, double azi, double dist)
        {
            return new Coordinate(ptoI.X + Math.Sin(azi) * dist, ptoI.Y + Math.Cos(azi) * dist);
        }
    }    
}
