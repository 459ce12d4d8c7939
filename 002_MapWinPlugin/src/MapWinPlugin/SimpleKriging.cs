using System;
using System.Collections;
using System.Collections.Generic;
using DotSpatial.Data;
using DotSpatial.Controls;
using DotSpatial.Projections;
using DotSpatial.Topology;
using Statistics;

namespace MapWinPlugin
{
    /// <remarks>Clase creada para calcular el valor interpolado por medio del metodo
     /// SimpleKriging dependiendo del modelo Krigin que se le proporcione</remarks>
     
    public class SimpleKriging : AbstractInterpolator, IKriging
    {

        #region Atributos

        /// <remarks>Matriz de lags: cantidad de lag creadas en funcion de la distancia maxima</remarks>
        private double[,] mlags;
        /// <remarks>Modelo Krigin a aplicar</remarks>
        private IKrigingModel mmodel;
        /// <remarks>Vector de Gama</remarks>
        private double[] vectorG;
        /// <remarks>Matriz de pesos</remarks>
        private double[] weights;
        /// <remarks>Distancia Maxima</remarks>
        private double maux = 0;
        /// <remarks>Desviacion maxima</remarks>
        private double mauxV = 0;
        /// <remarks>Distancia del lag</remarks>
        private double lag = 0;

        #endregion

        #region Constructores

        /// <remarks>Constructor para el shapeLayer y el idField</remarks>
        public SimpleKriging(IFeatureSet shapeLayer, int idField)
            : base(shapeLayer, idField)
        {
            //Por defecto se coloca el método como simple kriging
            method = "Simple Kriging";

            //Se crea un modelo lineal por defecto
            ModelLineal vlineal = new ModelLineal();
            vlineal.C0 = 0.0;
            vlineal.C1 = 1.0;
            vlineal.Range = 1.0;
            mmodel = vlineal;
            CalculateDistances();
        }

        /// <remarks>Constructor para el shapeLayer, el idField y el modelo krigin a aplicar</remarks>
        public SimpleKriging(IFeatureSet shapeLayer, int idField, IKrigingModel model)
            : base(shapeLayer, idField)
        {
            method = "Simple Kriging";
            // With a null model mmodel stays unset, so KrigingModel must be assigned before
            // Interpolate or CalculateModelGraphic is called.
            if (model != null)
            {
                this.mmodel = model;
            }
            //Calculamos las distancias máximas y varianzas máximas
            CalculateDistances();
        }

        #endregion

        #region Propiedades

        /// <remarks>Se calcula la propiedad que devuelve el modelo krigin a aplicar</remarks>
        /// <value>mmodel es el modelo krigin a aplicar</value>
        public IKrigingModel KrigingModel
        {
            get { return mmodel; }
            set { mmodel = value; }
        }

        /// <remarks>Se devuelve la distancia máxima</remarks>
        public double MaxDistance
        {
            get { return maux; }
        }

        /// <remarks>Se devuelve la desviacion máxima</remarks>
        public double MaxVariance
        {
            get { return mauxV; }
        }

        /// <remarks>Se devuelve el valor del lag</remarks>
        public double ValueLag
        {
            get { return lag; }
            set { lag = value; }
        }

        #endregion

        #region Métodos

        /// <remarks>Método para calcular la distancias</remarks>
        /// <returns>Distancia(por medio de la raiz cuadrada de dos puntos distancia de pitagoras) entre dos puntos</returns>
        public double Mdistances(int i, int j)
        {
            // Planar Euclidean distance in the units of X and Y. Points (0,0) and (3,4) are 5
            // apart.
            return Math.Sqrt(((Kpoints[i].X - Kpoints[j].X) * (Kpoints[i].X - Kpoints[j].X)) + ((Kpoints[i].Y - Kpoints[j].Y) * (Kpoints[i].Y - Kpoints[j].Y)));
        }

        /// <remarks>Método para calcular la varainza</remarks>
        /// <returns>Variana Semiempirica(por medio de la formula) entre dos puntos experimentales </returns>
        public double MsemiVarEmp(int i, int j)
        {
            // This is half the squared difference of Z. For Z values 3 and 7 it gives 0.5*16 = 8.
            return 0.5 * ((Kpoints[i].Z - Kpoints[j].Z) * (Kpoints[i].Z - Kpoints[j].Z));
        }

