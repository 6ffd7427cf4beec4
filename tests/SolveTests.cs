/*
 * Checks two root finders and two console programs against known roots. Each expected root is the
 * midpoint of the step interval where the function changes sign. Program tests capture each entry
 * point's console output and compare every line with a multiple of pi.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    class Parabola : _1._6_1_.IMyEquation
    {
        public double f(double x)
        {
            return x * x - 2;
        }
    }

    class Line : _1._6_2_.AbstractEquation
    {
        public override double f(double x)
        {
            return x - 0.2;
        }
    }

    public class SolveTests
    {
        [Fact]
        public void EquationSolveGivesMidpointsOfSignChanges()
        {
            // Roots near ±1.414 fall in the steps [-1.5,-1] and [1,1.5], whose midpoints are
            // ±1.25.
            Assert.Equal(new[] { -1.25, 1.25 }, _1._6_1_.Equation.Solve(-3, 3, 0.5, new Parabola()));
        }

        [Fact]
        public void AbstractEquationSolveGivesMidpointOrNothingWithoutSignChange()
        {
            Line line = new Line();
            // Root 0.2 lies in step [0,0.5], giving 0.25; on [1,2] x-0.2 stays positive.
            Assert.Equal(new[] { 0.25 }, line.Solve(-1, 1, 0.5));
            Assert.Empty(line.Solve(1, 2, 0.5));
        }

        [Fact]
        public void Program161PrintsRootsOfCos()
        {
            // Cos roots (k+0.5)pi: 32 values, -15.5pi to 15.5pi.
            AssertPrintsRoots(typeof(_1._6_1_.Equation).Assembly, 32, -15.5);
        }

        [Fact]
        public void Program162PrintsRootsOfSin()
        {
            // Sin roots k pi: 31 values, -15pi to 15pi.
            AssertPrintsRoots(typeof(_1._6_2_.MyEquation).Assembly, 31, -15);
        }

        // Runs the program's entry point and checks it prints count roots, the i-th at (first + i) pi.
        static void AssertPrintsRoots(Assembly program, int count, double first)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // The finally block restores the console even if the entry point throws.
            Console.SetOut(output);
            try
            {
                program.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            // Dropping empty entries keeps a trailing newline out of the count.
            string[] lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(count, lines.Length);
            for (int i = 0; i < count; i++)
            {
                Assert.Equal((first + i) * Math.PI, double.Parse(lines[i]), 1e-5);
            }
        }
    }
}
