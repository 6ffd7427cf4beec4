/*
 * Supplies sine as the function, so the roots found lie near multiples of pi.
 */
using System;

namespace _1._6_2_
{
    public class MyEquation : AbstractEquation
    {
        public override double f(double x)
        {
            return Math.Sin(x);
        }
    }
}