        /// <remarks>Método para calcular la cantidad de lag, la distancia o valor de cada lag, con el valor y el nº de lag</remarks>
        public void CalculateLags(double lag, int nlag, out ArrayList gdist, out ArrayList gsemi)
        {
            // Row layout: 0 is the lower bound, 1 the upper bound, 2 the distance sum (later the
            // mean), 3 the semivariance sum (later the mean), and 4 the pair count.
            this.mlags = new double[nlag, 5];
            gdist = new ArrayList();
            gsemi = new ArrayList();
            double aux = 0;

            for (int i = 0; i < nlag; i++)
            {
                //Se llenan los intervalos de los lags
                this.mlags[i, 0] = aux;
                this.mlags[i, 1] = aux + lag;
                this.mlags[i, 2] = 0;
                this.mlags[i, 3] = 0;
                this.mlags[i, 4] = 0;
                //Incremento de la distancia lag en lag
                aux = aux + lag;
            }
            //Recorridod de los puntos contenidos en la matriz
            for (int i = 0; i < npoints; i++)
            {
                //Comienza el calculo en el valor i
                for (int j = i; j < npoints; j++)
                {
                    if (i != j)
                    {
                        double d = 0;
                        double g = 0;
                        d = this.Mdistances(i, j);
                        g = this.MsemiVarEmp(i, j);
                        for (int w = 0; w < nlag; w++)
                        {
                            // Each bin is half-open, [lower, upper). A pair exactly on a boundary
                            // falls in the next bin, and pairs at or beyond nlag*lag fall in no
                            // bin and are dropped. For example, with lag 10 and nlag 3 the bins
                            // are [0,10), [10,20) and [20,30), so a pair 30 apart is not counted.
                            if (d >= this.mlags[w, 0] && d < this.mlags[w, 1])
                            {
                                this.mlags[w, 2] += d;
                                this.mlags[w, 3] += g;
                                this.mlags[w, 4] += 1;
                            }
                        }
                    }
                }
            }
            for (int i = 0; i < nlag; i++)
            {
                // Only bins holding at least one pair are added to gdist and gsemi, so both lists
                // can be shorter than nlag but stay aligned by index. An empty bin instead gets
                // its midpoint in column 2; with lag 10, bin 2 gets 25.
                if (this.mlags[i, 4] > 0)
                {
                    this.mlags[i, 2] = this.mlags[i, 2] / this.mlags[i, 4];
                    this.mlags[i, 3] = this.mlags[i, 3] / this.mlags[i, 4];
                    gdist.Add(this.mlags[i, 2]);
                    gsemi.Add(this.mlags[i, 3]);
                }
                else this.mlags[i, 2] = this.mlags[i, 0] + (0.5 * lag);
            }
        }

        /// <remarks>Método para calcular el grafico del modelo experimental</remarks>
        public void CalculateModelGraphic(out ArrayList gdistF, out ArrayList gsemiT)
        {
            // This takes 30 samples from 0 up to 29/30 of maux, so maux itself is never sampled.
            // For maux 300, p is 10 and the distances run from 0 to 290. mmodel must already be
            // set.
            double p = maux / 30;
            gdistF = new ArrayList();
            gsemiT = new ArrayList();
            for (int i = 0; i < 30; i++)
            {
                gdistF.Add(p * i);
                gsemiT.Add(mmodel.GetValue(p * i));
            }
        }

        /// <remarks>Función que permite obtener una lista de distancias</remarks>
        public ArrayList Distances()
        {
            ArrayList dists = new ArrayList();
            //Recorrido de todos los puntos
            for (int i = 0; i < npoints; i++)
            {
                for (int j = i; j < npoints; j++)
                {
                    //Consideramos todos los valores menos la diagonal (igual a cero)
                    if (j != i)
                    {
                        dists.Add(Mdistances(i, j));
                    }
                }
            }
            return dists;
        }

