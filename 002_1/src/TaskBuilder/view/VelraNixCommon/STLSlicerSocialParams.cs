/*
 * Stores one preset setting as a string, bool, int array, int or float, tagged with a type code.
 * Every value passes through the Value setter, which normalizes it, whether it comes directly,
 * from JSON or from a parsed "value|typecode" string. GetValueString turns the value back into
 * text, and the typed-string output, equality and ToString are all built on it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using TaskBuilder.view.utils;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace TaskBuilder.view.VelraNixCommon
{
    [Serializable]
	public class PresetsValueItem : ICloneable
    {
		/// <summary>
		/// The setter picks the type from the runtime value. Strings and arrays are copied, a
		/// JArray becomes an int array, long narrows to int and double to float, and null or any
		/// other type gives an undefined item. Newtonsoft passes untyped numbers as long or double
		/// and arrays as JArray, which is why those cases exist.
		/// </summary>
		public object Value 
		{
			get => _value;
			set
			{
				switch (value)
				{
					case string s:
						_type = PresetsValueItemType.itString;
						_value = string.Copy((string)value);
						break;
					case bool b:
						_type = PresetsValueItemType.itBool;
						_value = (bool)value;
						break;
					case int[] ia:
						_type = PresetsValueItemType.itIntArray;
						_value = ((int[])value).ToArray();
						break;
					case JArray ja:
						_type = PresetsValueItemType.itIntArray;
						_value = ja.Select(jv => (int)jv).ToArray();
						break;
					case int i:
						_type = PresetsValueItemType.itInteger;
						_value = (int)value;
						break;
					case long i:
						_type = PresetsValueItemType.itInteger;
						_value = (int)(long)value;
						break;
					case float f:
						_type = PresetsValueItemType.itFloat;
						_value = (float)value;
						break;
					case double f:
						_type = PresetsValueItemType.itFloat;
						_value = (float)(double)value;
						break;
					default:
						{
							_type = PresetsValueItemType.itUndefined;
							_value = null;
							break;
						}
				}
			}
        }
		/// <summary>
		/// Float format; nonempty only while ToString(string) runs.
		/// </summary>
		private string _format = string.Empty;

		[Newtonsoft.Json.JsonConstructor]
		public PresetsValueItem(object value)
        {
            Value = value;
        }

        /// <summary>
        /// A dot decimal separator keeps float parsing and printing independent of the current
        /// culture.
        /// </summary>
        static PresetsValueItem()
        {
            _provider = new System.Globalization.NumberFormatInfo();
            _provider.NumberDecimalSeparator = ".";
        }

        /// <summary>
        /// Without a delimiter, or with a type code that does not parse, the value text stays empty
        /// and _type keeps its default enum value. Text after a second delimiter is dropped.
        /// </summary>
        public PresetsValueItem(string valueWithType)
        {
            // string <| bool <| int <| float
            string valueString = string.Empty;
            if (valueWithType.Contains(ValueTypeDelimeter))
            {
                string[] valueParts = valueWithType.Split(new string[] { ValueTypeDelimeter }, StringSplitOptions.None);
                valueString = valueParts[0];
                if (int.TryParse(valueParts[1], out int val))
                    _type = (PresetsValueItemType)val;
            }
            
            switch (_type)
            {
                case PresetsValueItemType.itString:
                    Value = valueString;
                    break;
                case PresetsValueItemType.itBool:
                    // Failed parses give false, 0 or 0.0 instead of an error.
                    bool.TryParse(valueString, out bool valueB);
                    Value = valueB;
                    break;
                case PresetsValueItemType.itIntArray:
                    // "[1,2,3]" becomes {1,2,3} and "[]" an empty array, but a non-numeric entry
                    // makes Convert.ToInt32 throw.
                    int[] calibration = valueString.Replace("[", String.Empty).Replace("]", String.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(n => System.Convert.ToInt32(n)).ToArray();
                    Value = calibration;
                    break;
                case PresetsValueItemType.itInteger:
                    int.TryParse(valueString, out int valueI);
                    Value = valueI;
                    break;
                case PresetsValueItemType.itFloat:
                    float.TryParse(valueString, System.Globalization.NumberStyles.Float, _provider, out float valueF);
                    Value = valueF;
                    break;
                case PresetsValueItemType.itUndefined:
                    Value = null;
                    break;
            }
        }


        /// <summary>
        /// Arrays print in brackets, matching the array parser above; an undefined item returns an
        /// empty string.
        /// </summary>
        public string GetValueString()
        {
			switch (_type)
			{
				case PresetsValueItemType.itString:
					return (string)Value;
				case PresetsValueItemType.itBool:
					return ((bool)Value).ToString();
				case PresetsValueItemType.itIntArray:
					return $"[{(string.Join(",", (int[])Value))}]";
				case PresetsValueItemType.itInteger:
					return ((int)Value).ToString();
				case PresetsValueItemType.itFloat:
					return ((float)Value).ToString(_format, _provider);
				default:
					break;
			}
			return string.Empty;
        }

        public string GetValueWithTypeString()
        {
			// For example {1,2} gives "[1,2]|" plus the itIntArray code, which the string
			// constructor reads back.
			return GetValueString() + ValueTypeDelimeter + ((int)_type).ToString();
        }

        /// <summary>
        /// Passing through the setter copies strings and arrays, so the clone shares no array with
        /// this item.
        /// </summary>
        public object Clone()
        {
			var val = new PresetsValueItem(_value);
			return val;
        }


        /// <summary>
        /// Compares text forms, so 5 as an int, a long or the string "5" all match.
        /// </summary>
        public bool Equal(object eqValue)
        {
            var val = new PresetsValueItem(eqValue);
            return (GetValueString() == val.GetValueString());
        }

        public override string ToString()
        {
            _format = string.Empty;
            return GetValueString();
        }
        public string ToString(string format)
        {
            _format = format;
            var result = GetValueString();
            _format = string.Empty;
            return result;
        }

        private object _value;
        private PresetsValueItemType _type;
        private static string ValueTypeDelimeter = "|";
        static NumberFormatInfo _provider;

    }
}
