using System;

namespace Statistics
{
    /// <summary>
    /// A square matrix of doubles that can be inverted.
    /// </summary>
    public class Matrix
    {
        private readonly double[,] values;

        private Matrix(double[,] values)
        {
            this.values = values;
        }

        public static Matrix FromDoubleArray(double[,] values)
        {
            return new Matrix((double[,])values.Clone());
        }

        public static double[,] ToDoubleArray(Matrix matrix)
        {
            return (double[,])matrix.values.Clone();
        }

        /// <summary>
        /// Gauss-Jordan elimination with partial pivoting; a singular matrix throws.
        /// </summary>
        public Matrix Invert()
        {
            int n = values.GetLength(0);
            double[,] a = (double[,])values.Clone();
            double[,] inverse = new double[n, n];
            // The largest absolute entry scales the singularity threshold, making the test
            // relative to the size of the values. With entries up to 1000, a pivot at or below
            // 1e-9 is rejected.
            double largest = 0;
            for (int i = 0; i < n; i++)
            {
                inverse[i, i] = 1;
                for (int j = 0; j < n; j++)
                    largest = Math.Max(largest, Math.Abs(a[i, j]));
            }

            for (int col = 0; col < n; col++)
            {
                int pivot = col;
                for (int row = col + 1; row < n; row++)
                    if (Math.Abs(a[row, col]) > Math.Abs(a[pivot, col]))
                        pivot = row;
                // Written as !(x > t) so that a NaN pivot also throws. An all-zero matrix throws
                // as well, since 0 > 0 is false.
                if (!(Math.Abs(a[pivot, col]) > 1e-12 * largest))
                    throw new InvalidOperationException("The matrix is singular.");
                // Rows of a and inverse are swapped together so the two stay in step.
                Swap(a, pivot, col);
                Swap(inverse, pivot, col);

                double diagonal = a[col, col];
                for (int j = 0; j < n; j++)
                {
                    a[col, j] /= diagonal;
                    inverse[col, j] /= diagonal;
                }
                // Every other row, above as well as below, is cleared in this column, so a ends as
                // the identity and inverse holds the result.
                for (int row = 0; row < n; row++)
                {
                    double factor = a[row, col];
                    if (row == col || factor == 0)
                        continue;
                    for (int j = 0; j < n; j++)
                    {
                        a[row, j] -= factor * a[col, j];
                        inverse[row, j] -= factor * inverse[col, j];
                    }
                }
            }
            return new Matrix(inverse);
        }

        private static void Swap(double[,] m, int r1, int r2)
        {
            for (int j = 0; j < m.GetLength(1); j++)
            {
                double t = m[r1, j];
                m[r1, j] = m[r2, j];
                m[r2, j] = t;
            }
        }
    }
}