        /// <remarks>Función que permite ordenar las varianzas en una lista</remarks>
        public ArrayList SemiVariances()
        {
            ArrayList semiVars = new ArrayList();
            
            //Recorrido de todos los puntos contenidos
            for (int i = 0; i < npoints; i++)
            {
                //Comienza el calculo en el valor i
                for (int j = i; j < npoints; j++)
                {
                    //Consideramos todos los valores menos la diagonal (igual a cero)
                    if (j != i)
                    {
                        semiVars.Add(MsemiVarEmp(i, j));
                    }
                }
            }
            return semiVars;
        } 

        /// <remarks>Función que permite interpolar según el método SimpleKriging</remarks>
        public override double[] Interpolate(double x, double y, bool include)
        {
            double[] res = new double[2];

            List<Kpoint> cpoints;

            //Se buscan los puntos disponibles alrededor de la posición
            Search.ListPointAvailables(out cpoints, x, y, include);
            
            // Result layout: element 0 is the prediction and element 1 the error. A single
            // neighbour returns its own value with a NaN error, and no neighbours returns NaN for
            // both.
            if (cpoints.Count == 1)
            {
                res[0] = cpoints[0].Z;
                res[1] = double.NaN;
                return res;
            }
            else if (cpoints.Count == 0)
            {
                res[0] = double.NaN;
                res[1] = double.NaN;
                return res;
            }

            // Número de puntos que pasarán a matriz
            int nPn = cpoints.Count;
            double zpred = 0;
            // Vector de valores para calcular los pesos
            vectorG = new double[nPn];
            // Vector de pesos
            weights = new double[nPn];
            // Matriz de Distancias
            double[,] mdistances = new double[nPn, nPn];
            // Matriz de Varianza
            double[,] msemiVarEmp = new double[nPn, nPn];
            // Matriz del modelo de Krigin calculado
            double[,] msemiVarTeo = new double[nPn, nPn];
            // Inversa de la matriz del modelo de Krigin calculado
            double[,] inva = new double[nPn, nPn];

            // Se rellenan las matrices de distancias y semivarianzas
            this.CalculateDistancesAround(ref cpoints, ref mdistances, ref msemiVarEmp);

            // Se calculan la matriz del modelo de Krigin y su inversa
            try
            {
                // Any exception from building or inverting the matrix returns a NaN pair instead
                // of propagating.
                this.GenerateMatrixProximity(nPn, ref msemiVarTeo, ref inva, ref mdistances);
            }
            catch
            {
                res[0] = double.NaN;
                res[1] = double.NaN;
                return res;
            }


            // vectorG holds the covariance, sill minus the model value, at the distance from the
            // target to each neighbour. The weights are the inverse covariance matrix times
            // vectorG; simple kriging puts no constraint on their sum.
            double sill = this.mmodel.C0 + this.mmodel.C1;
            for (int i = 0; i < nPn; i++)
                this.vectorG[i] = sill - this.mmodel.GetValue(Utils.GetDistance(x, y, cpoints[i]));

            for (int i = 0; i < nPn; i++)
            {
                weights[i] = 0;
                for (int j = 0; j < nPn; j++)
                {
                    weights[i] += inva[i, j] * vectorG[j];
                }
            }

            // The prediction is the known mean, taken as the mean of all samples, plus the
            // weighted sum of the neighbours' departures from it.
            double mean = 0;
            foreach (Kpoint p in Kpoints)
                mean += p.Z / npoints;
            zpred = mean;
            for (int i = 0; i < nPn; i++)
            {
                //Cálculo de la z mediante sumatorios por os pesos en las filas
                zpred += weights[i] * (cpoints[i].Z - mean);
            }

            double errorPred = 0;

            for (int i = 0; i < nPn; i++)
            {
                //Cálculo de la varianza mediante sumatorios
                errorPred += weights[i] * vectorG[i];
            }

            // The error is the square root of sill - sum(w_i*c_i). With sill 10, weights 0.5 and
            // 0.5 and covariances 8 and 6 the sum is 7, giving about 1.732. Rounding can leave a
            // variance of zero slightly negative.
            errorPred = Math.Sqrt(Math.Max(sill - errorPred, 0));

            res[0] = zpred;
            res[1] = errorPred;

            return res;
        }

