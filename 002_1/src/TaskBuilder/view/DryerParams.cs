using System;

namespace TaskBuilder.view
{
    /// <summary>
    /// Параметры сушки и хранения пластика
    /// </summary>
    [Serializable]
    public class DryerParams : IEquatable<DryerParams>
    {
        public ushort DryT { get; set; }      // Температура сушки
        public ushort StoreT { get; set; }    // Температура хранения
        public ushort DryTime { get; set; }   // Время сушки, мин

        public DryerParams()
        {
        }

        public DryerParams(ushort dryT, ushort storeT, ushort dryTime)
        {
            DryT = dryT;
            StoreT = storeT;
            DryTime = dryTime;
        }

        public bool Equals(DryerParams other)
        {
            if (Object.ReferenceEquals(other, null))
                return false;
            return DryT == other.DryT && StoreT == other.StoreT && DryTime == other.DryTime;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as DryerParams);
        }

        public override int GetHashCode()
        {
            return DryT ^ (StoreT << 16) ^ (DryTime << 8);
        }
    }
}
