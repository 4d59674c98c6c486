/*
 * Loads a boolean setting from a JSON token. A literal true or false goes into value, and a string
 * goes into expression as a formula. Any other token type throws NotSupportedException. Load only
 * sets one field, so calling it twice can leave both value and expression set.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Slicer.Engine.Settings.Values
{
    /// <summary>
    /// bool型のパラメータ値の格納クラス
    /// </summary>
    public class SettingValueBool
    {
        /// <summary>指定された値</summary>
        public bool? value { get; set; }
        /// <summary>計算式</summary>
        public string expression { get; set; }

        /// <summary>
        /// JSONのtokenからパラメータ値をロードする
        /// </summary>
        /// <param name="token">JSON Token</param>
        public void Load(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Boolean:
                    this.value = token.Value<bool>();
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