        /// <remarks>Función que permite calcular las distancias y las varianzas</remarks>
        private void CalculateDistancesAround(ref List<Kpoint> cpoints, ref double[,] mdistances, ref double[,] msemiVarEmp)
        {
            for (int i = 0; i < cpoints.Count; i++)
            {
                for (int j = 0; j < cpoints.Count; j++)
                {
                    // Se rellena las matrices de distancia y semianrianza
                    mdistances[i, j] = Utils.GetDistance(cpoints[i], cpoints[j]);
                    msemiVarEmp[i, j] = Utils.GetSemivariance(cpoints[i], cpoints[j]);
                    // maux and mauxV only grow and are never reset, so calling Interpolate can
                    // raise MaxDistance and MaxVariance above the values set in the constructor.
                    if (mdistances[i, j] > maux)
                    {
                        maux = mdistances[i, j];
                    }
                    if (msemiVarEmp[i, j] > mauxV)
                    {
                        mauxV = msemiVarEmp[i, j];
                    }
                }
            }
        } 

        /// <remarks>Función que permite calcular las distancias y los valores de varianza máxima</remarks>
        private void CalculateDistances()
        {
            double d = 0, v = 0;
            //Recorre todos los puntos comprendidos
            for (int i = 0; i < npoints; i++)
            {
                // Both orders of every pair and the diagonal are visited. The diagonal gives 0 and
                // cannot raise a maximum, and with no points both maxima stay 0.
                for (int j = 0; j < npoints; j++)
                {
                    //Calcula las distancias y varianza
                    d = Mdistances(i, j);
                    v = MsemiVarEmp(i, j);
                    if (d > maux)
                    {
                        //Se actualiza la distancia máxima
                        maux = d;
                    }
                    if (v > mauxV)
                    {
                        //Se actualiza la varianza máxima
                        mauxV = v;
                    }
                }
            }
        }

        /// <remarks>Función que permite rellenar una matriz con los valores del modelo Krigin y su inversa</remarks>
        private void GenerateMatrixProximity(int nPn, ref double[,] msemiVarTeo, ref double[,] inva, ref double[,] mdistances)
        {
            //Recorremos la matriz....
            for (int i = 0; i < nPn; i++)
            {
                for (int j = 0; j < nPn; j++)
                {
                    //rellenamos con los valores del modelo Krigin calculado
                    msemiVarTeo[i, j] = mmodel.C0 + mmodel.C1 - mmodel.GetValue(mdistances[i, j]);
                    // Both matrices receive the same covariances, sill minus the model value. inva
                    // is then replaced by its inverse, while msemiVarTeo keeps the values before
                    // inversion.
                    inva[i, j] = msemiVarTeo[i, j];
                }
            }
            Matrix matriz = Matrix.FromDoubleArray(inva);
            matriz = matriz.Invert();
            inva = Matrix.ToDoubleArray(matriz);
        } 

