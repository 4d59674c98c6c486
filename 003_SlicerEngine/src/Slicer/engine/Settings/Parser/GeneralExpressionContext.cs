/*
 * Supplies setting values to ExpressionParser as constant expressions. Names are looked up first
 * in a per-extruder dictionary and then in the global Settings. Each lookup resolves the stored
 * ExpressionValue with the same parser, so evaluating one setting can evaluate others it refers
 * to. GetExtruderValues gathers one value per extruder into a typed list, choosing the list type
 * from GetSettingType.
 */
using Slicer.Engine.Settings.Config;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Slicer.Engine.Settings.Parser
{
    public class GeneralExpressionContext : IExpressionContext
    {
        public GeneralExpressionContext()
        {
            Settings = new ExpressionDictionary();
            Extruders = new Dictionary<int, ExpressionDictionary>();
        }

        public ExpressionDictionary Settings { get; private set; }
        public Dictionary<int, ExpressionDictionary> Extruders { get; private set; }

        /// <summary>
        /// Throws KeyNotFoundException if name is not a global setting, because settings that exist
        /// only in an extruder dictionary are not searched here.
        /// </summary>
        public Expression GetValue(ExpressionParser parser, string name)
        {
            var ev = this.Settings[name].GetValue(parser);
            return Expression.Constant(ev);
        }
        public Expression ResolveOrValue(ExpressionParser parser, Expression exp)
        {
            var name = exp.ConvertToString();
            var ev = this.Settings[name].GetValue(parser);
            return Expression.Constant(ev);
        }

        public Expression GetExtruderValue(ExpressionParser parser, Expression exp_id, Expression exp_name)
        {
            var id = exp_id.ConvertToInt();
            var name = exp_name.ConvertToString();
            return GetExtruderValue(parser, id, name);
        }

        /// <summary>
        /// Extruders[id] throws for an unknown id. A name the extruder does not override falls back
        /// to the global setting, so with extruders 0 and 1 where only 0 defines "x", the value for
        /// extruder 1 comes from Settings.
        /// </summary>
        Expression GetExtruderValue(ExpressionParser parser, int id, string name)
        {
            var extruderDict = this.Extruders[id];
            if (extruderDict.TryGetValue(name, out var nameValue))
            {
                var ev = nameValue.GetValue(parser);
                return Expression.Constant(ev);
            }
            return GetValue(parser, name);
        }

        public Expression GetExtruderValues(ExpressionParser parser, Expression exp_name)
        {
            var name = exp_name.ConvertToString();
            var config = GetSettingType(name);
            // The casts below unbox the resolved value. Settings of type int, extruder and
            // optional_extruder must therefore resolve to a boxed double, and the others to
            // exactly bool or string, or InvalidCastException is thrown. List order follows the
            // enumeration order of Extruders.
            switch (config)
            {
                case SettingType.@bool:
                    var lb = new List<bool>();
                    foreach (var eh in this.Extruders)
                    {
                        var ev = (bool)(GetExtruderValue(parser, eh.Key, name) as ConstantExpression).Value;
                        lb.Add(ev);
                    }
                    return Expression.Constant(lb);
                case SettingType.str:
                case SettingType.category:
                case SettingType.@enum:
                case SettingType.intArray:
                case SettingType.polygon:
                case SettingType.polygons:
                    var ls = new List<string>();
                    foreach (var eh in this.Extruders)
                    {
                        var ev = (string)(GetExtruderValue(parser, eh.Key, name) as ConstantExpression).Value;
                        ls.Add(ev);
                    }
                    return Expression.Constant(ls);
                case SettingType.@float:
                case SettingType.@int:
                case SettingType.extruder:
                case SettingType.optional_extruder:
                    var ld = new List<double>();
                    foreach (var eh in this.Extruders)
                    {
                        var ev = (double)(GetExtruderValue(parser, eh.Key, name) as ConstantExpression).Value;
                        ld.Add(ev);
                    }
                    return Expression.Constant(ld);
                default:
                    throw new KeyNotFoundException($"type = '{config}'");
            }
        }

        /// <summary>
        /// Global settings win. Otherwise the type comes from extruder 0, whose indexer throws
        /// KeyNotFoundException if it lacks the name. When there is no extruder 0, the method
        /// throws KeyNotFoundException itself.
        /// </summary>
        public SettingType GetSettingType(string name)
        {
            if (this.Settings.TryGetValue(name, out var value))
            {
                return value.Type;
            }
            if (this.Extruders.TryGetValue(0, out var v0))
            {
                return v0[name].Type;
            }
            throw new KeyNotFoundException(name);
        }

    }
}
