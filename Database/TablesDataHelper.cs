/*
 * Defines LINQ to SQL compiled queries that each fetch a single device record by device ID, plus a
 * plain class describing one alarm setting. Each query is a delegate: a caller invokes it with a
 * DataContext and a device ID, and the SQL runs when the returned IQueryable is enumerated.
 */
using FenneLix.EntityDatabase;
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;

namespace FenneLix.Database
{
    public class TablesDataHelper
    {
        /// <summary>
        /// Returns the newest detail record for the device, ordered by REC_CREDATE descending. An
        /// unknown ID gives an empty sequence. As an instance field, it is compiled once for each
        /// TablesDataHelper created.
        /// </summary>
        public Func<DataContext, string, IQueryable<DeviceDetailInfoEntity>> GetDeviceDetailInfoRecordsByDevIDDescOrder =
                                                                                CompiledQuery.Compile<DataContext, string, IQueryable<DeviceDetailInfoEntity>>(
                                                                                (DBConvert, theDevId) => (from rec in DBConvert.GetTable<DeviceDetailInfoEntity>()
                                                                                                          where rec.DeviceID == theDevId
                                                                                                          orderby rec.REC_CREDATE descending
                                                                                                          select rec).Take(1)); // Take(1) limiting to only 1 record coming from DB!!


        /// <summary>
        /// Has no ordering, so when several rows share a DeviceID, the database decides which one
        /// is returned.
        /// </summary>
        public Func<DataContext, string, IQueryable<DeviceInfoEntity>> GetDeviceInfoRecordsByDevID =
                                                                       CompiledQuery.Compile<DataContext, string, IQueryable<DeviceInfoEntity>>(
                                                                       (DBConvert, theDevId) => (from rec in DBConvert.GetTable<DeviceInfoEntity>()
                                                                                                 where rec.DeviceID == theDevId
                                                                                                 select rec).Take(1)); // Take(1) limiting to only 1 record coming from DB!!
    }

    /// <summary>
    /// Holds one alarm rule for a device as settable properties with no validation. ValueToCheck is
    /// a decimal and DividedValue an int.
    /// </summary>
    public class TheDeviceAlarmSetting
    {
        public string DeviceId { get; set; }
        public string ParameterName { get; set; }
        public string ValueMember { get; set; }
        public decimal ValueToCheck { get; set; }
        public string CheckType { get; set; }
        public int DividedValue { get; set; }
    }




    public class TablesDataEntity
    {

    }

}
