/*
 * Evaluates one arithmetic step selected by an operator character. ChooseOperation checks the
 * character against each supported symbol in turn and passes the operands to a private helper,
 * which returns a double or throws on input it rejects. The factorial and absolute-value
 * operations use only the first operand.
 */
using System;

namespace MathLib;
public static class Operation
{
    public static double ChooseOperation(double a, double b, char c)
    {
        if (c == '+')
        {
            return Addition(a, b);
        }
        else if (c == '-')
        {
            return Subtraction(a, b);
        }
        else if (c == '*')
        {
            return Multiplication(a, b);
        }
        else if (c == '/')
        {
            return Division(a, b);

        }
        else if (c == 'r')
        {
            return Root(a, b);
        }
        else if (c == '^')
        {
            return Power(a, b);
        }
        else if (c == '!')
        {
            return Factorial(a);
        }
        else if (c == 'a')
        {
            return Absolute(a);
        }
        // Any unrecognized operator character returns 0, so an unknown symbol looks the same as a
        // genuine zero result.
        return 0;
    }

    private static double Addition(double a, double b)
    {
        return a + b;
    }
    private static double Subtraction(double a, double b)
    {
        return a - b;
    }
    private static double Multiplication(double a, double b)
    {
        return a * b;
    }
    private static double Division(double a, double b)
    {
        if (b == 0)
        {
            throw new DivideByZeroException();
        }
        else
        {
            return a / b;
        }
    }
    private static double Root(double a, double b)
    {
        if (a == 0)
        {
            throw new ArgumentOutOfRangeException();

        }
        // Here a is the root degree and b the radicand: a=2, b=9 gives 9^(1/2) = 3.
        return Math.Pow(b, (1 / a));
    }
    private static double Power(double a, double b)
    {
        return Math.Pow(a, b);
    }
    private static double Factorial(double a)
    {
        if (a == 0)
        {
            return 1;
        }
        // Rejects fractional input such as 2.5, because a % 1 is then nonzero.
        if ((a % 1) != 0)
        {
            throw new ArgumentOutOfRangeException();
        }
        if (a < 0)
        {
            throw new ArgumentOutOfRangeException();
        }

        double result = 1;
        // Multiplies down to 2: for a=4, 4*3*2 = 24. Large inputs overflow the double to infinity.
        while (a > 1)
        {
            result *= a;
            a--;
        }
        return result;
    }

    private static double Absolute(double a)
    {
        if (a > 0)
        {
            return a;
        }
        // Zero and negative values are negated here, so -3 becomes 3.
        return -1 * a;

    }
}
