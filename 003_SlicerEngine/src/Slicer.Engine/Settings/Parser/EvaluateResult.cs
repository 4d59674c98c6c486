/*
 * Holds the result of evaluating settings as string maps. General holds values shared by every
 * extruder, Extruders holds one map per extruder number, and LimitToExtruder maps a setting name
 * to the extruder whose value should be used.
 */
using System;
using System.Collections.Generic;

namespace Slicer.Engine.Settings.Parser
{
    public class EvaluateResult
    {
        /// <summary>
        /// All three maps start empty, so readers never see null. The setters are private, but the
        /// maps' contents stay writable.
        /// </summary>
        public EvaluateResult()
        {
            General = new Dictionary<string, string>();
            Extruders = new Dictionary<int, Dictionary<string, string>>();
            LimitToExtruder = new Dictionary<string, int>();
        }

        /// <summary>一般OJブジェクト（全体共通）</summary>
        public Dictionary<String, String> General { get; private set; }
        /// <summary>押し出し機設定（押し出し機（ヘッド）毎の設定値）</summary>
        public Dictionary<int, Dictionary<String, String>> Extruders { get; private set; }
        /// <summary>押し出し機指定対象のオブジェクト</summary>
        public Dictionary<String, int> LimitToExtruder { get; private set; }
    }
}
