/*
 * Prints the approximate sine roots between -50 and 50, found with step 0.00001, one per line.
 */
using System;

namespace _1._6_2_
{
    class Program
    {
        static void Main(string[] args)
        {
            MyEquation eq = new MyEquation();
            double[] roots = eq.Solve(-50, 50, 0.00001);
            foreach (double root in roots)
            {
                Console.WriteLine(root + " ");
            }
        }
    }
}
