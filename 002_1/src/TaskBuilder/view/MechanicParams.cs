using System;

namespace TaskBuilder.view
{
    /// <summary>
    /// Механические параметры профиля пластика
    /// </summary>
    [Serializable]
    public class MechanicParams : IEquatable<MechanicParams>
    {
        public byte ExtractSpeed { get; set; }         // Скорость экструзии
        public byte PurgeSpeed { get; set; } = 2;      // Скорость удаления бахромы (менеджер профилей всегда ставит 2)
        public byte RetractSpeed { get; set; }         // Скорость отката
        public byte UnretractSpeed { get; set; } = 20; // Скорость возврата (менеджер профилей всегда ставит 20)
        public byte PurgeLength { get; set; }          // Длина удаления бахромы
        public int RetractLength { get; set; }         // Длина отката (x100)
        public int UnretractLength { get; set; }       // Длина возврата (x100)
        public int AddUnretractLength { get; set; }    // Длина дополнительного возврата (x100)

        public MechanicParams()
        {
        }

        public MechanicParams(byte extractSpeed, byte purgeSpeed, byte retractSpeed, byte unretractSpeed, byte purgeLength, int retractLength, int unretractLength, int addUnretractLength)
        {
            ExtractSpeed = extractSpeed;
            PurgeSpeed = purgeSpeed;
            RetractSpeed = retractSpeed;
            UnretractSpeed = unretractSpeed;
            PurgeLength = purgeLength;
            RetractLength = retractLength;
            UnretractLength = unretractLength;
            AddUnretractLength = addUnretractLength;
        }

        public bool Equals(MechanicParams other)
        {
            if (Object.ReferenceEquals(other, null))
                return false;
            return ExtractSpeed == other.ExtractSpeed && PurgeSpeed == other.PurgeSpeed && RetractSpeed == other.RetractSpeed &&
                   UnretractSpeed == other.UnretractSpeed && PurgeLength == other.PurgeLength && RetractLength == other.RetractLength &&
                   UnretractLength == other.UnretractLength && AddUnretractLength == other.AddUnretractLength;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as MechanicParams);
        }

        public override int GetHashCode()
        {
            return ExtractSpeed ^ (PurgeSpeed << 8) ^ (RetractSpeed << 16) ^ (UnretractSpeed << 24) ^ PurgeLength ^ RetractLength ^ (UnretractLength << 8) ^ (AddUnretractLength << 16);
        }
    }
}
