/*
 * Wraps a grid of Numero values with 1-based indexing. It inverts by handing the values to Matrix
 * and multiplies by summing row-column products.
 */
using Statistics;

namespace Formulas
{
    /// <summary>
    /// An element of a Matriz.
    /// </summary>
    public struct Numero
    {
        public double Realnumber;

        public static Numero operator +(Numero a, double b)
        {
            return new Numero { Realnumber = a.Realnumber + b };
        }
    }

    /// <summary>
    /// A matrix addressed from 1: [1, 1] is its first element.
    /// </summary>
    public class Matriz
    {
        private readonly Numero[,] cells;

        public Matriz(int n)
            : this(n, n)
        {
        }

        public Matriz(int rows, int columns)
        {
            cells = new Numero[rows, columns];
        }

        /// <summary>
        /// m[1, 1] is cells[0, 0], and index 0 is out of range. The getter returns a copy of the
        /// struct, so an element is changed by assigning a whole Numero, e.g. m[i, j] = m[i, j] +
        /// 2.
        /// </summary>
        public Numero this[int row, int column]
        {
            get { return cells[row - 1, column - 1]; }
            set { cells[row - 1, column - 1] = value; }
        }

        public Matriz Inverse()
        {
            int n = cells.GetLength(0);
            double[,] values = new double[n, n];
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    values[i, j] = cells[i, j].Realnumber;
            // A singular matrix makes Invert throw InvalidOperationException, which passes through
            // here.
            double[,] inverse = Matrix.ToDoubleArray(Matrix.FromDoubleArray(values).Invert());
            Matriz result = new Matriz(n);
            for (int i = 0; i < n; i++)
                for (int j = 0; j < n; j++)
                    result.cells[i, j].Realnumber = inverse[i, j];
            return result;
        }

        public static Matriz operator *(Matriz a, Matriz b)
        {
            // The product has a's rows and b's columns, and its new cells start at 0, so the sums
            // can build up in place. For example, 2×3 times 3×4 gives 2×4.
            Matriz product = new Matriz(a.cells.GetLength(0), b.cells.GetLength(1));
            for (int i = 0; i < a.cells.GetLength(0); i++)
                for (int j = 0; j < b.cells.GetLength(1); j++)
                    for (int k = 0; k < a.cells.GetLength(1); k++)
                        product.cells[i, j].Realnumber += a.cells[i, k].Realnumber * b.cells[k, j].Realnumber;
            return product;
        }
    }
}
