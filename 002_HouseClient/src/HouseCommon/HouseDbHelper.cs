/*
 * Stores house records in the signed-in user's House.db SQLite file. Each HouseData is serialized
 * to XML in one column, with the area name copied beside it for lookups, and follow-up notes go in
 * a second table keyed by the same DbId. Every public method reaches the database through Db,
 * which creates both tables when they are missing, so no setup call is needed beyond sign-in.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Xml.Serialization;
using Melrovik.Client.AutoUpdater;

namespace HouseCommon
{
    /// <summary>
    /// 本地房源库：用户目录下的 House.db，每条房源以 XML 保存，另存房源的跟进记录
    /// </summary>
    public class HouseDbHelper
    {
        /// <summary>
        /// Built once and reused for every read and write of the Data column.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(HouseData));

        private static SQLiteDB Db
        {
            // Each access creates a new connection object and runs both CREATE TABLE IF NOT EXISTS
            // statements, so the schema exists before any query.
            get
            {
                string file = Path.Combine(CityManager.UserPath, "House.db");
                SQLiteDB db = new SQLiteDB(string.Format("data source={0}", file));
                db.ExecuteTrans(new List<string>() { "CREATE TABLE IF NOT EXISTS House (DbId INTEGER PRIMARY KEY AUTOINCREMENT, AreaName TEXT, Data TEXT)",
                    "CREATE TABLE IF NOT EXISTS FollowUp (Id INTEGER PRIMARY KEY AUTOINCREMENT, DbId INTEGER, FollowTime DATETIME, UserName TEXT, Content TEXT)" });
                return db;
            }
        }

        /// <summary>
        /// 保存房源，记下更新时间；新房源得到 DbId
        /// </summary>
        public static void SaveHouseData(HouseData data)
        {
            // Fetched once so that the insert and the update below go through the same object.
            SQLiteDB db = Db;
            data.UpdateTime = System.DateTime.Now;
            // A DbId of zero or less marks a record that has not been stored yet.
            if (data.DbId <= 0)
            {
                // The row is inserted with empty Data first because the XML must carry the new
                // DbId, and SQLite only provides it through last_insert_rowid after the insert.
                DataTable table = db.ExecuteDataTable("INSERT INTO House (AreaName, Data) VALUES (@AreaName, ''); SELECT last_insert_rowid()", new SQLiteParameter("@AreaName", data.AreaName));
                data.DbId = System.Convert.ToInt32(table.Rows[0][0]);
            }
            StringWriter writer = new StringWriter();
            Serializer.Serialize(writer, data);
            // The update writes the full XML, including UpdateTime and DbId, and refreshes the
            // area name column used by the listing queries.
            db.ExecuteDataTable("UPDATE House SET AreaName = @AreaName, Data = @Data WHERE DbId = @DbId",
                new SQLiteParameter("@AreaName", data.AreaName), new SQLiteParameter("@Data", writer.ToString()), new SQLiteParameter("@DbId", data.DbId));
        }

        /// <summary>
        /// 读取房源；没有时返回 null
        /// </summary>
        public static HouseData GetHouseData(int dbId)
        {
            DataTable table = Db.ExecuteDataTable("SELECT Data FROM House WHERE DbId = @DbId", new SQLiteParameter("@DbId", dbId));
            if (table.Rows.Count == 0)
            {
                return null;
            }
            // The XML text goes back through the same serializer, so the stored shape must still
            // match HouseData.
            return (HouseData)Serializer.Deserialize(new StringReader((string)table.Rows[0][0]));
        }

        /// <summary>
        /// 已录入房源的小区名称
        /// </summary>
        public static List<string> GetAreaNameList()
        {
            List<string> list = new List<string>();
            // Rows whose area name is empty or NULL are dropped, because NULL <> '' is not true in
            // SQL.
            foreach (DataRow row in Db.ExecuteDataTable("SELECT DISTINCT AreaName FROM House WHERE AreaName <> '' ORDER BY AreaName").Rows)
            {
                list.Add((string)row[0]);
            }
            return list;
        }

        /// <summary>
        /// 小区最近一条房源的行政区域、地段、地址和房龄
        /// </summary>
        public static Dictionary<string, string> GetHouseWymcInfo(string areaName)
        {
            Dictionary<string, string> info = new Dictionary<string, string>();
            // The highest DbId is taken as the most recent record for that area name.
            DataTable table = Db.ExecuteDataTable("SELECT Data FROM House WHERE AreaName = @AreaName ORDER BY DbId DESC LIMIT 1", new SQLiteParameter("@AreaName", areaName));
            if (table.Rows.Count > 0)
            {
                HouseData data = (HouseData)Serializer.Deserialize(new StringReader((string)table.Rows[0][0]));
                info["Wymc"] = data.Wymc;
                info["CommName"] = data.CommName;
                info["Address"] = data.Address;
                // HouseAge is reported only when it is positive. An unknown area name gives an
                // empty dictionary, and the other three values can be null.
                if (data.HouseAge > 0)
                {
                    info["HouseAge"] = data.HouseAge.ToString();
                }
            }
            return info;
        }

        #region 房源跟进
        /// <summary>
        /// 房源的跟进记录，先记的在前
        /// </summary>
        public static List<HouseFollowUp> GetFollowUpList(int dbId)
        {
            List<HouseFollowUp> list = new List<HouseFollowUp>();
            // Each HouseFollowUp is rebuilt from three columns, and its DbId is taken from the
            // argument.
            foreach (DataRow row in Db.ExecuteDataTable("SELECT FollowTime, UserName, Content FROM FollowUp WHERE DbId = @DbId ORDER BY Id", new SQLiteParameter("@DbId", dbId)).Rows)
            {
                list.Add(new HouseFollowUp { DbId = dbId, FollowTime = System.Convert.ToDateTime(row[0]), UserName = (string)row[1], Content = (string)row[2] });
            }
            return list;
        }

        /// <summary>
        /// Adds one note and stores the DbId as given, without checking that a House row has it.
        /// </summary>
        public static void AddFollowUp(HouseFollowUp followUp)
        {
            Db.ExecuteDataTable("INSERT INTO FollowUp (DbId, FollowTime, UserName, Content) VALUES (@DbId, @FollowTime, @UserName, @Content)",
                new SQLiteParameter("@DbId", followUp.DbId), new SQLiteParameter("@FollowTime", followUp.FollowTime),
                new SQLiteParameter("@UserName", followUp.UserName), new SQLiteParameter("@Content", followUp.Content));
        }
        #endregion
    }
}
