/*
 * Fits a least-squares polynomial of degree m to the points given to the constructor and returns
 * one fitted point per input. Approximate rescales every input X in place and builds the normal
 * equations. It solves them by elimination and back substitution into the coefficient array b. F
 * then evaluates that polynomial, and each output point takes its X from the input's Date.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Common.Approximation
{
    public class ApproximationTrend
    {
        /// <summary>
        /// Set from the first and last list entries, so the input is expected to be ordered by X;
        /// an empty list throws on index 0.
        /// </summary>
        private double xMinVal, xMaxVal;
        private ArrayList approximationPoints = new ArrayList();
        private List<ApproximationPoint> approximatedPoints = new List<ApproximationPoint>();

        public ApproximationTrend(ArrayList approximationPoints)
        { this.approximationPoints = approximationPoints; }

        public List<ApproximationPoint> Approximate(int m)
        {
            double c = 0; //проміжна змінна 

            double[,] a = new double[m + 1, m + 1];
            double[] b = new double[m + 1];

            xMinVal = ((ApproximationPoint)approximationPoints[0]).X;
            xMaxVal = ((ApproximationPoint)approximationPoints[approximationPoints.Count - 1]).X;

            // Maps X into (0, 1]: with xMin 0 and xMax 9.9, x 0 becomes 0.1/10 = 0.01 and x 9.9
            // becomes 1. The input objects are changed, so a second call rescales values that are
            // already scaled.
            foreach (ApproximationPoint point in approximationPoints)
            {
                double newPoint = (0.1 + point.X - xMinVal) / (0.1 + xMaxVal - xMinVal);
                point.X = newPoint;
            }

            // a[i,k] is the sum of x^(i+k) and b[i] the sum of y·x^i; these are the normal
            // equations whose solution b[0..m] holds the coefficients from the constant term
            // upward.
            for (int i = 0; i < m + 1; i++)
            {
                for (int k = 0; k < m + 1; k++)
                {
                    c = 0;
                    for (int j = 0; j < approximationPoints.Count; j++)
                    {
                        c += Math.Pow(((ApproximationPoint)approximationPoints[j]).X, i + k);
                    }
                    a[i, k] = c;
                }
            }

            for (int i = 0; i < m + 1; i++)
            {
                c = 0;
                for (int j = 0; j < approximationPoints.Count; j++)
                {
                    c += ((ApproximationPoint)approximationPoints[j]).Y * Math.Pow(((ApproximationPoint)approximationPoints[j]).X, i);
                }
                b[i] = c;
            }

            for (int i = 0; i <= m - 1; i++)
            {
                double temp = Math.Abs(a[i, i]);
                int temp2 = i;
                for (int j = i; j < m + 1; j++)
                {
                    if (a[j, i] > temp)
                    {
                        temp = Math.Abs(a[j, i]);
                        temp2 = i;
                    }
                }
                if (i != temp2)
                {
                    double temp3 = b[temp2];
                    b[temp2] = b[i];
                    b[i] = temp3;
                    for (int j = i; j < m + 1; j++)
                    {
                        temp3 = a[temp2, j];
                        a[temp2, j] = a[i, j];
                        a[i, j] = temp3;
                    }
                }
                // Subtracts multiples of row i to zero column i below the diagonal, applying the
                // same step to b.
                for (int j = i + 1; j <= m; j++)
                {
                    double t = a[j, i] / a[i, i];
                    b[j] = b[j] - t * b[i];
                    for (int k = i; k <= m; k++)
                    {
                        a[j, k] = a[j, k] - t * a[i, k];
                    }
                }
            }
            b[m] = b[m] / a[m, m];

            // Back substitution from the last row upward, overwriting b with the coefficients.
            for (int i = 1; i < m + 1; i++)
            {
                c = 0;
                for (int j = 0; j <= i - 1; j++)
                {
                    c += a[m - i, m - j] * b[m - j];
                }
                b[m - i] = (b[m - i] - c) / a[m - i, m - i];
            }

            // The result list is a field, so each call appends to the points already added.
            foreach (ApproximationPoint point in approximationPoints)
            {
                approximatedPoints.Add(new ApproximationPoint(point.Date, F(b, m, point.X)));
            }

            return approximatedPoints;
        }

        /// <summary>
        /// Evaluates the polynomial by Horner's rule: for m = 2, e = f2·x, then (f2·x + f1)·x, then
        /// + f0.
        /// </summary>
        private double F(double[] f, int m, double x)
        {
            double e = (f[m] * x);
            for (int j = 1; j < m; j++)
            {
                e = (e + f[m - j]) * x;
            }
            e = e + f[0];
            return e;
        }
    }
}