        public override double[] CrossValidation()
        {
            // Vector que vamos a retornar con los valores de validación
            double[] val = new double[5];
            double sum1 = 0;
            double sum2 = 0;
            //Lista de puntos que se usarán para interpolar
            List<Kpoint> cpoints = new List<Kpoint>();
            //Vector de errores al cuadrado
            double seSum = 0;
            //Número de punots 
            int numPoints = 0;
            double sumWeight = 0;
            double sumStdError = 0;
            double sumStdW = 0;
            double sumStdW2 = 0;

            // Recorremos toda la fuente de datos validando cada punto
            for (int i = 0; i < NumPoints; i++)
            {
                cpoints = new List<Kpoint>();
                //Se toman todos los puntos menos el que se valida
                for (int k = 0; k < NumPoints; k++)
                {
                    if (k != i)
                    {
                        cpoints.Add(Kpoints[k]);
                    }
                }
                // Validamos el punto quitado
                Kpoint valPoint = Kpoints[i];
                // Each point is validated at its own coordinates, with include passed as false.
                double[] pValidate = this.Interpolate(valPoint.X, valPoint.Y, false);
                double winterpolate = pValidate[1];
                // double.Equals treats NaN as equal to NaN, unlike ==, so this test does catch NaN
                // results. Points whose error is zero are also skipped, because the standardized
                // terms below divide by Error.
                if (pValidate[0].Equals(double.NaN) == false && pValidate[1].Equals(double.NaN) == false)
                {
                    valPoint.Zinte = pValidate[0];
                    valPoint.Error = pValidate[1];
                    if (valPoint.Error != 0)
                    {
                        //Actualizar el punto clhkrigin con la validación del kriging
                        valPoint.SdtError = valPoint.Zinte - valPoint.Z;
                        sumWeight += valPoint.Error;
                        sumStdError += valPoint.SdtError;
                        sumStdW += valPoint.SdtError / valPoint.Error;
                        sumStdW2 += (valPoint.SdtError / valPoint.Error) * (valPoint.SdtError / valPoint.Error);
                        //Acumulación de los valores estimados
                        sum1 += valPoint.Zinte;
                        sum2 += valPoint.Zinte * valPoint.Zinte;
                        //Sumatorio de los errores en la validación
                        seSum += valPoint.SdtError * valPoint.SdtError;
                        numPoints += 1;
                    }
                }
            }

            if (numPoints > 0)
            {
                // Result layout: 0 is the root mean square residual, 1 the mean residual, 2 the
                // square root of the mean Error, 3 the mean standardized residual, and 4 the root
                // mean square standardized residual. With residuals 1 and -3, element 0 is sqrt(5)
                // ≈ 2.236 and element 1 is -1.
                val[0] = Math.Sqrt(seSum / numPoints);
                val[1] = sumStdError / numPoints;
                val[2] = Math.Sqrt(sumWeight / numPoints);
                val[3] = sumStdW / numPoints;
                val[4] = Math.Sqrt(sumStdW2 / numPoints);
                return val;
            }
            else
            {
                // Null is returned, not an array, when no point could be validated.
                return null;
            }
        }

        public IRaster SurfaceError(Extent inExtents, double cellSize, ProjectionInfo projection, double noDataValue, string outGridPath)
        {
            IRaster outRaster;

            CreateGridFromExtents(inExtents, cellSize, projection, noDataValue, outGridPath, out outRaster);

            int nRows = outRaster.NumRows;
            int nCols = outRaster.NumColumns;

            for (int i = 0; i < nRows; i++)
            {
                for (int j = 0; j < nCols; j++)
                {
                    Coordinate c = GetXYCell(outRaster, j, i);
                    // Cells receive element 1 of the result, the error, not the prediction. Cells
                    // that cannot be interpolated get NaN, not noDataValue.
                    double result = Interpolate(c.X, c.Y, true)[1];
                    outRaster.Value[i, j] = result;
                }               
            }

            // The raster is saved and closed before it is returned.
            outRaster.Save();
            outRaster.Close();

            return outRaster;
        }

        public IRaster SurfaceError(IRaster mask, Extent inExtents, double cellSize, ProjectionInfo projection, double noDataValue, string outGridPath)
        {
            IRaster outRaster;

            CreateGridFromExtents(inExtents, cellSize, projection, noDataValue, outGridPath, out outRaster);

            int nRows = outRaster.NumRows;
            int nCols = outRaster.NumColumns;

            for (int i = 0; i < nRows; i++)
            {
                for (int j = 0; j < nCols; j++)
                {

                    // The mask is read with the same row and column as the output grid, so it
                    // needs at least as many rows and columns. Only cells exactly equal to 1 are
                    // interpolated, and all others get noDataValue.
                    if (mask.Value[i, j] == 1)
                    {
                        Coordinate c = GetXYCell(outRaster, j, i);
                        double result = Interpolate(c.X, c.Y, true)[1];
                        outRaster.Value[i, j] = result;
                    }
                    else
                        outRaster.Value[i, j] = noDataValue;
                }
            }

            outRaster.Save();
            outRaster.Close();

            return outRaster;

        }

        public DataSourceInterpolators GetDataSource()
        {
            return this;
        }

        public void SetKrigingModel(IKrigingModel model)
        {
            KrigingModel = model;
        }

        #endregion
    }
}
