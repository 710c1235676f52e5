/*
 * Maps rows of the RelayLogInfo table for LINQ to SQL, keyed by a caller-assigned GUID string,
 * with decimal values and two record dates.
 */
namespace FenneLix.EntityDatabase
{
    using System;
    using System.Data.Linq.Mapping;
    using System.Data.Linq;

    [Table(Name = "RelayLogInfo")]
    public class RelayLogData
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = false)]
        public string GUID { get; set; }

        [Column]
        public string DeviceID { get; set; }

        [Column]
        public DateTime TimeStamp { get; set; }

        [Column]
        public decimal IL1 { get; set; }

        [Column]
        public decimal IL2 { get; set; }

        [Column]
        public decimal IL3 { get; set; }

        [Column]
        public decimal IL0 { get; set; }

        [Column]
        public decimal LeakageCurr { get; set; }

        [Column]
        public DateTime REC_CREDATE { get; set; }

        /// <summary>
        /// REC_REVDATE is non-nullable here, unlike in DeviceDetailInfoEntity, so a NULL in this
        /// column makes loading the row throw.
        /// </summary>
        [Column]
        public DateTime REC_REVDATE { get; set; }
    }
}
