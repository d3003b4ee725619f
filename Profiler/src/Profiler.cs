/*
 * Reads numbers separated by whitespace from standard input and rejects fewer than two with exit
 * code 1. Otherwise it prints a value built entirely from Operation.ChooseOperation calls keyed by
 * operator characters. ReadNumbersFromInput supplies the list and GetArithmeticMean supplies the
 * mean. Main then adds up the '-' and '^' 2 results for each number, scales that sum by the
 * reciprocal of count minus one, and prints the 'r' result with 2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MathLib;

namespace Profiler
{
    static class Profiler
    {
        static void Main(string[] args)
        {

            List<double> numbers = ReadNumbersFromInput();

            int countOfNumbers = numbers.Count;
            // Two is the minimum because count minus one is a divisor below, and it would be zero
            // for a single number.
            if (countOfNumbers < 2)
            {
                Console.Error.WriteLine("At least two numbers are needed.");
                Environment.ExitCode = 1;
                return;
            }

            double arithmeticMean = GetArithmeticMean(numbers);

            double sum = 0;

            foreach (double number in numbers)
            {
                double difference = Operation.ChooseOperation(number, arithmeticMean, '-');
                sum += Operation.ChooseOperation(difference, 2d, '^');
            }

            // For five numbers this is 4.
            double degreesOfFreedom = Operation.ChooseOperation(countOfNumbers, 1, '-');

            double variance = Operation.ChooseOperation(Operation.ChooseOperation(1d, degreesOfFreedom, '/'), sum, '*');
            Console.WriteLine(Operation.ChooseOperation(2, variance, 'r'));
        }

        private static List<double> ReadNumbersFromInput()
        {
            StringBuilder charactersBuilder = new StringBuilder();
            List<double> numbers = new List<double>();

            while (true)
            {
                // Console.Read returns -1 at end of input, which is handled in the else branch so
                // the last token is not lost.
                int input = Console.Read();
                if (input == ' ' || input == '\n' || input == '\t')
                {
                    if (charactersBuilder.Length > 0)
                    {
                        numbers.Add(Convert.ToDouble(charactersBuilder.ToString()));
                        charactersBuilder.Clear();
                    }
                }
                else
                {
                    if (input == -1)
                    {
                        if (charactersBuilder.Length > 0)
                        {
                            // Flushes a final token that had no trailing separator.
                            numbers.Add(Convert.ToDouble(charactersBuilder.ToString()));
                        }
                        break;
                    }
                    charactersBuilder.Append((char)input);
                }
            }

            return numbers;
        }

        private static double GetArithmeticMean(List<double> numbers)
        {
            double sum = 0;
            foreach (double number in numbers)
            {
                sum = Operation.ChooseOperation(sum, number, '+');
            }

            // Multiplies the sum by 1 over the count. For 2, 4 and 6, that is 12 times 1/3.
            return Operation.ChooseOperation(Operation.ChooseOperation(1, numbers.Count, '/'), sum, '*');
        }
    }
}
