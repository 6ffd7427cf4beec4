/*
 * Scans [a, b] in steps of h, returning the midpoint of each step where the subclass's f changes
 * sign.
 */
using System;

namespace _1._6_2_
{
    public abstract class AbstractEquation
    {
        public abstract double f(double x);

        public double[] Solve(double a, double b, double h)
        {
            double[] roots = new double[0];
            for (double x0 = a; x0 <= b; x0 += h)
            {
                // A negative product means a sign change; an exact zero at a step edge gives zero
                // and is skipped.
                if (f(x0) * f(x0 + h) < 0)
                {
                    // Create a new array with 1 larger size as roots array
                    Array.Resize(ref roots, roots.Length + 1);
                    roots[roots.Length - 1] = (x0 + x0 + h) / 2;
                }
            }
            return roots;
        }
    }
}
