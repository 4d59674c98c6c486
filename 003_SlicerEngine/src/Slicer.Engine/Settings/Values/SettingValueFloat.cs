/*
 * Loads a numeric setting from a JSON token. Integer and float literals go into value as a double,
 * and a string goes into expression as a formula. Any other token type, including booleans, throws
 * NotSupportedException.
 */
using Newtonsoft.Json.Linq;
using System;

namespace Slicer.Engine.Settings.Values
{
    /// <summary>
    /// float型のパラメータ値の格納クラス
    /// </summary>
    public class SettingValueFloat
    {
        /// <summary>指定された値</summary>
        public double? value { get; set; }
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
                case JTokenType.Integer:
                    // An integer token such as 5 is read as an int and stored widened to 5.0.
                    this.value = token.Value<int>();
                    break;
                case JTokenType.Float:
                    this.value = token.Value<double>();
                    break;
                case JTokenType.String:
                    // value stays null here, which separates a formula from a literal.
                    this.expression = token.Value<string>();
                    break;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
