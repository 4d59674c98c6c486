using System;

namespace TaskBuilder.view
{
    /// <summary>
    /// Общие параметры профиля пластика
    /// </summary>
    [Serializable]
    public class CommonParams : IEquatable<CommonParams>
    {
        public byte FirstLayerHeight { get; set; }   // Высота первого слоя
        public ushort Price { get; set; }            // Стоимость
        public byte Flowrate { get; set; }           // Поток экструзии при печати
        public byte ZHop { get; set; }               // Высота подъёма при перемещениях (x10)
        public int ClampCorrection { get; set; }     // Поправка зазора (x100)
        public HeaterType HeaterType { get; set; }   // Рекомендуемый нагреватель

        public CommonParams()
        {
        }

        public CommonParams(byte firstLayer, ushort price, byte flowrate, byte zHop, int clampCorrection, HeaterType heaterType)
        {
            FirstLayerHeight = firstLayer;
            Price = price;
            Flowrate = flowrate;
            ZHop = zHop;
            ClampCorrection = clampCorrection;
            HeaterType = heaterType;
        }

        public bool Equals(CommonParams other)
        {
            if (Object.ReferenceEquals(other, null))
                return false;
            return FirstLayerHeight == other.FirstLayerHeight && Price == other.Price && Flowrate == other.Flowrate &&
                   ZHop == other.ZHop && ClampCorrection == other.ClampCorrection && HeaterType == other.HeaterType;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as CommonParams);
        }

        public override int GetHashCode()
        {
            return FirstLayerHeight ^ (Price << 8) ^ (Flowrate << 16) ^ (ZHop << 24) ^ ClampCorrection ^ (int)HeaterType;
        }
    }
}
