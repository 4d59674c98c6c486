using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Slicer.Engine.Settings.Config;
using Slicer.Engine.Settings.Parser;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Slicer.Engine.Settings.Combined
{
    /// <summary>
    /// A setting definition together with what overrides it: a parent definition's overrides, profiles and user values.
    /// A fixed value wins over a formula, a formula over the default value.
    /// </summary>
    public class CombinedConfig
    {
        public CombinedConfig(SettingConfig setting)
        {
            Setting = setting ?? throw new ArgumentNullException(nameof(setting));
            DefaultValue = setting.default_value;
            Expression = setting.value;
        }

        public SettingConfig Setting { get; private set; }

        JToken DefaultValue { get; set; }
        string Expression { get; set; }
        string Value { get; set; }

        /// <summary>Applies an entry of a child definition's "overrides"</summary>
        public void Override(SettingConfig ov)
        {
            if (ov.default_value != null)
            {
                DefaultValue = ov.default_value;
            }
            if (ov.value != null)
            {
                OverrideExpression(ov.value);
            }
        }

        public void OverrideValue(string value)
        {
            Value = value;
            Expression = null;
        }

        public void OverrideExpression(string expression)
        {
            Expression = expression;
            Value = null;
        }

        public CombinedConfig Clone()
        {
            return (CombinedConfig)MemberwiseClone();
        }

        public ExpressionValue GetExpressionValue()
        {
            var type = Setting.type;
            var ev = new ExpressionValue(ToValue(DefaultValue, type), type)
            {
                Expression = Expression,
            };
            if (Value != null)
            {
                ev.Value = ToValue(new JValue(Value), type);
            }
            if (Setting.limit_to_extruder != null)
            {
                ev.LimitToExtruder = true;
                if (int.TryParse(Setting.limit_to_extruder, NumberStyles.Integer, CultureInfo.InvariantCulture, out var id))
                {
                    ev.LimitToExtruderId = id;
                }
                else
                {
                    ev.LimitToExtruderExpression = Setting.limit_to_extruder;
                }
            }
            return ev;
        }

        /// <summary>
        /// The value of a JSON default or a profile string in the form the parser works with:
        /// double for numbers and extruders, bool, string (also intArray), lists of floats for polygons.
        /// </summary>
        static object ToValue(JToken token, SettingType type)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                return null;
            }
            var str = token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
            switch (type)
            {
                case SettingType.@int:
                case SettingType.@float:
                case SettingType.extruder:
                case SettingType.optional_extruder:
                    return double.Parse(str.Trim().Trim('\''), NumberStyles.Float, CultureInfo.InvariantCulture);
                case SettingType.@bool:
                    return token.Type == JTokenType.Boolean ? (bool)token : bool.Parse(str.Trim());
                case SettingType.polygon:
                    return JsonConvert.DeserializeObject<List<List<float>>>(str);
                case SettingType.polygons:
                    return JsonConvert.DeserializeObject<List<List<List<float>>>>(str);
                default:
                    return str;
            }
        }
    }
}
