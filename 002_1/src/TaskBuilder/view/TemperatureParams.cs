using System;

namespace TaskBuilder.view
{
    /// <summary>
    /// Параметры профиля пластика, связанные с температурой
    /// </summary>
    [Serializable]
    public class TemperatureParams : IEquatable<TemperatureParams>
    {
        public ushort ExtrTemp { get; set; }       // Температура сопла при печати
        public byte BedTemp { get; set; }          // Температура стола при печати
        public byte BoxTemp { get; set; }          // Температура в камере
        public byte RadiatorMaxTemp { get; set; }  // Макс. температура на радиаторе
        public ushort ExtractTemp { get; set; }    // Температура сопла при выводе пластика
        public ushort CoolTemp { get; set; }       // Температура для COOL
        public ushort CoolTime { get; set; }       // Время для COOL, мин
        public ushort ExtrTempFL { get; set; }     // Температура сопла на первом слое
        public byte BedTempFL { get; set; }        // Температура стола на первом слое

        public TemperatureParams()
        {
        }

        public TemperatureParams(ushort extr, byte bed, byte box, byte radiatorMax, ushort extract, ushort coolTemp, ushort coolTime, ushort extrFL, byte bedFL)
        {
            ExtrTemp = extr;
            BedTemp = bed;
            BoxTemp = box;
            RadiatorMaxTemp = radiatorMax;
            ExtractTemp = extract;
            CoolTemp = coolTemp;
            CoolTime = coolTime;
            ExtrTempFL = extrFL;
            BedTempFL = bedFL;
        }

        public bool Equals(TemperatureParams other)
        {
            if (Object.ReferenceEquals(other, null))
                return false;
            return ExtrTemp == other.ExtrTemp && BedTemp == other.BedTemp && BoxTemp == other.BoxTemp &&
                   RadiatorMaxTemp == other.RadiatorMaxTemp && ExtractTemp == other.ExtractTemp && CoolTemp == other.CoolTemp &&
                   CoolTime == other.CoolTime && ExtrTempFL == other.ExtrTempFL && BedTempFL == other.BedTempFL;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as TemperatureParams);
        }

        public override int GetHashCode()
        {
            return ExtrTemp ^ (BedTemp << 16) ^ (BoxTemp << 24) ^ RadiatorMaxTemp ^ (ExtractTemp << 8) ^ CoolTemp ^ (CoolTime << 16) ^ ExtrTempFL ^ (BedTempFL << 8);
        }
    }
}
