/*
 * Evaluates slicer setting expressions into string results in two stages: request-level settings,
 * then per-mesh settings. EvaluateRequestSettings applies request overrides to clones of the
 * general and per-extruder configs and evaluates every general key through one parser. It then
 * evaluates every extruder key through a child context layered on the general one, and records
 * limit-to-extruder indices. EvaluateMeshSettings must run afterwards with the returned parser and
 * EvaluateContainer. It evaluates mesh settings over those results and keeps only values that
 * differ from the parent. EvaluateValue turns each evaluated value into its stored string form
 * according to the setting type.
 */
using Slicer.Engine.Settings.Combined;
using Slicer.Engine.Settings.Parser;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Slicer.Engine.Settings.Parser
{
    public static class ExpressionParserExtensions
    {
        /// <summary>
        /// Converts each CombinedConfig into its expression value under the same key; a key already
        /// present in the dictionary is overwritten.
        /// </summary>
        private static void Fill(this ExpressionDictionary dictionary, Dictionary<string, CombinedConfig> config)
        {
            foreach (var d in config)
            {
                dictionary[d.Key] = d.Value.GetExpressionValue();
            }
        }

        private static Dictionary<string, CombinedConfig> Clone(Dictionary<string, CombinedConfig> items)
        {
            var result = new Dictionary<string, CombinedConfig>();
            foreach (var item in items)
            {
                var clone = item.Value.Clone();
                result[item.Key] = clone;
            }
            return result;
        }

        /// <summary>
        /// Clones every mesh setting. Where the evaluated container has a value for this extruder
        /// and key, that value replaces the clone's own, so mesh evaluation starts from the already
        /// evaluated parent result.
        /// </summary>
        private static Dictionary<string, CombinedConfig> CloneOverrideParent(int extruder_nr, Dictionary<string, CombinedConfig> items, EvaluateContainer overrides)
        {
            var result = new Dictionary<string, CombinedConfig>();
            foreach (var item in items)
            {
                var clone = item.Value.Clone();
                result[item.Key] = clone;
                if (overrides.TryGetOverrideValue(extruder_nr, item.Key, out var o))
                {
                    clone.OverrideValue(o);
                }
            }
            return result;
        }

        /// <summary>
        /// Null overrides are a no-op. Every override key must already exist in the config, or an
        /// exception is thrown. A value starting with "=" becomes an expression with the "="
        /// stripped, e.g. "=x * 2" gives expression "x * 2"; any other value is set as a literal.
        /// </summary>
        private static void OverrideLocalConstants(Dictionary<string, CombinedConfig> general, Dictionary<string, string> overrides)
        {
            if (overrides == null)
            {
                return;
            }
            foreach (var item in overrides)
            {
                if (!general.ContainsKey(item.Key))
                {
                    throw new Exception("Wrong Config placement");
                }
                var val = general[item.Key];
                var newValue = item.Value;
                if (item.Value.StartsWith("="))
                {
                    val.OverrideExpression(newValue.Substring(1));
                }
                else
                {
                    val.OverrideValue(newValue);
                }
            }
        }

        /// <summary>
        /// A null dictionary returns defValue and a missing key throws. A present but non-integer
        /// value such as "abc" also falls through to defValue.
        /// </summary>
        public static int GetMeshExtruderNumber(this Dictionary<string, string> overrides, int defValue)
        {
            if (overrides == null) return defValue;
            if (overrides.TryGetValue("extruder_nr", out var val))
            {
                if (int.TryParse(val, out var extruderNumber))
                {
                    return extruderNumber;
                }
            }
            else
            {
                throw new ApplicationException("Not Defined 'extruder_nr' for mesh");
            }
            return defValue;
        }

        /// <summary>
        /// Returns the mesh parser and only those mesh results that differ from the parent result
        /// for the mesh's extruder.
        /// </summary>
        public static Tuple<ExpressionParser, Dictionary<string, string>> EvaluateMeshSettings(this ExpressionParser baseParser, EvaluateContainer evaluatedGeneral, SettingContext settingContext, Dictionary<string, string> overrides)
        {
            var extruderNumber = GetMeshExtruderNumber(overrides, 0);

            var settings_copy = CloneOverrideParent(extruderNumber, settingContext.Mesh, evaluatedGeneral);
            OverrideLocalConstants(settings_copy, overrides);

            var local_dict = new ExpressionDictionary();
            local_dict.Fill(settings_copy);

            var local_context = new ChildExpressionContext(baseParser.Context, local_dict);
            var localParser = new ExpressionParser(local_context);
            var localRes = new Dictionary<string, string>();
            foreach (var key in local_dict.Keys)
            {
                // EvaluateValue writes into localRes before the checks below, so extruder_nr
                // always stays in the result and other keys are removed afterwards.
                var value = localParser.EvaluateValue(local_dict, localRes, key);
                if (key == "extruder_nr")
                {
                    continue;
                }
                if (evaluatedGeneral.TryGetValue(extruderNumber, key, out var v))
                {
                    // Equality also covers a mesh string that is the parent value wrapped in
                    // single quotes: parent abc and mesh 'abc' count as equal, so the key is
                    // dropped.
                    if (v.Equals(value) || value.Equals($"'{v}'"))
                    {
                        localRes.Remove(key);
                    }
                }
            }
            return new Tuple<ExpressionParser, Dictionary<string, string>>(localParser, localRes);
        }

        public static Tuple<Dictionary<int, ExpressionParser>, EvaluateResult, EvaluateContainer> EvaluateRequestSettings(this SettingContext settingContext, Dictionary<string, string> generalOverrides, Dictionary<int, Dictionary<string, string>> extrudersOverrides)
        {
            var settings_copy = Clone(settingContext.General);
            OverrideLocalConstants(settings_copy, generalOverrides);

            var global_dict = new GeneralExpressionContext();
            global_dict.Settings.Fill(settings_copy);

            foreach (var item in settingContext.Extruders)
            {
                Dictionary<string, string> overrides = null;
                // When extrudersOverrides is null or lacks this extruder, overrides stays null and
                // OverrideLocalConstants leaves the clone unchanged.
                extrudersOverrides?.TryGetValue(item.Key, out overrides);
                var item_settings_copy = Clone(item.Value);
                OverrideLocalConstants(item_settings_copy, overrides);

                var local_dict = new ExpressionDictionary();
                local_dict.Fill(item_settings_copy);

                global_dict.Extruders.Add(item.Key, local_dict);
            }

            var globalParser = new ExpressionParser(global_dict);
            var evaluateContainer = new EvaluateResult();

            // General keys are evaluated first, and their results land in
            // evaluateContainer.General.
            foreach (var key in global_dict.Settings.Keys)
            {
                globalParser.EvaluateValue(global_dict.Settings, evaluateContainer.General, key);
            }

            var extruderParsers = new Dictionary<int, ExpressionParser>();
            // Each extruder context chains to global_dict, so extruder expressions can also
            // resolve general settings. The parser is kept per extruder number for the caller.
            foreach (var extruder in global_dict.Extruders)
            {
                var context = new ChildExpressionContext(global_dict, extruder.Value);
                var parser = extruderParsers[extruder.Key] = new ExpressionParser(context);

                var res = new Dictionary<string, string>();
                evaluateContainer.Extruders.Add(extruder.Key, res);
                foreach (var key in context.Settings.Keys)
                {
                    parser.EvaluateValue(extruder.Value, res, key);
                }
            }
            foreach (var key in global_dict.Settings.Keys)
            {
                var nameValue = global_dict.Settings[key];
                // GetLimitToExtruder yields a nullable int. A null result compares false and is
                // skipped, and so is a negative one such as -1; only indices of 0 or more are
                // recorded.
                var limitToExtruderValue = nameValue.GetLimitToExtruder(globalParser);
                if (limitToExtruderValue >= 0)
                {
                    evaluateContainer.LimitToExtruder[key] = limitToExtruderValue.Value;
                }
            }
            // The third element wraps the results together with the original overrides;
            // EvaluateMeshSettings reads parent values from it.
            return new Tuple<Dictionary<int, ExpressionParser>, EvaluateResult, EvaluateContainer>(extruderParsers, evaluateContainer, new EvaluateContainer(evaluateContainer, generalOverrides, extrudersOverrides));
        }

        /// <summary>
        /// Gets the setting's value through the parser, stores its string form in res under key and
        /// returns it. An unsupported type throws before anything is written.
        /// </summary>
        static string EvaluateValue(this ExpressionParser parser, ExpressionDictionary dict, Dictionary<string, string> res, string key)
        {
            var nv = dict[key];
            var value = nv.GetValue(parser);
            string str;
            switch (nv.Type)
            {
                case Config.SettingType.intArray:
                case Config.SettingType.str:
                case Config.SettingType.@enum:
                case Config.SettingType.category:
                    str = (string)value;
                    res[key] = str;
                    break;
                case Config.SettingType.polygon:
                    {
                        var polygon = (List<List<float>>)value;
                        var separator = ", ";
                        // Each inner list is bracketed and its numbers are written with the
                        // invariant culture, so a polygon {{1.5, 2}} becomes "[[1.5, 2]]" whatever
                        // the machine's locale.
                        res[key] = str = "[" + string.Join(separator, polygon.Select(i => "[" + string.Join(separator, i.Select(j => string.Join(separator, j.ToString(CultureInfo.InvariantCulture)))) + "]")) + "]";
                    }
                    break;
                case Config.SettingType.polygons:
                    {
                        var plists = (List<List<List<float>>>)value;
                        var separator = ", ";
                        // Adds one more level of brackets than the polygon case: {{{1, 2}}}
                        // becomes "[[[1, 2]]]".
                        res[key] = str = "[" + string.Join(separator, plists.Select(i => "[" + string.Join(separator, i.Select(j => "[" + string.Join(separator, j.Select(k => k.ToString(CultureInfo.InvariantCulture))) + "]")) + "]")) + "]";
                    }
                    break;
                case Config.SettingType.@int:
                case Config.SettingType.extruder:
                case Config.SettingType.optional_extruder:
                    {
                        // Integer-like types arrive as a boxed double and are truncated toward
                        // zero, e.g. 3.7 becomes "3" and -1.5 becomes "-1".
                        var num = (int)(double)value;
                        res[key] = str = num.ToString();
                    }
                    break;
                case Config.SettingType.@float:
                    {
                        var num = (double)value;
                        res[key] = str = num.ToString(CultureInfo.InvariantCulture);
                    }
                    break;
                case Config.SettingType.@bool:
                    var b = (bool)value;
                    // Booleans are stored capitalised as "True" or "False".
                    res[key] = str = b ? "True" : "False";
                    break;
                default:
                    throw new NotSupportedException($"type = '{nv.Type}'");
            }
            return str;
        }
    }
}
