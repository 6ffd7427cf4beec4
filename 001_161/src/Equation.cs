/*
 * Approximates roots of a function supplied through IMyEquation by scanning steps of width h from
 * a toward b, keeping each step's midpoint where the function changes sign.
 */
using System;

namespace _1._6_1_
{
    public interface IMyEquation
    {
        double f(double x);
    }

    public class Equation
    {
        public static double[] Solve(double a, double b, double h, IMyEquation u)
        {
            double[] roots = new double[0];
            for (double i = a; i < b; i += h)
            {
                // Strict less-than skips a step whose edge lands exactly on a root.
                if (u.f(i) * u.f(i + h) < 0)
                {
                    Array.Resize(ref roots, roots.Length + 1);
                    roots[roots.Length - 1] = (i + i + h)/2;
                }
            }
            return roots;
        }

    }
    class ReliazeInterface : IMyEquation
    {
        public double f(double x)
        {
            return (Math.Cos(x));
        }
    }
}
