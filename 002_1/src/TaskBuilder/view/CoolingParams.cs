using System;

namespace TaskBuilder.view
{
    /// <summary>
    /// Параметры профиля пластика, связанные с обдувом
    /// </summary>
    [Serializable]
    public class CoolingParams : IEquatable<CoolingParams>
    {
        public byte CoolModelKoeff { get; set; }       // Коэффициент расхода в модели
        public byte CoolBoxKoeff { get; set; }         // Расход вентилятора для подачи воздуха в камеру
        public byte CirculationBoxKoeff { get; set; }  // Расход вентилятора для циркуляции воздуха в камере
        public byte MinLayerTime { get; set; }         // Минимальное время печати слоя

        public CoolingParams()
        {
        }

        public CoolingParams(byte coolModelK, byte coolBoxK, byte circulationBoxK, byte minLayerTime)
        {
            CoolModelKoeff = coolModelK;
            CoolBoxKoeff = coolBoxK;
            CirculationBoxKoeff = circulationBoxK;
            MinLayerTime = minLayerTime;
        }

        public bool Equals(CoolingParams other)
        {
            if (Object.ReferenceEquals(other, null))
                return false;
            return CoolModelKoeff == other.CoolModelKoeff && CoolBoxKoeff == other.CoolBoxKoeff &&
                   CirculationBoxKoeff == other.CirculationBoxKoeff && MinLayerTime == other.MinLayerTime;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as CoolingParams);
        }

        public override int GetHashCode()
        {
            return CoolModelKoeff ^ (CoolBoxKoeff << 8) ^ (CirculationBoxKoeff << 16) ^ (MinLayerTime << 24);
        }
    }
}
