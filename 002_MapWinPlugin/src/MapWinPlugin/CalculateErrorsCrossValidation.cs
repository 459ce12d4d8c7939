using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DotSpatial.Controls;
using DotSpatial.Data;

namespace MapWinPlugin
{
    /// <summary>
    /// Fills the Predicted, Error and StdError columns of each feature's data row from an
    /// interpolator, and fits a regression between two value columns.
    /// </summary>
    public class CalculateErrorsCrossValidation
    {
        private IFeatureSet data;
        private CheckDataInput check;

        public CalculateErrorsCrossValidation(IFeatureSet data, CheckDataInput check) {
            this.data = data;
            this.check = check;
        }

        /// <summary>
        /// Update the Predicted values, mean error, and Standard Error for geostatistical interpolation.
        /// </summary>
        /// <param name="predic">The interpolator.</param>
        /// <param name="trend">Trend 0 = None, Trend 1 = Global, and Trend 2 = Local.</param>
        /// <param name="transform">The transform string saying which, e.g., normal score, log tranformation was applied.</param>
        /// <returns>
        /// returns double set of arrays of measured, predicted, error and standard errors.
        /// </returns>
        public List<double[]> UpdatePredictedTable(IInterpolator predic, int trend, String transform)
        {
            List<double[]> sets = new List<double[]>();
            List<double> measured = new List<double>();
            List<double> predicted = new List<double>();
            List<double> errors = new List<double>();
            List<double> standerror = new List<double>();
            double[] ss;
            
            //update points
            foreach (Feature sp in data.Features)
            {
                // ss[0] is used as the predicted value and ss[1] as its standard error.
                ss = predic.Interpolate(sp.Coordinates[0].X, sp.Coordinates[0].Y, false);

                // double.Equals treats NaN as equal to NaN, so this check skips points where
                // either value could not be predicted. Skipped points keep their previous row
                // values and are left out of every returned array.
                if (!ss[0].Equals(double.NaN) && !ss[1].Equals(double.NaN))
                {
                    // With a global or local trend, the stored Trend value is added back to the
                    // interpolated value before any inverse transform.
                    if (trend != 0) { //global or local
                        if (transform == "None")
                        {
                            sp.DataRow["Predicted"] = ss[0]  + Convert.ToDouble(sp.DataRow["Trend"]);
                            sp.DataRow["Error"] = Convert.ToDouble(sp.DataRow["Predicted"]) - Convert.ToDouble(sp.DataRow["Measured"]);
                            sp.DataRow["StdError"] = ss[1];
                        }
                        else
                        {
                            sp.DataRow["Predicted"] = check.TransformInverse(transform, ss[0] + Convert.ToDouble(sp.DataRow["Trend"]));
                            // Predicted is back in measured units on the line above, so the error is
                            // taken against Measured with no further inverse transform.
                            sp.DataRow["Error"] = Convert.ToDouble(sp.DataRow["Predicted"]) - Convert.ToDouble(sp.DataRow["Measured"]);
                            sp.DataRow["StdError"] = check.TransformInverse(transform, ss[1]);
                        }
                    }
                    else //none trend
                    {
                        if (transform == "None")
                        {
                            sp.DataRow["Predicted"] = ss[0];
                            // Without a trend, the error is taken against the Used column, while
                            // the measured array below is still filled from Measured.
                            sp.DataRow["Error"] = Convert.ToDouble(sp.DataRow["Predicted"]) - Convert.ToDouble(sp.DataRow["Used"]);
                            sp.DataRow["StdError"] = ss[1];
                        }
                        else
                        {
                            sp.DataRow["Predicted"] = check.TransformInverse(transform, ss[0]);
                            sp.DataRow["Error"] = Convert.ToDouble(sp.DataRow["Predicted"]) - Convert.ToDouble(sp.DataRow["Measured"]);
                            sp.DataRow["StdError"] = check.TransformInverse(transform, ss[1]);
                        }
                    }

                    // The values are read back from the row, so the arrays hold the same values
                    // that were stored. All four arrays get one entry per kept point, so index i
                    // refers to the same feature in each of them.
                    predicted.Add(Convert.ToDouble(sp.DataRow["Predicted"]));
                    measured.Add(Convert.ToDouble(sp.DataRow["Measured"]));
                    errors.Add(Convert.ToDouble(sp.DataRow["Error"]));
                    standerror.Add(Convert.ToDouble(sp.DataRow["StdError"]));
                }
            }

            // The order of the arrays is fixed as measured, predicted, error and standard error,
            // and callers index into the list by position.
            sets.Add(measured.ToArray());
            sets.Add(predicted.ToArray());
            sets.Add(errors.ToArray());
            sets.Add(standerror.ToArray());

            return sets;
        }

