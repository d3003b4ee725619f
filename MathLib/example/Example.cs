using System;
using MathLib;

namespace Example
{
    static class Example
    {
        // Usage: a b operator, for example "2 9 r" prints 3.
        static void Main(string[] args)
        {
            double a = Convert.ToDouble(args[0]);
            double b = Convert.ToDouble(args[1]);
            Console.WriteLine(Operation.ChooseOperation(a, b, args[2][0]));
        }
    }
}
