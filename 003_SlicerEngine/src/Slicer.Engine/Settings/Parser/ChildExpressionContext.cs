/*
 * Layers a local ExpressionDictionary over another IExpressionContext. Setting types and values
 * are looked up in the local dictionary first, and the base context answers only when the name is
 * absent there. Extruder queries skip the local layer and go straight to the base. A local hit is
 * evaluated at once with the parser and handed back as a constant expression. Because the base can
 * itself be a child context, a lookup walks outward through the chain until some level holds the
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Slicer.Engine.Settings.Parser
{
    public class ChildExpressionContext : IExpressionContext
    {
        public IExpressionContext BaseContext { get; private set; }
        public ExpressionDictionary Settings { get; private set; }

        /// <summary>
        /// Both arguments are required, and a null one throws ArgumentNullException.
        /// </summary>
        public ChildExpressionContext(IExpressionContext baseContext,ExpressionDictionary settings)
        {
            this.BaseContext = baseContext ?? throw new ArgumentNullException(nameof(baseContext));
            this.Settings = settings ?? throw new ArgumentNullException(nameof(settings));
        }

        /// <summary>
        /// The extruder table is never shadowed locally, so every child in a chain sees the same
        /// extruders as its root.
        /// </summary>
        public Dictionary<int, ExpressionDictionary> Extruders => this.BaseContext.Extruders;

        public Expression GetExtruderValue(ExpressionParser parser, Expression exp_id, Expression exp_name)
        {
            return this.BaseContext.GetExtruderValue(parser, exp_id, exp_name);
        }

        public Expression GetExtruderValues(ExpressionParser parser, Expression exp_name)
        {
            return this.BaseContext.GetExtruderValues(parser, exp_name);
        }

        public Config.SettingType GetSettingType(string name)
        {
            // A local entry hides any base entry of the same name, so a child can retype a
            // setting.
            if (this.Settings.Contains(name))
            {
                return this.Settings[name].Type;
            }
            return this.BaseContext.GetSettingType(name);
        }

        public Expression GetValue(ExpressionParser parser, string name)
        {
            if (this.Settings.Contains(name))
            {
                // The value is computed now and frozen into a constant, so the returned expression
                // does not re-read the setting when it runs later.
                var val = this.Settings[name].GetValue(parser);
                return Expression.Constant(val);
            }
            return this.BaseContext.GetValue(parser, name);
        }

        public Expression ResolveOrValue(ExpressionParser parser, Expression exp)
        {
            // The expression is evaluated to a string and treated as a setting name. A constant
            // that is not a string makes the cast inside ConvertToString throw. A name not found
            // locally passes the original expression, not the string, to the base.
            var str = exp.ConvertToString();
            if (this.Settings.Contains(str))
            {
                var val = this.Settings[str].GetValue(parser);
                return Expression.Constant(val);
            }
            return this.BaseContext.ResolveOrValue(parser, exp);
        }
    }
}
