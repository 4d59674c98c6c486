/*
 * Represents one filament print profile and converts it between three forms: a legacy text line, a
 * TLV byte body, and the files that carry lists of either. The legacy line is a 16-character
 * prefix followed by a 108-byte record written as hex. Reading starts with GetProfilesList, which
 * splits a file into strings (legacy) or TLV record values (new format). ImportFilament then turns
 * each item into a Filament, choosing the parser by the item's runtime type. Writing goes the
 * other way: an ExportFilament overload builds a text line or one TLV tag per profile, and
 * ExportTLV wraps a TLV sequence in a header with a CRC16. Both import paths end by forcing
 * ProfileVersion to CurrentProfileVersion, so a loaded profile reports version 4 whatever its
 * source held.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    /// <summary>
    /// Holds a name, a 32-bit ID whose top two bits are flags, a GUID, a creation time and a
    /// version, plus five parameter groups. The import, export and Clone code read and write these
    /// groups member by member, so a new group member has to be handled in each of those places to
    /// survive a round trip.
    /// </summary>
    [Serializable]
    public class Filament : IEquatable<Filament>, ICloneable
    {
        public const byte ProfileNameLength = 39;          //Длина имени профиля
        public const byte CurrentProfileVersion = 4;       //Текущая версия профиля
        /// <summary>
        /// Written into byte 62 of every legacy record by the text export, so re-importing an
        /// exported line takes the version 2 branch of the layout switch in ImportFilament.
        /// </summary>
        public const byte OutputCurrentProfileVersion = 2; //Текущая версия профиля при экспорте
        /// <summary>
        /// ExportTLV writes this value twice, as the file format version and as the format option;
        /// option value 2 is what makes GetProfilesList verify the CRC16 over the whole file.
        /// </summary>
        public const byte OutputCurrentProfileVersionTLV = 2; //Текущая версия профиля при экспорте TLV
        /// <summary>
        /// 232 is the 16 prefix characters plus 216 hex digits, and the digits decode to the
        /// 108-byte legacy record; ImportFilament rejects any other length once line breaks and
        /// tabs are stripped.
        /// </summary>
        public const int ProfileLength = 232;              //Длина записи профиля
        /// <summary>
        /// Bit 31 of the ID. IsUser reads and writes it, and the default id already has it set, so
        /// a Filament from the default constructor counts as a user profile.
        /// </summary>
        public const uint USER_MASK = 0x80000000;          //Маска для пользовательских профилей
        /// <summary>
        /// Bit 30 of the ID. IsSoluble has no setter, so the bit changes only through the ID setter
        /// or the flag decoding of TLV tag 1126.
        /// </summary>
        public const uint SOLUBLE_MASK = 0x40000000;       //Маска для растворимых пластиков
        private uint profileDate;     //Дата создания (time_t)
        public CommonParams CommonParams;           // Общие параметры
        public CoolingParams CoolingParams;         // Параметры, связанные с обдувом
        public TemperatureParams TemperatureParams; // Параметры, связанные с температурой
        public MechanicParams MechanicParams;       // Механические параметры
        public DryerParams DryerParams;             // Параметры сушки и хранения
        /// <summary>
        /// Comes from a Trans.T lookup rather than the Name setter, so the default name is not run
        /// through GetPreparedItemName.
        /// </summary>
        private string name = Trans.T("S_PROFILE_NEW");
        private uint id = 0x80000000;    //ID пластика
        private byte profileVersion = CurrentProfileVersion;//ProfileVersion
        /// <summary>
        /// Stays Guid.Empty unless assigned. The legacy text import assigns Guid.NewGuid, so the
        /// same legacy line gets a different GUID on every import.
        /// </summary>
        private Guid guid = Guid.Empty;

        //Конструктор по умолчанию
        public Filament()
        {
            // Gives each group its own instance, so the import code can write straight into the
            // groups without null checks.
            CommonParams = new CommonParams();
            CoolingParams = new CoolingParams();
            TemperatureParams = new TemperatureParams();
            MechanicParams = new MechanicParams();
            DryerParams = new DryerParams();
        }
        //Конструктор
        public Filament(string _name, uint _id, Guid _guid, uint _profileDate, byte _profileV, CommonParams cp, CoolingParams CoolP, TemperatureParams tp, MechanicParams mp, DryerParams dp)
        {
            // Unlike the Name setter, this constructor does not strip '\0' before preparing the
            // name. The parameter objects are stored by reference, so the caller's objects are
            // shared with the new profile.
            name = Utils.GetPreparedItemName(_name, true, StringNameTypes.ProfileName);
            id = _id;
            profileVersion = _profileV;
            guid = _guid;
            profileDate = _profileDate;
            CommonParams = cp;
            CoolingParams = CoolP;
            TemperatureParams = tp;
            MechanicParams = mp;
            DryerParams = dp;
        }
        //GetName
        public string Name
        {
            get { return name; }
            set
            {
                // Strips the zero padding left by the fixed 40-byte name field of the legacy
                // record, and any zero bytes at the ends of a TLV name; a null value throws here.
                string tmpName = value.Trim('\0');
                name = Utils.GetPreparedItemName(tmpName, true, StringNameTypes.ProfileName);
            }
        }
        //IsUser
        public bool IsUser
        {
            // Plain bit test; for example, id 0xC0000005 reports true here and also true from
            // IsSoluble.
            get { return ((id & USER_MASK) == USER_MASK); }
            set
            {
                if (value)
                {
                    id |= USER_MASK;
                }
                else
                {
                    // Clears only bit 31 and leaves the soluble bit and the low 30 bits as they
                    // were.
                    id &= ~USER_MASK;
                }
            }
        }
        //IsSoluble
        public bool IsSoluble
        {
            get { return ((id & SOLUBLE_MASK) == SOLUBLE_MASK); }
        }
        //GetID
        public uint ID
        {
            get { return id; }
            set { id = value; }
        }
        //Guid
        public System.Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }
        //ProfileDate
        public uint ProfileDate
        {
            get { return profileDate; }
            set { profileDate = value; }
        }
        //ProfileVersion
        public byte ProfileVersion
        {
            get { return profileVersion; }
            set { profileVersion = value; }
        }
        #region operator
        /// <summary>
        /// Сравнение профилей
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(Filament other)
        {
            // If parameter is null, return false.
            if (Object.ReferenceEquals(other, null))
            {
                // The comparison below covers the five groups, the name, the ID, the GUID and the
                // version, but not ProfileDate, so two profiles that differ only in creation time
                // compare equal. It calls Equals on this profile's groups, so those must not be
                // null.
                return false;
            }

            // Optimization for a common success case.
            if (Object.ReferenceEquals(this, other))
            {
                return true;
            }

            // Return true if the fields match.
            if (CommonParams.Equals(other.CommonParams) &&
                CoolingParams.Equals(other.CoolingParams) &&
                TemperatureParams.Equals(other.TemperatureParams) &&
                MechanicParams.Equals(other.MechanicParams) &&
                DryerParams.Equals(other.DryerParams) &&
                Name.Equals(other.Name) &&
                ID.Equals(other.ID) &&
                Guid.Equals(other.Guid) &&
                ProfileVersion.Equals(other.ProfileVersion))
            {
                return true;
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Applies one TLV record to filament by tag number. Unknown tags fall through to default
        /// and are ignored, and a later record with the same tag overwrites an earlier one. value
        /// must be long enough for its read: 2 bytes for ToUInt16, 4 for ToUInt32 or ToSingle, and
        /// 16 for the GUID, or BitConverter throws. Multi-byte numbers are read in the machine's
        /// byte order.
        /// </summary>
        private static void SetProfileParamValue(Filament filament, uint tlvCode, byte[] value)
        {
            switch (tlvCode)
            {
                case 1001:
                    // A 4-byte creation time, the value kept in profileDate.
                    filament.ProfileDate = BitConverter.ToUInt32(value, 0);
                    break;
                case 1016:
                    // The name arrives as UTF-8, and the Name setter then trims '\0' and prepares
                    // it.
                    filament.Name = System.Text.Encoding.UTF8.GetString(value, 0, value.Length);
                    break;
                case 1030:
                    filament.TemperatureParams.ExtrTemp = BitConverter.ToUInt16(value, 0);
                    break;
                case 1031:
                    // Read as a 16-bit value but stored through a byte cast, so in the default
                    // unchecked context only the low 8 bits remain (300 becomes 44). The other
                    // byte-sized fields below follow the same pattern.
                    filament.TemperatureParams.BedTemp = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1032:
                    filament.TemperatureParams.RadiatorMaxTemp = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1033:
                    filament.TemperatureParams.BoxTemp = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1034:
                    filament.TemperatureParams.ExtractTemp = BitConverter.ToUInt16(value, 0);
                    break;
                case 1035:
                    filament.MechanicParams.ExtractSpeed = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1036:
                    filament.CoolingParams.CoolModelKoeff = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1037:
                    filament.CoolingParams.CoolBoxKoeff = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1038:
                    filament.CoolingParams.CirculationBoxKoeff = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1039:
                    filament.CoolingParams.MinLayerTime = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1040:
                    // Converts seconds to whole minutes, rounding half up: 150 s gives 2.5 + 0.5,
                    // which is 3 minutes, and 89 s gives 1.48 + 0.5, which truncates to 1. The TLV
                    // export multiplies by 60, so 150 s comes back out as 180 s.
                    filament.TemperatureParams.CoolTime = (ushort)(BitConverter.ToUInt16(value, 0) / 60.0f + 0.5f);   // перегоняем количество секунд, в минуты с округлением.
                    break;
                case 1041:
                    filament.TemperatureParams.CoolTemp = BitConverter.ToUInt16(value, 0);
                    break;
                case 1042:
                    // The float is truncated toward zero into a byte, so 12.9 becomes 12; Flowrate
                    // and FirstLayerHeight below are handled the same way.
                    filament.MechanicParams.PurgeLength = (byte)BitConverter.ToSingle(value, 0);
                    break;
                case 1044:
                    // Stored as hundredths with rounding, so 2.5 gives 250.5 and then 250. The TLV
                    // export divides by 100 again; AddUnretractLength and UnretractLength use the
                    // same scale.
                    filament.MechanicParams.RetractLength = (int)(BitConverter.ToSingle(value, 0) * 100.0f + 0.5f);
                    break;
                case 1045:
                    filament.MechanicParams.RetractSpeed = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1046:
                    filament.MechanicParams.AddUnretractLength = (int)(BitConverter.ToSingle(value, 0) * 100.0f + 0.5f);
                    break;
                case 1048:
                    filament.CommonParams.Flowrate = (byte)BitConverter.ToSingle(value, 0);
                    break;
                case 1049:
                    filament.CommonParams.FirstLayerHeight = (byte)BitConverter.ToSingle(value, 0);
                    break;
                case 1050:
                    // Stored as tenths with rounding: 0.4 gives 4.5 and then 4. The TLV export
                    // divides by 10, while the legacy text record carries this byte unchanged.
                    filament.CommonParams.ZHop = (byte)(BitConverter.ToSingle(value, 0) * 10.0f + 0.5f);   // умножение и округление.
                    break;
                case 1120:
                    // The Guid(byte[]) constructor needs exactly 16 bytes. The bytes then pass
                    // through Utils.ToByteArrayBE, the same helper the TLV export applies before
                    // writing this tag.
                    filament.Guid = new Guid(Utils.ToByteArrayBE(new Guid(value)));
                    break;
                case 1121:
                    filament.TemperatureParams.ExtrTempFL = BitConverter.ToUInt16(value, 0);
                    break;
                case 1122:
                    filament.TemperatureParams.BedTempFL = (byte)BitConverter.ToUInt16(value, 0);
                    break;
                case 1123:
                    // The enum value is cast from the raw 16-bit number with no range check.
                    filament.CommonParams.HeaterType = (HeaterType)BitConverter.ToUInt16(value, 0);
                    break;
                case 1124:
                    filament.DryerParams.DryT = BitConverter.ToUInt16(value, 0);
                    break;
                case 1125:
                    filament.DryerParams.DryTime = BitConverter.ToUInt16(value, 0);
                    break;
                case 1126:
                    // Rebuilds the ID from flags only. ID is reset to 0, so any numeric part is
                    // lost; bit 0 clear sets USER_MASK and bit 1 set adds SOLUBLE_MASK. For
                    // example, flags 0x0002 give ID 0xC0000000 and flags 0x0001 give ID 0. The TLV
                    // export encodes the same bits back.
                    ushort profileIDType = BitConverter.ToUInt16(value, 0);
                    filament.ID = 0;
                    if ((profileIDType & 1) == 0)
                    {
                        filament.ID |= USER_MASK;
                    }
                    if ((profileIDType & 2) == 2)
                    {
                        filament.ID |= SOLUBLE_MASK;
                    }
                    break;
                case 1128:
                    filament.DryerParams.StoreT = BitConverter.ToUInt16(value, 0);
                    break;
                case 1129:
                    filament.MechanicParams.UnretractLength = (int)(BitConverter.ToSingle(value, 0) * 100.0f + 0.5f);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends the UTF-8 bytes of value at the stream's current position. Encoding.GetBytes
        /// does not emit the preamble, so no byte order mark is written.
        /// </summary>
        private static void AddText(FileStream fs, string value)
        {
            byte[] info = new UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }

        /// <summary>
        /// Parses two hex digits at each even offset, so "0AFF" gives {0x0A, 0xFF}. An odd length
        /// makes the last Substring throw, and a pair that is not hex makes Convert.ToByte throw
        /// FormatException.
        /// </summary>
        private static byte[] StringToByteArray(String hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// Вернёт профиль из данных где
        /// bool == true - в текстовом формате ы
        /// bool == false - в тлв формате
        /// </summary>
        /// <param name="profileData">данные, если bool == true - формат string</param>
        /// <param name="txtFormat">формат входных данных : true - в текстовом представлении</param>
        /// <returns></returns>
        public static Filament ImportFilament(Object profileData, out bool txtFormat)
        {
            // Stays null when the input is not recognised or fails its checks, so callers must
            // expect a null result.
            Filament filament = null;
            // Dispatches on the exact runtime type: a string takes the legacy text path, a byte[]
            // takes the TLV path, and anything else returns null. A null profileData throws at
            // GetType.
            txtFormat = profileData.GetType().Equals(typeof(string));
            if (txtFormat)
            {
                string profile = (string)profileData;
                // Only newline, carriage return and tab are removed, so a line with spaces or
                // other extra characters fails the length check.
                profile = Utils.RemoveChars(profile, '\n', '\r', '\t');
                const int startParamPos = 16;

                if (profile.Length == ProfileLength)
                {
                    // Drops the 16-character prefix without checking what it says, leaving 216 hex
                    // digits that decode to 108 bytes.
                    profile = profile.Remove(0, startParamPos);
                    byte[] profileBytes = StringToByteArray(profile);
                    uint crcCalc = 0;
                    // The checksum is an unsigned sum of bytes 0 to 99, compared with the 32-bit
                    // value at offset 100. Bytes 104 to 107 are not covered, and a mismatch leaves
                    // filament null.
                    for (int i = 0; i < 100; i++)
                    {
                        crcCalc += profileBytes[i];
                    }
                    uint crc = BitConverter.ToUInt32(profileBytes, 100);

                    if (crcCalc == crc)
                    {
                        filament = new Filament();

                        // The name fills bytes 0 to 39 in code page 1251, and the Name setter
                        // trims the zero padding.
                        filament.Name = System.Text.Encoding.GetEncoding(1251).GetString(profileBytes, 0, 40);
                        // Bytes 44 to 47 are skipped; the text export always writes zeros there.
                        filament.ID = BitConverter.ToUInt32(profileBytes, 40);
                        // The legacy record holds no GUID or creation time, so both are generated
                        // at import.
                        filament.Guid = Guid.NewGuid();
                        filament.ProfileDate = (uint)(new DateTimeOffset(DateTime.Now).ToUnixTimeSeconds());
                        //Коэффициент расхода в модели
                        filament.CoolingParams.CoolModelKoeff = profileBytes[48];
                        //Макс. температура на радиаторе
                        filament.TemperatureParams.RadiatorMaxTemp = profileBytes[49];
                        //Скорость экструзии
                        filament.MechanicParams.ExtractSpeed = profileBytes[50];
                        //Температура стола при печати
                        filament.TemperatureParams.BedTemp = profileBytes[51];
                        //Температура в камере
                        filament.TemperatureParams.BoxTemp = profileBytes[52];
                        //Длина удаления бахромы
                        filament.MechanicParams.PurgeLength = profileBytes[53];
                        //Скорость удаления бахромы
                        filament.MechanicParams.PurgeSpeed = profileBytes[54];
                        //Скорость отката
                        filament.MechanicParams.RetractSpeed = profileBytes[56];
                        //Длина дополнительного возврата
                        filament.MechanicParams.AddUnretractLength = profileBytes[57];
                        //Скорость возврата
                        filament.MechanicParams.UnretractSpeed = profileBytes[58];
                        //Минимальное время печати слоя
                        filament.CoolingParams.MinLayerTime = profileBytes[59];
                        //Расход вентилятора для подачи воздуха в камеру
                        filament.CoolingParams.CoolBoxKoeff = profileBytes[60];
                        //Расход вентилятора для циркуляции воздуха в камере
                        filament.CoolingParams.CirculationBoxKoeff = profileBytes[61];
                        //Версия профиля
                        filament.ProfileVersion = profileBytes[62];
                        //Высота первого слоя
                        filament.CommonParams.FirstLayerHeight = profileBytes[63];
                        //Температура сопла при печати
                        filament.TemperatureParams.ExtrTemp = BitConverter.ToUInt16(profileBytes, 64);
                        //Температура сопла при выводе пластика
                        filament.TemperatureParams.ExtractTemp = BitConverter.ToUInt16(profileBytes, 66);
                        //Стоимость
                        filament.CommonParams.Price = BitConverter.ToUInt16(profileBytes, 68);
                        //Поток экструзии при печати
                        filament.CommonParams.Flowrate = profileBytes[70];
                        //Высота подъёма при перемещениях
                        filament.CommonParams.ZHop = profileBytes[71];
                        //Температура для COOL
                        filament.TemperatureParams.CoolTemp = BitConverter.ToUInt16(profileBytes, 72);
                        //Время для COOL
                        filament.TemperatureParams.CoolTime = BitConverter.ToUInt16(profileBytes, 74);
                        // Byte 62 selects the layout. Version 1 and unknown versions copy the
                        // normal temperatures into the first-layer ones and read retract length
                        // from byte 55 in whole units times 100 (3 gives 300). Versions 2 to 4
                        // read the first-layer nozzle temperature from bytes 80 and 81, the bed
                        // temperature from byte 82, and retract length from byte 83 in tenths
                        // times 10 (25 gives 250). Every branch copies RetractLength into
                        // UnretractLength, so a legacy import never yields two different values.
                        switch (filament.ProfileVersion)
                        {
                            case 1:
                                //Температура сопла на слое
                                filament.TemperatureParams.ExtrTempFL = filament.TemperatureParams.ExtrTemp;
                                //Температура стола на слое
                                filament.TemperatureParams.BedTempFL = filament.TemperatureParams.BedTemp;
                                //Длина отката
                                filament.MechanicParams.RetractLength = profileBytes[55] * 100;
                                // Это особенность v1, при которой длина отката равна длине возврата. и её значение из поля "длина отката"
                                filament.MechanicParams.UnretractLength = filament.MechanicParams.RetractLength;
                                break;
                            case 2:
                                filament.TemperatureParams.ExtrTempFL = BitConverter.ToUInt16(profileBytes, 80);
                                filament.TemperatureParams.BedTempFL = profileBytes[82];
                                filament.MechanicParams.RetractLength = profileBytes[83] * 10;
                                // Это особенность v1, при которой длина отката равна длине возврата. и её значение из поля "длина отката" =83
                                filament.MechanicParams.UnretractLength = filament.MechanicParams.RetractLength;
                                break;
                            case 3:
                                filament.TemperatureParams.ExtrTempFL = BitConverter.ToUInt16(profileBytes, 80);
                                filament.TemperatureParams.BedTempFL = profileBytes[82];
                                filament.MechanicParams.RetractLength = profileBytes[83] * 10;
                                // Это особенность v1, при которой длина отката равна длине возврата. и её значение из поля "длина отката" =83 
                                filament.MechanicParams.UnretractLength = filament.MechanicParams.RetractLength;
                                break;
                            case 4:
                                filament.TemperatureParams.ExtrTempFL = BitConverter.ToUInt16(profileBytes, 80);
                                filament.TemperatureParams.BedTempFL = profileBytes[82];
                                filament.MechanicParams.RetractLength = profileBytes[83] * 10;
                                // Это особенность v1, при которой длина отката равна длине возврата. и её значение из поля "длина отката" =83 
                                filament.MechanicParams.UnretractLength = filament.MechanicParams.RetractLength;
                                break;
                            default:
                                //Температура сопла на слое
                                filament.TemperatureParams.ExtrTempFL = filament.TemperatureParams.ExtrTemp;
                                //Температура стола на слое
                                filament.TemperatureParams.BedTempFL = filament.TemperatureParams.BedTemp;
                                //Длина отката
                                filament.MechanicParams.RetractLength = profileBytes[55] * 100;
                                // Это особенность v1, при которой длина отката равна длине возврата. и её значение из поля "длина отката" =55
                                filament.MechanicParams.UnretractLength = filament.MechanicParams.RetractLength;
                                break;
                        }
                        // Overwrites the version read from byte 62 after it has chosen the layout,
                        // so the source version is not kept.
                        filament.ProfileVersion = Filament.CurrentProfileVersion;
                    }
                }
            }
            else
            {
                // Expects the TLV body of a single profile, such as one value returned by
                // GetProfilesList, not a whole file.
                if (profileData.GetType().Equals(typeof(byte[])))
                {
                    filament = new Filament();
                    byte[] paramDat = (byte[])profileData;
                    //По paramDat (который поступил, как пара байтов TLV), смотрим есть ли какой-то параметр
                    //В итоге должно бы быть TLV. простите.
                    int i = 0;
                    // Each record is a 2-byte tag, a 2-byte length and then the value. On a
                    // little-endian machine, E9 03 04 00 followed by 4 bytes is tag 1001 with
                    // length 4, which sets ProfileDate. A truncated final record throws from
                    // BitConverter or Array.Copy.
                    while (i < paramDat.Length)
                    {
                        ushort param = BitConverter.ToUInt16(paramDat, i);
                        i += 2;
                        ushort paramLen = BitConverter.ToUInt16(paramDat, i);
                        i += 2;
                        byte[] parValue = new byte[paramLen];
                        Array.Copy(paramDat, i, parValue, 0, paramLen);
                        i += paramLen;
                        SetProfileParamValue(filament, param, parValue);
                    }
                    // Same version override as the text path, applied after all records are read.
                    filament.ProfileVersion = Filament.CurrentProfileVersion;
                }
            }
            return filament;
        }

        /// <summary>
        /// Возвращается строка вида
        /// ;renveraFilamentXXXXXXXXXXXX....
        /// 
        /// ;renveraFilament - 16 байт
        /// XXXX - 216 байт
        /// </summary>
        /// <param name="filament"></param>
        /// <returns></returns>
        public static string ExportFilament(Filament filament, int index)
        {
            string ret = string.Empty;
            byte[] info;
            // 108 bytes encode to the 216 hex digits the import expects. Offsets 84 to 99 and 104
            // to 107 are never written and stay zero.
            byte[] profileBytes = new byte[108];
            int paramPos = 0;
            // тру всё в ноль
            Array.Clear(profileBytes, 0, 108);
            //Название пластика
            info = System.Text.Encoding.GetEncoding(1251).GetBytes(filament.Name);
            // Copies the code page 1251 name into the record starting at offset 0; a name shorter
            // than 40 bytes leaves zero padding before the ID at offset 40.
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 40;
            //ИД пластика
            info = BitConverter.GetBytes(filament.ID);
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 4;
            //Служебный пареметр
            info = BitConverter.GetBytes(0);
            // Writes four zero bytes at offsets 44 to 47, which the import skips; the single-byte
            // fields that follow run from offset 48 to 63 in the same order the import reads them.
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 4;
            //Коэффициент расхода в модели
            profileBytes[paramPos++] = filament.CoolingParams.CoolModelKoeff;
            //Макс. температура на радиаторе
            profileBytes[paramPos++] = filament.TemperatureParams.RadiatorMaxTemp;
            //Скорость экструзии
            profileBytes[paramPos++] = filament.MechanicParams.ExtractSpeed;
            //Температура стола при печати
            profileBytes[paramPos++] = filament.TemperatureParams.BedTemp;
            //Температура в камере
            profileBytes[paramPos++] = filament.TemperatureParams.BoxTemp;
            //Длина удаления бахромы
            profileBytes[paramPos++] = filament.MechanicParams.PurgeLength;
            //Скорость удаления бахромы
            profileBytes[paramPos++] = filament.MechanicParams.PurgeSpeed;
            //Длина отката
            profileBytes[paramPos++] = (byte)(0.5f + (filament.MechanicParams.RetractLength / 100.0f));
            //Скорость отката
            profileBytes[paramPos++] = filament.MechanicParams.RetractSpeed;
            //Длина дополнительного возврата
            profileBytes[paramPos++] = (byte)(filament.MechanicParams.AddUnretractLength);
            //Скорость возврата
            profileBytes[paramPos++] = filament.MechanicParams.UnretractSpeed;
            //Минимальное время печати слоя
            profileBytes[paramPos++] = filament.CoolingParams.MinLayerTime;
            //Расход вентилятора для подачи воздуха в камеру
            profileBytes[paramPos++] = filament.CoolingParams.CoolBoxKoeff;
            //Расход вентилятора для циркуляции воздуха в камере
            profileBytes[paramPos++] = filament.CoolingParams.CirculationBoxKoeff;
            //Версия профиля
            profileBytes[paramPos++] = OutputCurrentProfileVersion;
            //Высота первого слоя
            profileBytes[paramPos++] = filament.CommonParams.FirstLayerHeight;
            //Температура сопла при печати
            info = BitConverter.GetBytes(filament.TemperatureParams.ExtrTemp);
            // Each 16-bit field gets a fixed 2-byte slot: nozzle temperature at 64, unloading
            // temperature at 66 and price at 68, then flowrate at 70 and Z-hop at 71.
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 2;
            //Температура сопла при выводе пластика
            info = BitConverter.GetBytes(filament.TemperatureParams.ExtractTemp);
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 2;
            //Стоимость (цена)
            info = BitConverter.GetBytes(filament.CommonParams.Price);
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 2;
            //Поток экструзии при печати
            profileBytes[paramPos++] = filament.CommonParams.Flowrate;
            //Высота подъёма при перемещениях
            profileBytes[paramPos++] = filament.CommonParams.ZHop;
            //Температура для COOL
            info = BitConverter.GetBytes(filament.TemperatureParams.CoolTemp);
            // Cool temperature goes at 72 and cool time at 74, both in the 2-byte slots the import
            // reads with ToUInt16.
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 2;
            //Время для COOL
            info = BitConverter.GetBytes(filament.TemperatureParams.CoolTime);
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 2;
            //РЕЗЕРВ
            paramPos += 4;
            //Температура сопла на слое
            info = BitConverter.GetBytes(filament.TemperatureParams.ExtrTempFL);
            // Offsets 76 to 79 were skipped as reserve, so the first-layer nozzle temperature
            // lands at 80, where the version 2 to 4 import branch reads it.
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 2;
            //Температура стола на слое
            profileBytes[paramPos++] = filament.TemperatureParams.BedTempFL;
            // Byte 83 holds retract length in tenths with rounding: 250 gives 25.5 and then 25.
            // Byte 55, written earlier in whole units, gets 0.5 + 2.5, which is 3. A version 1
            // reader sees 3, while the version 2 branch of ImportFilament reads 25 and restores
            // 250.
            profileBytes[paramPos++] = (byte)(0.5f + (filament.MechanicParams.RetractLength / 10.0f));

            //Контрольная сумма
            uint crc = 0;
            // Same sum as the import check. It has to run after all fields are written, since it
            // covers bytes 0 to 99.
            for (int idx = 0; idx < 100; idx++)
            {
                crc += profileBytes[idx];
            }
            // Jumps to offset 100 whatever position the field writes reached.
            paramPos = 100;
            info = BitConverter.GetBytes(crc);
            Array.Copy(info, 0, profileBytes, paramPos, info.Length);
            paramPos += 4;

            // The prefix is followed by the index number and then the hex digits; the line ends
            // with CRLF.
            ret += string.Format(";renveraFilament{0}", index);
            // Uppercase hex with the dashes removed, covering the whole record.
            string str1 = ByteArrayToString(profileBytes, 0, profileBytes.Length);
            ret += str1;
            ret += "\r\n";
            return ret;
        }

        public static void ExportFilament(Filament filament, FileStream fs)
        {
            // Always uses index 0 and appends the line at the stream's current position through
            // AddText.
            string tmpString = ExportFilament(filament, 0);
            AddText(fs, tmpString);
        }


        /// <summary>
        /// Вернёт начинку для профиля результат такой : TLV
        /// </summary>
        /// <param name="filament"></param>
        /// <returns></returns>
        public static byte[] ExportFilament(Filament filament)
        {
            byte[] m_Data = null;
            byte[] info;

            // Each field is written as its own TLV tag into this buffer. The whole buffer then
            // becomes the value of one outer Filament_inPackTMP tag, the kind of per-profile
            // record whose value GetProfilesList extracts and ImportFilament parses.
            using (MemoryStream ms = new MemoryStream())
            {
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_profileDate, filament.ProfileDate);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_Name, filament.Name, true, StringNameTypes.ProfileName);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_printingTemp, filament.TemperatureParams.ExtrTemp);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_printingBedTemperature, (ushort)filament.TemperatureParams.BedTemp);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_maxNozzleRadiatorTemp, (ushort)filament.TemperatureParams.RadiatorMaxTemp);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_boxTemperature, (ushort)filament.TemperatureParams.BoxTemp);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_UnloadingTemp, filament.TemperatureParams.ExtractTemp);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_printingSpeed, (ushort)filament.MechanicParams.ExtractSpeed);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_modKoefCooling, (ushort)filament.CoolingParams.CoolModelKoeff);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_boxFanKoef, (ushort)filament.CoolingParams.CoolBoxKoeff);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_boxRecirculFanKoef, (ushort)filament.CoolingParams.CirculationBoxKoeff);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_minLayerTime, (ushort)filament.CoolingParams.MinLayerTime);
                ms.Write(info, 0, info.Length);
                // Converts minutes back to seconds, the inverse of the tag 1040 handling, so 3
                // minutes are written as 180.
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_coolTime, (ushort)(filament.TemperatureParams.CoolTime * 60));
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_coolTemp, filament.TemperatureParams.CoolTemp);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_boxInBoxPurgeLength, (float)filament.MechanicParams.PurgeLength);
                ms.Write(info, 0, info.Length);
                // Converts hundredths back to a float, so 250 is written as 2.5.
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_retractLength, (float)filament.MechanicParams.RetractLength / 100.0f);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_retractSpeed, (ushort)filament.MechanicParams.RetractSpeed);
                ms.Write(info, 0, info.Length);
                // AddUnretractLength is written under this tag, scaled by 100 like the retract
                // length.
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_unretractLength, (float)filament.MechanicParams.AddUnretractLength / 100.0f);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_printingFlowrate, (float)filament.CommonParams.Flowrate);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_firstLayHeight, (float)filament.CommonParams.FirstLayerHeight);
                ms.Write(info, 0, info.Length);
                // Converts tenths back to a float, so 4 is written as 0.4.
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_ZHop, (float)filament.CommonParams.ZHop / 10.0f);  // должно быть не более 99.9, поэтому в плавающей точке будет в 1 знаке после запятой. если выйдет больше то начнут пропадать значения.
                ms.Write(info, 0, info.Length);
                // The GUID bytes pass through ToByteArrayBE and are written with an explicit
                // length of 16.
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_Guid, Utils.ToByteArrayBE(filament.Guid), 0x10);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_firstExtrTemp, filament.TemperatureParams.ExtrTempFL);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_firstBedTemp, (ushort)filament.TemperatureParams.BedTempFL);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_HeaterType, (ushort)filament.CommonParams.HeaterType);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_DryerTemp, filament.DryerParams.DryT);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_DryerTime, filament.DryerParams.DryTime);
                ms.Write(info, 0, info.Length);
                // Builds the flag word read by tag 1126: bit 0 is set for a non-user profile and
                // bit 1 for a soluble one. The numeric bits of the ID are not exported.
                ushort csType = 0;
                if (!filament.IsUser)
                {
                    csType |= 0x0001;
                }
                if (filament.IsSoluble)
                {
                    csType |= 0x0002;
                }
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_ID, csType);
                ms.Write(info, 0, info.Length);
                // Written as a tag with an empty value and length 0.
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_DryerType, new byte[0], 0x0000);
                ms.Write(info, 0, info.Length);
                info = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_StoreTemp, filament.DryerParams.StoreT);
                ms.Write(info, 0, info.Length);
                // UnretractLength goes out in hundredths divided by 100, matching how tag 1129
                // reads it back.
                info = Utils.GetTLVTag((ushort)EnumPrintOption.PrintData_unretractLength, filament.MechanicParams.UnretractLength / 100.0f);
                ms.Write(info, 0, info.Length);

                // The body length is cast to ushort for the outer tag's 16-bit length field.
                m_Data = Utils.GetTLVTag((ushort)EnumPrintOption.Filament_inPackTMP, ms.ToArray(), (ushort)ms.Length);
            }

            return m_Data;
        }

        /// <summary>
        /// Дробит массив байт на строку в  16-ричном формате со всеми тест
        /// </summary>
        /// <param name="ba"></param>
        /// <returns></returns>
        public static string ByteArrayToString(byte[] ba)
        {
            // BitConverter.ToString gives "0A-FF" for {0x0A, 0xFF}, and removing the dashes leaves
            // "0AFF".
            string hex = BitConverter.ToString(ba);
            return hex.Replace("-", "");
        }

        /// <summary>
        /// Дробит массив байт на строку в 16-ричном формате с началом и длинной (хз зачем). исх из ведьмака
        /// </summary>
        /// <param name="ba"></param>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string ByteArrayToString(byte[] ba, int startIndex, int length)
        {
            // Same conversion limited to a range; the legacy text export passes the whole 108-byte
            // record.
            string hex = BitConverter.ToString(ba, startIndex, length);
            return hex.Replace("-", "");
        }

        /// <summary>
        /// Вернёт false если это Нового формата профиль (содержимое файла - TLV)
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool IsLegacyProfiles(byte[] data)
        {
            // New-format files begin with the 4-byte tag that ExportTLV writes. Data of 4 bytes or
            // fewer, or with any other start, is treated as legacy text, and null data throws.
            bool ret = true;
            if (data.Length > 4)
            {
                if ((data[0] == 0x2C) && (data[1] == 0x26) && (data[2] == 0x62) && (data[3] == 0xC2))
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Вернёт из файла со списком профилей массив с профилями
        /// string или byte[] - в зависимости от из какого формата оно пришло. byte[] - TLV
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<Object> GetProfilesList(byte[] data)
        {
            List<Object> retValue = new List<object>();

            if (IsLegacyProfiles(data))
            {
                // StreamReader splits on CR, LF or CRLF. Every line is returned as a string, empty
                // ones included, and ImportFilament returns null for those that are not valid
                // records.
                using (MemoryStream stream = new MemoryStream(data))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        string tmpStr = string.Empty;
                        while ((tmpStr = reader.ReadLine()) != null)
                        {
                            retValue.Add(tmpStr);
                        }
                    }
                }
            }
            else
            {
                // Header layout matches ExportTLV: tag at 0 to 3, version at 4 to 5, option at 6
                // to 7, time at 8 to 11, body length at 12 to 15, CRC16 at 16 to 17, and the body
                // from 18. Only the option, the length and the CRC affect the result here.
                uint fileSize = BitConverter.ToUInt32(data, 0);
                ushort version = BitConverter.ToUInt16(data, 4);
                ushort metaData = BitConverter.ToUInt16(data, 6);
                uint exportTime = BitConverter.ToUInt32(data, 8);
                uint dataLength = BitConverter.ToUInt32(data, 12);
                ushort crc16 = BitConverter.ToUInt16(data, 16);
                // The total size must equal the body length plus the 18 header bytes; otherwise an
                // empty list is returned.
                if (data.Length == dataLength + 18)
                {
                    bool crcCheckOk = true;
                    {
                        // The low 2 bits of the option choose the check. Mode 1 covers header
                        // bytes 0 to 15 only, mode 2 covers the whole file with the CRC bytes
                        // removed, and modes 0 and 3 skip checking.
                        int metaDataValue = metaData & 0x0003;
                        switch (metaDataValue)
                        {
                            case 1:
                                byte[] crc16HeadCalcData = new byte[16];
                                Array.Copy(data, 0, crc16HeadCalcData, 0, 16);
                                ushort calc16Crc = Crc16.ComputeChecksum(crc16HeadCalcData);
                                if (calc16Crc != crc16)
                                {
                                    crcCheckOk = false;
                                }
                                break;

                            case 2:
                                // Rebuilds the exact bytes ExportTLV hashed before inserting the
                                // CRC: the 16 header bytes followed by the body, data.Length minus
                                // 2 bytes in all.
                                byte[] realBody = new byte[data.Length - 2];
                                Array.Copy(data, 0, realBody, 0, 16);  // Первые 16 байт без изменений
                                Array.Copy(data, 18, realBody, 16, (data.Length - 18)); // оставшиеся начиная с 19 байта.
                                ushort calc16CrcReal = Crc16.ComputeChecksum(realBody);
                                if (calc16CrcReal != crc16)
                                {
                                    crcCheckOk = false;
                                }
                                break;

                            case 0:
                                break;

                            case 3:
                                break;

                            default:
                                break;
                        }
                    }

                    // A failed check returns an empty list rather than throwing.
                    if (crcCheckOk)
                    {
                        byte[] body = new byte[data.Length - 18];
                        Array.Copy(data, 18, body, 0, data.Length - 18);
                        int i = 0;
                        // Keeps each record's value and ignores its tag, so each value is treated
                        // as one profile body. A malformed final record throws.
                        while (i < body.Length)
                        {
                            ushort param = BitConverter.ToUInt16(body, i);
                            i += 2;
                            ushort paramLen = BitConverter.ToUInt16(body, i);
                            i += 2;
                            byte[] parValue = new byte[paramLen];
                            Array.Copy(body, i, parValue, 0, paramLen);
                            retValue.Add(parValue);
                            i += paramLen;
                        }
                    }
                } // datalen
            }
            return retValue;
        }

        /// <summary>
        /// Вернёт упакованную для экспорта структуру из массива байтов который есть TLV последовательность
        /// </summary>
        /// <param name="tlvProfiles"></param>
        /// <returns></returns>
        public static byte[] ExportTLV(byte[] tlvProfiles)
        {
            List<Byte> retValue = new List<byte>();
            // Starts with the 4-byte tag that IsLegacyProfiles looks for.
            retValue.AddRange(new byte[] { 0x2C, 0x26, 0x62, 0xC2 });//HeaderTag
            //FileFormatVersion
            ushort ffv = OutputCurrentProfileVersionTLV;
            retValue.AddRange(BitConverter.GetBytes(ffv));
            //FileFormatOption - crc16 for all data (0x0002)
            ushort ffo = OutputCurrentProfileVersionTLV;
            // Uses the same constant as the version; its value 2 selects the whole-file CRC mode
            // in GetProfilesList.
            retValue.AddRange(BitConverter.GetBytes(ffo));
            //ProfileEditTime
            uint pet = (uint)(new DateTimeOffset(DateTime.Now).ToUnixTimeSeconds());
            // The current time as Unix seconds.
            retValue.AddRange(BitConverter.GetBytes(pet));
            //ProfileBodyLength
            int pbl = tlvProfiles.Length;
            // The body length goes out as a 4-byte int, which fills bytes 12 to 15 and completes
            // the 16-byte header.
            retValue.AddRange(BitConverter.GetBytes(pbl));
            retValue.AddRange(tlvProfiles);
            //Соберём все данные и расчитаем CRC
            byte[] dataCrc = retValue.ToArray();
            // The CRC is computed over the header and body before the CRC field exists, then
            // inserted at offset 16. The result is 16 header bytes, 2 CRC bytes and the body, and
            // mode 2 of GetProfilesList recomputes over those same bytes.
            ushort crc16 = Crc16.ComputeChecksum(dataCrc);
            byte[] crc16b = BitConverter.GetBytes(crc16);//2 bytes
            retValue.InsertRange(16, crc16b);
            return retValue.ToArray();
        }

        public object Clone()
        {
            // Creates new group objects and copies the listed members into them, so the clone
            // shares no group object with the original, unlike the second constructor. Name passes
            // through the setter again.
            return new Filament
            {
                Name = this.Name,
                ID = this.ID,
                Guid = this.Guid,
                ProfileDate = this.ProfileDate,
                ProfileVersion = this.ProfileVersion,
                CommonParams = new CommonParams
                {
                    FirstLayerHeight = this.CommonParams.FirstLayerHeight,
                    Price = this.CommonParams.Price,
                    Flowrate = this.CommonParams.Flowrate,
                    ZHop = this.CommonParams.ZHop,
                    ClampCorrection = this.CommonParams.ClampCorrection,
                    HeaterType = this.CommonParams.HeaterType
                },  // Общие параметры, к которым привязан устанавливаемый профиль
                CoolingParams = new CoolingParams
                {
                    CoolModelKoeff = this.CoolingParams.CoolModelKoeff,
                    CoolBoxKoeff = this.CoolingParams.CoolBoxKoeff,
                    CirculationBoxKoeff = this.CoolingParams.CirculationBoxKoeff,
                    MinLayerTime = this.CoolingParams.MinLayerTime
                }, // Параметры, связанные с обдувом
                TemperatureParams = new TemperatureParams
                {
                    ExtrTemp = this.TemperatureParams.ExtrTemp,
                    ExtrTempFL = this.TemperatureParams.ExtrTempFL,
                    BedTemp = this.TemperatureParams.BedTemp,
                    BedTempFL = this.TemperatureParams.BedTempFL,
                    BoxTemp = this.TemperatureParams.BoxTemp,
                    ExtractTemp = this.TemperatureParams.ExtractTemp,
                    CoolTemp = this.TemperatureParams.CoolTemp,
                    CoolTime = this.TemperatureParams.CoolTime,
                    RadiatorMaxTemp = this.TemperatureParams.RadiatorMaxTemp
                }, // Параметры, связанные с температурой
                MechanicParams = new MechanicParams
                {
                    ExtractSpeed = this.MechanicParams.ExtractSpeed,
                    PurgeLength = this.MechanicParams.PurgeLength,
                    PurgeSpeed = this.MechanicParams.PurgeSpeed,
                    RetractLength = this.MechanicParams.RetractLength,
                    RetractSpeed = this.MechanicParams.RetractSpeed,
                    UnretractLength = this.MechanicParams.UnretractLength,
                    UnretractSpeed = this.MechanicParams.UnretractSpeed,
                    AddUnretractLength = this.MechanicParams.AddUnretractLength
                }, // Механические параметры
                DryerParams = new DryerParams
                {
                    DryT = this.DryerParams.DryT,
                    DryTime = this.DryerParams.DryTime,
                    StoreT = this.DryerParams.StoreT
                } // Параметры сушки и хранения
            };
        }
    }
}
