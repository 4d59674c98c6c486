/*
 * Loads an integer setting from a JSON token. Integer and float literals become value, and a
 * string becomes expression. Any other token type throws NotSupportedException.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Slicer.Engine.Settings.Values
{
    public class SettingValueInt
    {
        public int? value { get; set; }
        public string expression { get; set; }

        public void Load(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Integer:
                    this.value = token.Value<int>();
                    break;
                case JTokenType.Float:
                    // Read as float, then truncated toward zero, so 2.9 becomes 2 and -2.9 becomes
                    // -2.
                    this.value = (int)token.Value<float>();
                    break;
                case JTokenType.String:
                    this.expression = token.Value<string>();
                    break;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
