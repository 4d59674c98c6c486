/*
 * Named functions that setting expressions can call. Every numeric argument and result is a
 * double, including counts and flags. The list overloads reduce or transform a List<double>, and
 * any also accepts string and bool lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Slicer.Engine.Settings.Parser
{
    public static class ExpressionFunctions
    {
        /// <summary>
        /// Math.Round uses banker's rounding by default, so round(2.5) is 2 and round(3.5) is 4.
        /// </summary>
        public static Double round(Double val)
        {
            return Math.Round(val);
        }

        public static Double round(Double val, Double decimals)
        {
            // The decimals argument is truncated to int, so round(1.2345, 2.9) gives 1.23.
            // Math.Round throws ArgumentOutOfRangeException when decimals falls outside 0 to 15.
            return Math.Round(val, (int)decimals);
        }

        public static double max(double val1, double val2)
        {
            return Math.Max(val1, val2);
        }

        public static double min(double val1, double val2)
        {
            return Math.Min(val1, val2);
        }

        public static double ceil(double val)
        {
            return Math.Ceiling(val);
        }

        public static double radians(double val)
        {
            // Converts degrees to radians, so 180 gives π and 90 gives π/2.
            return (val / 180.0) * Math.PI;
        }

        public static double tan(double val)
        {
            // tan, sin and cos take radians, so a value in degrees must pass through radians
            // first.
            return Math.Tan(val);
        }

        public static double sin(double val)
        {
            return Math.Sin(val);
        }

        public static double cos(double val)
        {
            return Math.Cos(val);
        }

        public static double sqrt(double val)
        {
            // A negative argument gives NaN rather than throwing.
            return Math.Sqrt(val);
        }

        public static double floor(double val)
        {
            return Math.Floor(val);
        }

		public static double @int(double val)
		{
			// Truncates toward zero, so -2.7 gives -2, whereas floor gives -3.
			return (int)val;
		}

        public static double abs(double val)
        {
            return Math.Abs(val);
        }

        public static double sign(double val)
        {
            // Returns -1, 0 or 1 as a double. A NaN argument makes Math.Sign throw
            // ArithmeticException.
            return Math.Sign(val);
        }

        /// <summary>
        /// 指定された関数をすべての項目に適応する。
        /// </summary>
        /// <param name="func">関数名</param>
        /// <param name="items">対象のリスト</param>
        /// <returns>適応された値のリスト</returns>
        public static List<double> map(String func, List<double> items)
        {
            // Only abs and sign are supported. Any other name throws NotImplementedException
            // naming the function.
            switch (func)
            {
                case "abs":
                    return items.Select(i => abs(i)).ToList();
                case "sign":
                    return items.Select(i => sign(i)).ToList();
            }
            throw new NotImplementedException("undefined function map: '" + func + "'");
        }

        /// <summary>
        /// 指定された数値の集団から、一番大きい値を返す
        /// </summary>
        /// <param name="items">対象のリスト</param>
        /// <returns>一番大きい値</returns>
        public static double max(List<double> items)
        {
            // An empty list throws InvalidOperationException, here and in min.
            return items.Max();
        }

        /// <summary>
        /// 指定された数値の集団から、一番小さい値を返す
        /// </summary>
        /// <param name="items">対象のリスト</param>
        /// <returns>一番小さい値</returns>
        public static double min(List<double> items)
        {
            return items.Min();
        }

        /// <summary>
        /// リストの項目の総和を返す。
        /// </summary>
        /// <param name="items">対象のリスト</param>
        /// <returns>総和</returns>
        public static double sum(List<double> items)
        {
            // An empty list sums to 0 rather than throwing.
            return items.Sum();
        }

        /// <summary>
        /// リストの項目から適当な値を返す
        /// </summary>
        /// <param name="items">対象のリスト</param>
        /// <returns>適当な値</returns>
        public static double any(List<double> items)
        {
            // Returns the first item without testing truth, so any on [false, true] returns false.
            // An empty list throws InvalidOperationException.
            return items.First();
        }

        /// <summary>
        /// リストの項目から適当な値を返す
        /// </summary>
        /// <param name="items">対象のリスト</param>
        /// <returns>適当な値</returns>
        public static string any(List<string> items)
        {
            return items.First();
        }

        /// <summary>
        /// リストの項目から適当な値を返す
        /// </summary>
        /// <param name="items">対象のリスト</param>
        /// <returns>適当な値</returns>
        public static bool any(List<bool> items)
        {
            return items.First();
        }
    }
}
