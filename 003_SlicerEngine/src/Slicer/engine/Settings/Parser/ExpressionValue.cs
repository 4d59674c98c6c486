/*
 * Holds one setting's default and type, plus either a fixed value or an expression. It resolves
 * the setting lazily through an IExpressionParser and caches the evaluated result. A parallel set
 * of members resolves which extruder, if any, the setting is limited to.
 */
using Slicer.Engine.Settings.Config;
using System;

namespace Slicer.Engine.Settings.Parser
{
    public class ExpressionValue
    {
        public ExpressionValue(object def, SettingType type)
        {
            Default = def;
            Type = type;
        }

        public object Default { get; private set; }
        public SettingType Type { get; private set; }


        public object Value { get; set; }

        public string Expression { get; set; }

        object ExpressionResult { get; set; }

        /// <summary>
        /// Precedence is an explicit Value, then the cached result, then an empty Expression
        /// returned as is, then the parser's evaluation, and otherwise Default. Once a result is
        /// cached, later calls with a different parser return that same result.
        /// </summary>
        public object GetValue(IExpressionParser parser)
        {
            if (Value != null)
                return Value;
            if (ExpressionResult != null)
                return ExpressionResult;
            if (Expression == string.Empty)
                return ExpressionResult = Expression;
            if (parser != null && !string.IsNullOrEmpty(Expression))
            {
                return ExpressionResult = parser.Evaluate(Expression);
            }
            return Default;
        }


        public bool LimitToExtruder { get; set; }
        public int? LimitToExtruderId { get; set; }
        public string LimitToExtruderExpression { get; set; }

        int? LimitToExtruderExpressionResult { get; set; }

        public int? GetLimitToExtruder(IExpressionParser parser)
        {
            if (!LimitToExtruder)
            {
                return default;
            }
            if (LimitToExtruderId != null)
                return LimitToExtruderId;
            if (LimitToExtruderExpressionResult != null)
                return LimitToExtruderExpressionResult;
            if (parser != null && !string.IsNullOrEmpty(LimitToExtruderExpression))
            {
                // The parser's result is unboxed as double and truncated, so 1.9 yields extruder
                // 1. Any other boxed type throws InvalidCastException.
                return LimitToExtruderExpressionResult = (int)(double)parser.Evaluate(LimitToExtruderExpression);
            }
            // This is reached when the setting is limited but has no id, no cached result and no
            // expression that can be evaluated, which includes the case where parser is null.
            throw new NotSupportedException(nameof(GetLimitToExtruder));
        }

        /// <summary>
        /// Cached results are copied as well, so the clone does not re-evaluate what the original
        /// already evaluated.
        /// </summary>
        public ExpressionValue Clone()
        {
            var expressionValue = new ExpressionValue(Default, Type)
            {
                Value = Value,
                Expression = Expression,
                ExpressionResult = ExpressionResult,

                LimitToExtruder = LimitToExtruder,
                LimitToExtruderId = LimitToExtruderId,
                LimitToExtruderExpression = LimitToExtruderExpression,
                LimitToExtruderExpressionResult = LimitToExtruderExpressionResult
            };
            return expressionValue;
        }
    }

}
