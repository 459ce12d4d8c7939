/*
 * Fits a polynomial trend surface of order 1 to 3 to the layer's points by least squares and
 * evaluates it at any coordinate. SerieCoef names the polynomial terms, Oper evaluates one term at
 * a point, and GenerateMatrix sums term products into the normal equations, solves them with a
 * matrix inverse and stores the coefficients in result, which Interpolate reads. Coordinates are
 * rescaled across the extent before both fitting and evaluation. CrossValidation refits once per
 * left-out point, then refits on all points so result again holds the full fit. Order 0 skips
 * fitting and returns a fixed mean.
 */
using System;
using System.Collections.Generic;
using DotSpatial.Controls;
using DotSpatial.Symbology;
using Formulas;
using DotSpatial.Data;
using System.Windows.Forms;

namespace MapWinPlugin
{
    class Trend : AbstractInterpolator, IInterpolator
    {
    

        private int order = 0;
        /// <summary>
        /// Term names for the current order; Seq and Interpolate read this field rather than their
        /// order argument, so it must be set before GenerateMatrix runs.
        /// </summary>
        private String[] serie=null;
        /// <summary>
        /// Column vector of fitted coefficients, 1-based, one row per entry of serie in the same
        /// order.
        /// </summary>
        private Matriz result=null;

        /// <summary>
        /// Returned by Interpolate when order is 0; only the second constructor sets it, otherwise
        /// it stays 0.
        /// </summary>
        private double meanValue = 0;

        public Trend(IFeatureSet shapeLayer, int idField, int order)
            : base(shapeLayer, idField)
        {
            method = "Trend";
            this.order = order;

            // Orders outside 1 to 3 leave serie and result null; Interpolate avoids reading them
            // only when order is 0.
            if ((order >= 1) && (order <= 3))
                
            {
                serie = SerieCoef(order);
                GenerateMatrix(order, npoints, Kpoints);
            }
        }

        public Trend(IFeatureSet shapeLayer, int idField, int order, double meanValue)
            : base(shapeLayer, idField)
        {
            method = "Trend";
            this.meanValue = meanValue;
            this.order = order;

            if ((order >= 1) && (order <= 3))
            {
                serie = SerieCoef(order);
                GenerateMatrix(order, npoints, Kpoints);
            }
        }

        public ParameterInterpolator GetParameters()
        {
            return new ParameterInterpolator() { Index = order };
            
        }

        /// <summary>
        /// Refits immediately when the new order is 1 to 3; for order 0 the previous serie and
        /// result are kept but Interpolate no longer reads them.
        /// </summary>
        public void SetParameters(ParameterInterpolator parameters)
        {
            
            order = parameters.Index;
            if ((order >= 1) && (order <= 3))
            {
                serie = SerieCoef(order);
                GenerateMatrix(order, npoints, Kpoints);
            }
        }

        /// <summary>
        /// One entry of the normal matrix: the product of terms col and row evaluated at the same
        /// point.
        /// </summary>
        public Double Seq(Int32 numPoints, Int32 order, Int32 col, Int32 row, Double x, Double y)
        {
            string c = serie[col];
            string r = serie[row];

            double vc = Oper(c, x, y);
            double vr = Oper(r, x, y);


            return vc * vr;
        }

        /// <summary>
        /// Builds a text label such as "x*y" for the same matrix entry, without evaluating
        /// anything.
        /// </summary>
        public string SeqM(Int32 numPoints, Int32 order, Int32 col, Int32 row, Double x, Double y)
        {
            string c = serie[col];
            string r = serie[row];


            return c + "*" + r;
        }

        /// <summary>
        /// One entry of the right-hand side: term col times the observed value z.
        /// </summary>
        public Double Seq(Int32 numPoints, Int32 order, Int32 col, Int32 row, Double x, Double y, Double z)
        {
            String col_str = serie[col];
            double vc = Oper(col_str, x, y);
            return vc * z;
        }

        public Double Oper(String type, Double val1, Double val2)
        {
            switch (type)
            {
                case "x": 
                    return val1;
                case "y":
                    return val2;
                case "xy":
                    return val1*val2;
                case "x2":
                    return val1*val1;
                case "y2":
                    return val2*val2;
                case "x2y":
                    return val1 * val1*val2;
                case "xy2":
                    return val2 * val2*val1;
                case "x3":
                    return val1 * val1*val1;
                case "y3":
                    return val2 * val2 * val2;
                // "0" has no case and lands here, so it acts as the constant term with value 1;
                // any unknown name does too.
                default:
                    return 1;
            }
        }

