using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using HouseCommon;
using Melrovik.Client.AutoUpdater;

namespace HouseClient.CouldAres
{
    /// <summary>
    /// 网络存储：房源保存在用户所在的服务器上。读取和保存在后台进行，回调在调用者的线程上执行。
    /// </summary>
    public class CouldHelper
    {
        /// <summary>
        /// Built once and reused because building an XmlSerializer is costly.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(HouseData));

        /// <summary>
        /// 最近一次保存失败是否因为网络（服务器没有应答）
        /// </summary>
        public static bool IsSaveError;

        #region 房源
        /// <summary>
        /// 读取房源，没有时回调得到 null
        /// </summary>
        public static void GetHouseData(int id, Action<HouseData> callback)
        {
            // The context must be read on the caller's thread. Read inside the pool thread, it
            // would not lead back to the form.
            SynchronizationContext context = CallerContext;
            ThreadPool.QueueUserWorkItem(state =>
            {
                HouseData data = null;
                try
                {
                    NameValueCollection form = new NameValueCollection();
                    form["Id"] = id.ToString();
                    string xml = ServerClient.PostText(ServerClient.UserServer("house/get"), form);
                    // An empty reply means there is no such house. On an exception data also stays
                    // null, so a null reaches the callback for both cases.
                    if (xml.Length > 0)
                    {
                        data = (HouseData)Serializer.Deserialize(new StringReader(xml));
                    }
                }
                catch (Exception ex)
                {
                    LogManager.Error("GetHouseData", ex);
                }
                // The callback is always posted, even after a failure.
                context.Post(s => callback(data), null);
            });
        }

        /// <summary>
        /// 保存房源；成功时回调得到 true 和 HouseSaveResponse（Id 为 0 表示已达房源上限），
        /// 失败时得到 false 和服务器给出的原因（网络错误时为 null，IsSaveError 为 true）
        /// </summary>
        public static void SaveHouseData(HouseData data, Action<bool, object> callback)
        {
            SynchronizationContext context = CallerContext;
            // Serialising on the caller's thread reads data before the caller can change it. A
            // serializer exception is thrown to the caller instead of being lost on the pool.
            StringWriter writer = new StringWriter();
            Serializer.Serialize(writer, data);
            ThreadPool.QueueUserWorkItem(state =>
            {
                bool ok = false;
                object result = null;
                try
                {
                    NameValueCollection form = new NameValueCollection();
                    form["Data"] = writer.ToString();
                    Hashtable answer = (Hashtable)JSON.JsonDecode(ServerClient.PostText(ServerClient.UserServer("house/save"), form));
                    // Cleared only once the reply decodes to a table. A reply that fails to decode
                    // goes to the catch and counts as a network error.
                    IsSaveError = false;
                    if (answer.ContainsKey("Error"))
                    {
                        result = answer["Error"];
                    }
                    else
                    {
                        ok = true;
                        // A missing Id converts to 0, which callers read as the house limit being
                        // reached.
                        result = new HouseSaveResponse() { Id = Convert.ToInt32(answer["Id"]) };
                    }
                }
                catch (Exception ex)
                {
                    // This static flag is shared by all saves and written from a pool thread.
                    IsSaveError = true;
                    LogManager.Error("SaveHouseData", ex);
                }
                context.Post(s => callback(ok, result), null);
            });
        }
        #endregion

        #region 回收站
        /// <summary>
        /// 回收站中（已删除）的房源
        /// </summary>
        public static List<HouseData> GetDeletedHouses()
        {
            // Runs synchronously and blocks the calling thread until the server answers.
            string xml = ServerClient.PostText(ServerClient.UserServer("house/recycle"), new NameValueCollection());
            return (List<HouseData>)new XmlSerializer(typeof(List<HouseData>)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// 清空回收站，腾出房源数量
        /// </summary>
        public static void ClearDeletedHouses()
        {
            ServerClient.Post(ServerClient.UserServer("house/recycle/clear"), new NameValueCollection());
        }
        #endregion

        /// <summary>
        /// 调用者线程的同步上下文（窗体线程上为窗体的消息循环），没有时回调在线程池上执行
        /// </summary>
        private static SynchronizationContext CallerContext
        {
            // The default context's Post queues the callback to the thread pool.
            get { return SynchronizationContext.Current ?? new SynchronizationContext(); }
        }
    }
}
