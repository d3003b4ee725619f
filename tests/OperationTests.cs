/*
 * Checks Operation.ChooseOperation against an expected result for each operator character, and
 * checks which exceptions it throws for a zero divisor and for first arguments an operator does
 * not accept.
 */
using System;
using MathLib;
using Xunit;

namespace Tests
{
    public class OperationTests
    {
        [Theory]
        [InlineData(2, 3, '+', 5)]
        [InlineData(2, 3, '-', -1)]
        [InlineData(2, 3, '*', 6)]
        [InlineData(3, 2, '/', 1.5)]
        [InlineData(2, 9, 'r', 3)]
        [InlineData(2, 3, '^', 8)]
        [InlineData(5, 0, '!', 120)]
        [InlineData(0, 0, '!', 1)]
        [InlineData(-3, 0, 'a', 3)]
        [InlineData(2, 3, '?', 0)]
        public void ComputesEachOperator(double a, double b, char op, double expected)
        {
            Assert.Equal(expected, Operation.ChooseOperation(a, b, op));
        }

        [Fact]
        public void ZeroDivisorThrows()
        {
            // Both signed zeros are tried, since -0.0 compares equal to 0.0 but is a distinct
            // double value.
            Assert.Throws<DivideByZeroException>(() => Operation.ChooseOperation(1, 0.0, '/'));
            Assert.Throws<DivideByZeroException>(() => Operation.ChooseOperation(1, -0.0, '/'));
        }

        /// <summary>
        /// The cases are a zero first argument with 'r', and a negative or non-integer first
        /// argument with '!'.
        /// </summary>
        [Theory]
        [InlineData(0, 9, 'r')]
        [InlineData(-1, 0, '!')]
        [InlineData(2.5, 0, '!')]
        public void OutOfRangeArgumentThrows(double a, double b, char op)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => Operation.ChooseOperation(a, b, op));
        }
    }
}