        /// <summary>
        /// Update the Predicted values, mean error, for deterministic interpolation.
        /// </summary>
        /// <param name="predic">The interpolator.</param>
        /// <param name="trend">Trend 0 = None, Trend 1 = Global, and Trend 2 = Local.</param>
        /// <param name="transform">The transform string saying which, e.g., normal score, log tranformation was applied.</param>
        /// <returns>
        /// returns double set of arrays of measured, predicted, and error.
        /// </returns>
        public List<double[]> UpdatePredictedTableDeterministics(IInterpolator predic, int trend, String transform)
        {
            List<double[]> sets = new List<double[]>();
            List<double> measured = new List<double>();
            List<double> predicted = new List<double>();
            List<double> errors = new List<double>();

            double[] ss;

            //update points
            foreach (Feature sp in data.Features)
            {
                ss = predic.Interpolate(sp.Coordinates[0].X, sp.Coordinates[0].Y, false);

                // A point with no prediction is skipped: it keeps its previous row values and is
                // left out of the arrays, and the later features are still updated.
                if (ss[0].Equals(double.NaN))
                    continue;

                sp.DataRow["Predicted"] = ss[0];
                sp.DataRow["Error"] = Convert.ToDouble(sp.DataRow["Predicted"]) - Convert.ToDouble(sp.DataRow["Measured"]);

                predicted.Add(Convert.ToDouble(sp.DataRow["Predicted"]));
                measured.Add(Convert.ToDouble(sp.DataRow["Measured"]));
                errors.Add(Convert.ToDouble(sp.DataRow["Error"]));
            }

            sets.Add(measured.ToArray());
            sets.Add(predicted.ToArray());
            sets.Add(errors.ToArray());

            return sets;
        }

        /// <summary>
        /// Linear regression calculation.
        /// </summary>
        /// <param name="ValueColumnX">The X value column name.</param>
        /// <param name="ValueColumnY">The Y value column name.</param>
        /// <returns>returns double array with paraeters: slope, innercept, and correlation.</returns>
        public double[] CrossValidationRegression(string ValueColumnX, string ValueColumnY)
        {
            // slope, innercept, correlation
            double[] values = new double[3];

            //sum of all the predicted values
            Stat sum = new Stat(false);

            //sum of all the measured values
            Stat sumZ = new Stat(false);

            //sum of all the predicted values squared
            Stat sumX2 = new Stat(false);

            //sum of all the measured values squared
            Stat sumZ2 = new Stat(false);

            //sum of the multiplication of the measured and predicted values
            Stat sumXZ = new Stat(false);

            //total number of points in regression
            int count=0;

            double x, z;
            foreach (Feature sp in data.Features)
            {
                // A row whose X or Y value cannot be converted to double is skipped without
                // counting it. This includes DBNull values.
                try
                {
                    x = Convert.ToDouble(sp.DataRow[ValueColumnX]);

                    z = Convert.ToDouble(sp.DataRow[ValueColumnY]);

                    sum += new Stat(x);
                    sumZ += new Stat(z);
                    
                    sumX2 += new Stat(x * x);
                    sumZ2 += new Stat(z * z);

                    sumXZ += new Stat(x * z);

                    count++;
                }
                catch { }
            }


            // This is the least-squares slope, (nΣxz − ΣxΣz) / (nΣx² − (Σx)²). For x = 1, 2, 3 and
            // z = 2, 4, 6 it gives (84 − 72) / (42 − 36) = 2. If no rows convert, or all x values
            // are equal, the division has a zero denominator.
            values[0] = (count * sumXZ.value - (sum.value * sumZ.value)) / (count * sumX2.value - (sum.value * sum.value));
            // The intercept is mean(z) − slope·mean(x). In the example above this is 4 − 2·2 = 0.
            values[1] = sumZ.value / count - values[0] * (sum.value / count);
            // This is the Pearson correlation, which uses the same numerator as the slope. In the
            // example it equals 1.
            values[2] = (count * sumXZ.value - (sum.value * sumZ.value)) / Math.Sqrt((count * sumX2.value - (sum.value * sum.value)) * (count * sumZ2.value - (sumZ.value * sumZ.value)));
           
            return values;
        }
    }
}
