/*
 * Extension methods that turn an expression tree into a plain .NET value. A ConstantExpression is
 * unboxed directly. Any other expression is wrapped in a parameterless lambda, then compiled and
 * invoked, so both numeric conversions expect the tree to produce a double.
 */
using System;
using System.Linq.Expressions;

namespace Slicer.Engine.Settings.Parser
{
    public static class ConstExtension
    {
        public static int ConvertToInt(this Expression ex)
        {
            int ret = 0;
            if (ex is ConstantExpression)
            {
                var cent = ex as ConstantExpression;
                // Unboxing needs the exact boxed type, so a constant holding a boxed int throws
                // InvalidCastException. The cast to int then truncates toward zero: 2.9 gives 2
                // and -2.9 gives -2.
                ret = (int)(double)cent.Value;
            }
            else
            {
                // Compilation runs on every call. A body whose type is not double makes
                // Expression.Lambda throw ArgumentException.
                var f = Expression.Lambda<Func<double>>(ex);
                ret = (int)f.Compile().Invoke();
            }
            return ret;
        }

        public static double ConvertToDouble(this Expression ex)
        {
            double ret = 0;
            if (ex is ConstantExpression)
            {
                var cent = ex as ConstantExpression;
                ret = (double)cent.Value;
            }
            else
            {
                var f = Expression.Lambda<Func<double>>(ex);
                ret = f.Compile().Invoke();
            }
            return ret;
        }

        public static string ConvertToString(this Expression ex)
        {
            string ret = null;
            if (ex is ConstantExpression)
            {
                var cent = ex as ConstantExpression;
                // A constant holding a non-string throws InvalidCastException, and a null constant
                // returns null.
                ret = (string)cent.Value;
            }
            else
            {
                var f = Expression.Lambda<Func<string>>(ex);
                ret = f.Compile().Invoke();
            }
            return ret;
        }
    }
}
