using System;

namespace _1._6_2_
{
    class Program
    {
        static void Main(string[] args)
        {
            MyEquation eq = new MyEquation();
            double[] roots = eq.Solve(-50, 50, 0.00001);
            // The int loop variable truncates each double root toward zero, so 3.141595 prints as
            // 3.
            foreach (int root in roots)
            {
                Console.WriteLine(root + " ");
            }
        }
    }
}
