/*
 * Holds two helpers used while editing a house: one rotates a picture in place by quarter turns,
 * and the other sends a customer record to the server on a thread-pool thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Threading;
using Melrovik.Client.AutoUpdater;

namespace HouseCommon
{
    /// <summary>
    /// 房源录入的辅助方法
    /// </summary>
    public class HouseEditHelper
    {
        /// <summary>
        /// 按旋转次数顺时针旋转图片，每次 90 度，4 次回到原样；旋转的是传入的图片本身
        /// </summary>
        public static Bitmap Rotate(Bitmap bitmap, int rotate)
        {
            // Only the remainder matters: 5 gives 1 and one 90 degree turn. Zero, multiples of 4
            // and negative counts such as -1 (remainder -1) leave the image unchanged.
            switch (rotate % 4)
            {
                case 1:
                    bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case 2:
                    bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
                case 3:
                    bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
            }
            return bitmap;
        }

        /// <summary>
        /// 把客户加入服务器上用户的客源库；在后台提交，回调在后台线程上得到结果和服务器拒绝时的原因
        /// </summary>
        public static void UpdateCustomerInfo(Dictionary<string, string> info, Action<bool, string> callback)
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                bool ok = false;
                string message = null;
                try
                {
                    NameValueCollection form = new NameValueCollection();
                    foreach (KeyValuePair<string, string> item in info)
                    {
                        form[item.Key] = item.Value;
                    }
                    // The reply is JSON decoded to a Hashtable, and an Error key in it means the
                    // server refused.
                    Hashtable answer = (Hashtable)JSON.JsonDecode(ServerClient.PostText(StringResource.ServerHost + "customer/add", form));
                    ok = !answer.ContainsKey("Error");
                    // When there is no Error key the Hashtable indexer returns null, so a success
                    // reports a null message.
                    message = (string)answer["Error"];
                }
                catch (Exception ex)
                {
                    LogManager.Error("UpdateCustomerInfo", ex);
                    message = "无法连接服务器:" + ex.Message;
                }
                // Runs after both success and failure and on the pool thread, so UI callers must
                // marshal back to their own thread.
                callback(ok, message);
            });
        }
    }
}
