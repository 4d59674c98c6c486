using Slicer.Engine.Settings.Config;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Slicer.Engine.Settings.Parser
{
    /// <summary>
    /// Where an ExpressionParser looks up setting names and the extruders' values.
    /// </summary>
    public interface IExpressionContext
    {
        Dictionary<int, ExpressionDictionary> Extruders { get; }

        Expression GetValue(ExpressionParser parser, string name);
        Expression ResolveOrValue(ExpressionParser parser, Expression exp);
        Expression GetExtruderValue(ExpressionParser parser, Expression exp_id, Expression exp_name);
        Expression GetExtruderValues(ExpressionParser parser, Expression exp_name);
        SettingType GetSettingType(string name);
    }
}