        public String[] SerieCoef(Int32 order) 
        {
            String[] s;

            if (order == 1) 
            {
                s = new String[3];
                s[0] = "0";
                s[1] = "x";
                s[2] = "y";
                return s;
            } else if (order == 2) 
            {
                s = new String[6];
                s[0] = "0";
                s[1] = "x";
                s[2] = "y";
                s[3] = "x2";
                s[4] = "xy";
                s[5] = "y2";
                return s;
            }
            else if (order == 3)
            {
                s = new String[10];
                s[0] = "0";
                s[1] = "x";
                s[2] = "y";
                s[3] = "x2";
                s[4] = "xy";
                s[5] = "y2";
                s[6] = "x3";
                s[7] = "x2y";
                s[8] = "xy2";
                s[9] = "y3";
                return s;
            }
            else
            {
                // Any order other than 1 to 3 gets the linear term list.
                s = new String[3];
                s[0] = "0";
                s[1] = "x";
                s[2] = "y";
                return s;  
            }
        }

        public void GenerateMatrix(Int32 order, Int32 num, Double[,] data)
        {
            Int32 numTerms = SerieCoef(order).Length;

            Matriz Mat = new Matriz(numTerms);
            Matriz vector = new Matriz(numTerms, 1);

            // Span of the extent on each axis; if all points share one x or one y, the span is 0
            // and the divisions below yield infinities or NaN.
            double seiX = extent[2] - extent[0];
            double seiY = extent[3] - extent[1];


            for (int k = 0; k < num; k++)
            {
                // Rescales to the extent, e.g. x from 100 to 300 and a point at 200 gives px =
                // 0.5.
                double px = (data[k, 0] - this.extent[0]) / seiX;
                double py = (data[k, 1] - this.extent[1]) / seiY;
                double pz = data[k, 2];
            
                for (int i = 0; i < numTerms; i++)
                {
                    for (int j = 0; j < numTerms; j++)
                    {
                        // Matriz is indexed from 1, hence the +1; the matrix is symmetric because
                        // Seq(j, i) equals Seq(i, j).
                        Mat[i + 1, j + 1] = Mat[i + 1, j + 1] + Seq(num, order, j, i, px, py);

                    }

                        // The row argument 0 is ignored by the z overload.
                        vector[i + 1, 1] = vector[i + 1, 1] + Seq(num, order, i, 0, px, py, pz);
                }
            }


            // The system has one unknown per term, so order 3 needs at least ten points spread
            // well enough to make Mat invertible.
            Matriz matInverse = Mat.Inverse();

            result = matInverse*vector;

        }

        /// <summary>
        /// Same solve as the array overload but reading X, Y and Z from each Kpoint; the
        /// constructors and SetParameters use this one.
        /// </summary>
        public void GenerateMatrix(Int32 order, Int32 num, List<Kpoint> data)
        {
            Int32 numTerms = SerieCoef(order).Length;

            Matriz Mat = new Matriz(numTerms);
            Matriz vector = new Matriz(numTerms, 1);

            double seiX = extent[2] - extent[0];
            double seiY = extent[3] - extent[1];


            for (int k = 0; k < num; k++)
            {


                double px = (data[k].X - this.extent[0]) / seiX;
                double py = (data[k].Y - this.extent[1]) / seiY;
                double pz = data[k].Z;
                for (int i = 0; i < numTerms; i++)
                {
                    for (int j = 0; j < numTerms; j++)
                    {
                        Mat[i + 1, j + 1] = Mat[i + 1, j + 1] + Seq(num, order, j, i, px, py);

                    }
                    vector[i + 1, 1] = vector[i + 1, 1] + Seq(num, order, i, 0, px, py, pz);
                }
            }

            Matriz matInverse = Mat.Inverse();
            result = matInverse*vector;
        }

        /// <summary>
        /// Same normal-equation solve, but returns the coefficients instead of storing them,
        /// leaving the caller to decide where they go.
        /// </summary>
        public Matriz GenerateMatrixCross(Int32 order, Int32 num, Double[,] data)
        {
            Int32 numTerms = SerieCoef(order).Length;
            Matriz Mat = new Matriz(numTerms);
            Matriz vector = new Matriz(numTerms, 1);

            double seiX = extent[2] - extent[0];
            double seiY = extent[3] - extent[1];


            for (int k = 0; k < num; k++)
            {

                double px = (data[k, 0] - this.extent[0]) / seiX;
                double py = (data[k, 1] - this.extent[1]) / seiY;
                double pz = data[k, 2];
                for (int i = 0; i < numTerms; i++)
                {
                    for (int j = 0; j < numTerms; j++)
                    {
                        Mat[i + 1, j + 1] = Mat[i + 1, j + 1] + Seq(num, order, j, i, px, py);

                    }
                    vector[i + 1, 1] = vector[i + 1, 1] + Seq(num, order, i, 0, px, py, pz);
                }
            }

            Matriz matInverse = Mat.Inverse();

            return matInverse * vector;
        }

