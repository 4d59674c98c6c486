/*
 * Data contracts for listing publish files: a filter request built on FilterCommandBase, and a
 * header DTO for each file returned. The header's ToString turns its numeric Version string into a
 * dotted major.minor.repair label and adds a tag for alpha or beta releases.
 */
using WebApi.Common;
using System;
using System.ComponentModel.DataAnnotations;
using WebApi.WebApi.Common;
using System.Runtime.Serialization;

namespace WebApi.WebApi.CustomerPublishFiles.DataContracts
{
    /// <summary>
    /// API. Запрос на список версий
    /// </summary>
    [DataContract]
    public class ListPublishFilesRequest : FilterCommandBase
    {
        /// <summary>
        /// ID версии
        /// </summary>
        [DataMember]
        public Guid? Filter_Id { get; set; }

        /// <summary>
        /// Категория файла
        /// </summary>
        [DataMember]
        public string Filter_CategoryFile { get; set; }

        /// <summary>
        /// Категория релиза
        /// </summary>
        [DataMember]
        public string Filter_CategoryRelease { get; set; }
    }

    /// <summary>
    /// API. Заголовок - Файл публикации
    /// </summary>
    [DataContract]
    public class PublishFileHeaderDto
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public DateTime CDateUtc { get; set; }
        
        [DataMember]
        public DateTime UDateUtc { get; set; }
        
        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public int Size { get; set; }
        
        /// <summary>
        ///  Версия в виде NxMxR==N*10.000+M*1.000+R : 2.1.5 ==> 21.005
        /// </summary>
        [DataMember]
        public string Version { get; set; }
        
        [DataMember]
        public string CategoryFile { get; set; }
        
        [DataMember]
        public ReleaseCategory CategoryRelease { get; set; }

        public override string ToString()
        {
            // Version must parse as an int, so int.Parse throws if it is null or not numeric.
            int verint = int.Parse(Version);
            // The number is split by 10000 and 1000. For "21005": major = 2, minor = (21005 -
            // 20000) / 1000 = 1, repair = 21005 - 20000 - 1000 = 5, which gives "2.1.5". Minor can
            // only be 0 to 9, and repair 0 to 999.
            int major = verint / 10000;
            int minor = (verint - (major * 10000)) / 1000;
            int repair = verint - (major * 10000) - (minor * 1000);
            // Stable gives the bare number, while Alpha and Beta add a suffix in parentheses.
            switch (CategoryRelease)
            {
                case ReleaseCategory.Stable: return $"{major}.{minor}.{repair}";
                case ReleaseCategory.Alpha: return $"{major}.{minor}.{repair} (alpha)";
                case ReleaseCategory.Beta: return $"{major}.{minor}.{repair} (beta)";
            }
            // Any other CategoryRelease value falls back to object's default ToString, which
            // returns the type name.
            return base.ToString();
        }
    }
}
