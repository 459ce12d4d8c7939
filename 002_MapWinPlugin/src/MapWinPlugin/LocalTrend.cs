/*
 * Fits a least-squares polynomial trend surface of order 1, 2 or 3 in scaled x and y coordinates
 * and evaluates it to interpolate values. Each fit builds the normal equations from a term list,
 * inverts the matrix and keeps the coefficient column in result, which Interpolate then reads.
 * Interpolate refits on the neighbours found by the base class's search for every query point, so
 * result holds whichever fit ran last. CrossValidation ends with a fit over all points. Order 0
 * skips fitting and yields a fixed mean value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotSpatial.Data;
using Formulas;

namespace MapWinPlugin
{
    class LocalTrend : AbstractInterpolator, IInterpolator
    {
        /// <summary>
        /// Polynomial order; 0 makes Interpolate return meanValue without any search or fit.
        /// </summary>
        private int order = 0;
        /// <summary>
        /// Term names from SerieCoef; its length is the size of the equation system and the number
        /// of coefficients Interpolate sums.
        /// </summary>
        private String[] serie = null;
        /// <summary>
        /// Coefficient column from the last GenerateMatrix call, indexed from 1 in term order.
        /// </summary>
        private Matriz result = null;
        /// <summary>
        /// Value returned by Interpolate when order is 0; the other constructor leaves it at 0.
        /// </summary>
        private double meanValue = 0;

        public LocalTrend(IFeatureSet shapeLayer, int idField, int order)
            : base(shapeLayer, idField)
        {
            this.method = "LocalTrend";
            this.order = order;

            if (order >= 1 || order <= 3)
            {
                this.serie = SerieCoef(order);
            }
        }

        public LocalTrend(IFeatureSet shapeLayer, int idField, int order, double meanValue)
            : base(shapeLayer, idField)
        {
            this.method = "LocalTrend";
            this.meanValue = meanValue;
            this.order = order;

            if (order >= 1 || order <= 3)
            {
                this.serie = SerieCoef(order);
            }
        }

        public ParameterInterpolator GetParameters()
        {
            // Index carries the polynomial order.
            return new ParameterInterpolator() { Index = order };
        }

        public void SetParameters(ParameterInterpolator parameters)
        {
            // A new order rebuilds the term list and refits on all npoints points, so result
            // matches the new order before the next Interpolate.
            this.order = parameters.Index;

            if (order >= 1 || order <= 3)
            {
                this.serie = SerieCoef(order);
                this.GenerateMatrix(this.order, this.npoints, this.Kpoints);
            }
        }

        /// <summary>
        /// Normal-matrix entry for one point: the product of terms col and row evaluated at the
        /// scaled coordinates. With order 2, col 3 ("x2") and row 1 ("x") at p 0.5, this gives 0.25
        /// times 0.5, which is 0.125.
        /// </summary>
        public double Seq(int numPoints, int order, int col, int row, double x, double y)
        {
            String seq1 = serie[col];
            String seq2 = serie[row];
            double value1 = Oper(seq1, x, y);
            double value2 = Oper(seq2, x, y);
            return value1 * value2;
        }

        /// <summary>
        /// Text form of the same product, such as "x2*y".
        /// </summary>
        public String SeqM(int numPoints, int order, int col, int row, double x, double y)
        {
            String seq1 = serie[col];
            String seq2 = serie[row];
            return seq1 + "*" + seq2;
        }

        /// <summary>
        /// Right-hand-side entry for one point: term col evaluated at the scaled coordinates, times
        /// the observed value z.
        /// </summary>
        public double Seq(int numPoints, int order, int col, int row, double x, double y, double z)
        {
            String seq1 = serie[col];
            double valueX = Oper(seq1, x, y);
            return valueX * z;
        }

        /// <summary>
        /// Maps a term name to its monomial, with val1 as x and val2 as y; any other name,
        /// including "0", yields 1, which makes "0" the constant term. Example: "x2y" at (2, 3)
        /// gives 2*2*3 = 12.
        /// </summary>
        public double Oper(String type, double val1, double val2)
        {
            switch (type)
            {
                case "x": return val1;
                case "y": return val2;
                case "xy": return val1 * val2;
                case "x2": return val1 * val1;
                case "y2": return val2 * val2;
                case "x2y": return val1 * val1 * val2;
                case "xy2": return val2 * val2 * val1;
                case "x3": return val1 * val1 * val1;
                case "y3": return val2 * val2 * val2;
                default: return 1;
            }
        }

        /// <summary>
        /// The list grows with order: 3 terms for order 1, 6 for order 2 and 10 for order 3. Any
        /// other order falls back to the order-1 list.
        /// </summary>
        public String[] SerieCoef(int order)
        {
            if (order == 1)
            {
                String[] result = new String[3];
                result[0] = "0";
                result[1] = "x";
                result[2] = "y";
                return result;
            }
            else if (order == 2)
            {
                String[] result = new String[6];
                result[0] = "0";
                result[1] = "x";
                result[2] = "y";
                result[3] = "x2";
                result[4] = "xy";
                result[5] = "y2";
                return result;
            }
            else if (order == 3)
            {
                String[] result = new String[10];
                result[0] = "0";
                result[1] = "x";
                result[2] = "y";
                result[3] = "x2";
                result[4] = "xy";
                result[5] = "y2";
                result[6] = "x3";
                result[7] = "x2y";
                result[8] = "xy2";
                result[9] = "y3";
                return result;
            }
            else
            {
                String[] result = new String[3];
                result[0] = "0";
                result[1] = "x";
                result[2] = "y";
                return result;
            }
        }

        /// <summary>
        /// Sums term products into X and term-times-z into Z over the first num rows of data, where
        /// columns 0, 1 and 2 are x, y and z. It then solves X·c = Z by inversion and stores c in
        /// result. Coordinates are scaled by the extent spans, so with extent[0] 100 and extent[2]
        /// 300 an x of 150 becomes p 0.25.
        /// </summary>
        public void GenerateMatrix(int order, int num, double[,] data)
        {
            int col = SerieCoef(order).Length;
            Matriz X = new Matriz(col);
            Matriz Z = new Matriz(col, 1);
            double maxValueX = extent[2] - extent[0];
            double maxValueY = extent[3] - extent[1];

            for (int k = 0; k < num; k++)
            {
                double p = (data[k, 0] - extent[0]) / maxValueX;
                double q = (data[k, 1] - extent[1]) / maxValueY;
                double vz = data[k, 2];

                for (int i = 0; i < col; i++)
                {
                    for (int j = 0; j < col; j++)
                    {
                        // Matriz indices start at 1, hence the +1 offsets.
                        X[(i + 1), (j + 1)] =
                            X[(i + 1), (j + 1)] + Seq(num, order, j, i, p, q);
                    }
                    Z[(i + 1), 1] = Z[(i + 1), 1] + Seq(num, order, i, 0, p, q, vz);
                }
            }
            // X is a sum of num rank-one products, so with fewer points than terms it is singular,
            // and the outcome then rests on Matriz.Inverse.
            Matriz xi = X.Inverse();

            result = xi * Z;
        }

        /// <summary>
        /// Same fit as the array overload, reading X, Y and Z from the first num Kpoints;
        /// Interpolate and CrossValidation use this form.
        /// </summary>
        public void GenerateMatrix(int order, int num, List<Kpoint> data)
        {
            int col = SerieCoef(order).Length;
            Matriz X = new Matriz(col);
            Matriz Z = new Matriz(col, 1);
            double maxValueX = extent[2] - extent[0];
            double maxValueY = extent[3] - extent[1];

            for (int k = 0; k < num; k++)
            {                
                double p = (data[k].X - extent[0]) / maxValueX;
                double q = (data[k].Y - extent[1]) / maxValueY;
                double vz = data[k].Z;                

                for (int i = 0; i < col; i++)
                {
                    for (int j = 0; j < col; j++)
                    {
                        X[(i + 1), (j + 1)] =
                            X[(i + 1), (j + 1)] + Seq(num, order, j, i, p, q);
                    }
                    Z[(i + 1), 1] = Z[(i + 1), 1] + Seq(num, order, i, 0, p, q, vz);
                }
            }
            Matriz xi = X.Inverse();

            result = xi * Z;
        }

        /// <summary>
        /// Same fit as GenerateMatrix, but it returns the coefficient column and leaves result
        /// unchanged.
        /// </summary>
        public Matriz GenerateMatrixCross(int order, int num, double[,] data)
        {
            int col = SerieCoef(order).Length;
            Matriz X = new Matriz(col);
            Matriz Z = new Matriz(col, 1);
            double maxValueX = extent[2] - extent[0];
            double maxValueY = extent[3] - extent[1];

            for (int k = 0; k < num; k++)
            {
                double p = (data[k, 0] - extent[0]) / maxValueX;
                double q = (data[k, 1] - extent[1]) / maxValueY;
                double vz = (data[k, 2]);

                for (int i = 0; i < col; i++)
                {
                    for (int j = 0; j < col; j++)
                    {
                        X[(i + 1), (j + 1)] =
                            X[(i + 1), (j + 1)] + Seq(num, order, j, i, p, q);
                    }
                    Z[(i + 1), 1] = Z[(i + 1), 1] + Seq(num, order, i, 0, p, q, vz);
                }
            }
            Matriz xi = X.Inverse();

            return xi * Z;
        }

        /// <summary>
        /// List-based counterpart of the returning fit; result is left untouched.
        /// </summary>
        public Matriz GenerateMatrixCross(int order, int num, List<Kpoint> data)
        {
            int col = SerieCoef(order).Length;
            Matriz X = new Matriz(col);
            Matriz Z = new Matriz(col, 1);
            double maxValueX = extent[2] - extent[0];
            double maxValueY = extent[3] - extent[1];

            for (int k = 0; k < num; k++)
            {
                double p = (data[k].X - extent[0]) / maxValueX;
                double q = (data[k].Y - extent[1]) / maxValueY;
                double vz = data[k].Z;

                for (int i = 0; i < col; i++)
                {
                    for (int j = 0; j < col; j++)
                    {
                        X[(i + 1), (j + 1)] =
                            X[(i + 1), (j + 1)] + Seq(num, order, j, i, p, q);
                    }
                    Z[(i + 1), 1] = Z[(i + 1), 1] + Seq(num, order, i, 0, p, q, vz);
                }
            }
            Matriz xi = X.Inverse();

            return xi * Z;
        }

        /// <summary>
        /// Returns a one-element array holding the surface value. When the search finds one point
        /// it returns a two-element array of that point's Z and NaN, and when it finds none it
        /// returns two NaN.
        /// </summary>
        public override double[] Interpolate(double x, double y, bool include)
        {
            if (this.order == 0)
            {
                double[] result1 = new double[1];
                result1[0] = this.meanValue;
                return result1;
            }

            // include is passed straight to the search; CrossValidation passes false.
            List<Kpoint> list;
            //This function updates the array of neighboors for interpolation
            this.Search.ListPointAvailables(out list, x, y, include);           

            if (list.Count == 1)
            {
                double[] result1 = new double[2];
                result1[0] = list[0].Z;
                result1[1] = Double.NaN;
                return result1;
            }
            if (list.Count == 0)
            {
                double[] result1 = new double[2];
                result1[0] = Double.NaN;
                result1[1] = Double.NaN;
                return result1;
            }

            // Refits on the neighbours only and overwrites result, so each query point gets its
            // own local surface.
            GenerateMatrix(order, list.Count(), list);

            double result = 0;
            int cont = 0;

            double maxValueX = extent[2] - extent[0];
            double maxValueY = extent[3] - extent[1];

            // Adds coefficient times term value over the term list, scaling x and y the same way
            // the fit did; for order 1 this is c1 + c2·p + c3·q.
            foreach (String seq in this.serie)
            {
                double p = (x - extent[0]) / maxValueX;
                double q = (y - extent[1]) / maxValueY;

                double val = Oper(seq, p, q);
                double powC = this.result[cont + 1, 1].Realnumber;
                result = result + powC * val;
                cont = cont + 1;
            }
            double[] res = new double[1];
            res[0] = result;

            return res;
        }

        /// <summary>
        /// Returns the root-mean-square error and then the mean error. Each point is interpolated
        /// with include false, and its prediction and residual Z − Zinte are stored on the Kpoint.
        /// Residuals 1 and −3 over two points give sqrt(10/2) ≈ 2.24 and −1. A point with no
        /// neighbours yields NaN, which carries into both sums.
        /// </summary>
        public override double[] CrossValidation()
        {
            double[] result = new double[2];
            double sumSquare = 0;
            double sumError = 0;

            for (int cont = 0; cont < this.NumPoints; cont++)
            {
                Kpoint point = Kpoints[cont];
                double[] res1= Interpolate(point.X, point.Y, false);
                point.Zinte = res1[0];
                point.SdtError = point.Z - point.Zinte;
                sumError = sumError + point.SdtError;
                sumSquare = sumSquare + point.SdtError * point.SdtError;
            }
            result[0] = Math.Sqrt(sumSquare / npoints);
            result[1] = sumError/npoints;
            // The loop left local fits in result, so this final fit over all points restores a
            // single surface.
            GenerateMatrix(order, npoints, Kpoints);
            return result;
        }
    }
}