        /// <summary>
        /// List version used by CrossValidation, which passes the points minus the held-out one.
        /// </summary>
        public Matriz GenerateMatrixCross(Int32 order, Int32 num, List<Kpoint> data)
        {
            Int32 numTerms = SerieCoef(order).Length;
            Matriz Mat = new Matriz(numTerms);
            Matriz vector = new Matriz(numTerms, 1);

            double seiX = extent[2] - extent[0];
            double seiY = extent[3] - extent[1];


            for (int k = 0; k < num; k++)
            {

                double px = (data[k].X - this.extent[0]) / seiX;
                double py = (data[k].Y - this.extent[1]) / seiY;
                double pz = data[k].Z;
                for (int i = 0; i < numTerms; i++)
                {
                    for (int j = 0; j < numTerms; j++)
                    {
                        Mat[i + 1, j + 1] = Mat[i + 1, j + 1] + Seq(num, order, j, i, px, py);

                    }
                    vector[i + 1, 1] = vector[i + 1, 1] + Seq(num, order, i, 0, px, py, pz);
                }
            }

            Matriz matInverse = Mat.Inverse();
            return matInverse * vector;
        }

        /// <summary>
        /// Sums each coefficient times its term at the rescaled point; for order 1 with
        /// coefficients 2, 4, 6 at px 0.5 and py 0.25 the value is 2 + 2 + 1.5 = 5.5.
        /// </summary>
        public override double[] Interpolate(double x, double y, bool include)
        {
   
            if (order == 0)
            {
                double[] interpolationValueMean = new double[1];
                interpolationValueMean[0] = meanValue;
                return interpolationValueMean;
            }

            else
            {
            double S = 0;
            Int32 i = 0;

            double seiX = extent[2] - extent[0];
            double seiY = extent[3] - extent[1];


            // Iteration order of serie matches the row order of result, so i pairs each term with
            // its coefficient.
            foreach (string kCoef in serie)
            {
                double op = Oper(kCoef, ((x - extent[0]) / seiX), ((y - extent[1]) / seiY));
                double coef = result[i + 1, 1].Realnumber;

                S = S + (coef * op);
                i = i + 1;
            }

            double[] interpolationValue = new double[1];
            interpolationValue[0] = S;

            return interpolationValue;
            }
        }
 
        
        /// <summary>
        /// Leave-one-out validation returning root mean square error and mean error, and recording
        /// each point's prediction and residual on its Kpoint.
        /// </summary>
        public override double[] CrossValidation()
        {
            double[] crossStatistics = new double[2];

            List<Kpoint> temp = new List<Kpoint>();

            double SumSquare = 0;
            double leaveError = 0;

            for (int index = 0; index < NumPoints; index++)
            {
                temp = new List<Kpoint>();

                for (int i = 0; i < NumPoints; i++)
                    if (i != index)
                        temp.Add(Kpoints[i]);
                // Refit without the held-out point; this overwrites result, which the Interpolate
                // call below reads. Order 0 fits nothing.
                if ((order >= 1) && (order <= 3))
                    result = GenerateMatrixCross(order, npoints - 1, temp);

                Kpoint kpoint = Kpoints[index];
                double[] inter = Interpolate(kpoint.X, kpoint.Y, false);

                // Residual is observed minus predicted, so a positive value means the surface
                // underestimates that point.
                kpoint.Zinte = inter[0];
                kpoint.SdtError = kpoint.Z - kpoint.Zinte;

                leaveError = leaveError + kpoint.SdtError;
                SumSquare = SumSquare + (kpoint.SdtError * kpoint.SdtError);
            }

            // Residuals 1 and -3 over 2 points give sqrt(10 / 2) ≈ 2.236 here and -1 as the mean
            // error below.
            crossStatistics[0] = Math.Sqrt(SumSquare / (npoints));
            crossStatistics[1] = leaveError / npoints;

            // Without this refit, result would keep the last fold, which omitted the final point.
            if ((order >= 1) && (order <= 3))
                GenerateMatrix(order, npoints, Kpoints);


            return crossStatistics;
        }
    }
}
