/*
 * Prints each approximate root of cosine found by scanning from -50 toward 50 in steps of 0.00001.
 */
using System;

namespace _1._6_1_
{
    class Program
    {
        static void Main(string[] args)
        {
            double[] Roots = Equation.Solve(-50, 50, 0.00001, new ReliazeInterface());
            foreach (double root in Roots) Console.WriteLine(root + " ");
        }
    }
}
