/*
 * Signs in with the UserName and Password from the app settings and stops on failure, then shows a
 * renewal reminder when LeadManager asks for one. It then opens either the capture settings window
 * or the house editor. When the first argument is a house number, the editor is bound to that
 * house, loaded from the server or the local database according to the user's save mode. After the
 * editor closes, a saved house is written to the local database unless the mode is Net.
 */
using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using HouseClient.CouldAres;
using HouseClientHelper.Ui;
using HouseCommon;

namespace HouseClient
{
    static class Program
    {
        /// <summary>
        /// 登录，提醒续费，然后按参数打开窗口：capture 为采集设置，房源编号为修改该房源，没有参数为新房源
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            string error = HouseGlobal.SignIn(ConfigurationManager.AppSettings["UserName"], ConfigurationManager.AppSettings["Password"]);
            if (error != null)
            {
                MessageBox.Show(error, "登录失败");
                return;
            }

            bool isVip;
            int pastDays;
            if (LeadManager.IsAlertRenew(true, out isVip, out pastDays))
            {
                MessageBox.Show(isVip ? string.Format("您的服务到期日在{0}天之内，请及时续费。", pastDays) : "您目前是免费用户，请续费开通服务。", "续费提醒");
            }

            if (args.Length > 0 && args[0] == "capture")
            {
                Application.Run(new CaptureSetting());
                return;
            }

            HouseEdit edit = new HouseEdit();
            if (args.Length > 0)
            {
                int id;
                HouseData data = null;
                // 网络存储和自动模式的房源以服务器上的为准，服务器上没有时读本地；自动模式下本地的较新时读本地
                if (int.TryParse(args[0], out id) && HouseGlobal.CurrentUser.SaveModel != HouseSaveMode.Mine)
                {
                    data = GetServerHouseData(id);
                }
                HouseData local = HouseDbHelper.GetHouseData(id);
                // Example: in Auto mode with both a server copy and a newer local copy, the local
                // one is used. In Net mode, the local copy is used only when the server returned
                // none.
                if (data == null || (HouseGlobal.CurrentUser.SaveModel == HouseSaveMode.Auto && local != null && local.UpdateTime > data.UpdateTime))
                {
                    data = local;
                }
                if (data == null)
                {
                    MessageBox.Show(string.Format("房源 {0} 不存在。", args[0]), "修改房源");
                    return;
                }
                edit.BindHouseData(data);
            }
            Application.Run(edit);
            // 网络存储时由编辑窗口自己保存
            if (edit.IsSave && HouseGlobal.CurrentUser.SaveModel != HouseSaveMode.Net)
            {
                HouseDbHelper.SaveHouseData(edit.CurrentData);
            }
        }

        /// <summary>
        /// 服务器上的房源，没有时为 null；在线程池上读取，回调也在线程池上执行
        /// </summary>
        private static HouseData GetServerHouseData(int id)
        {
            HouseData data = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                ThreadPool.QueueUserWorkItem(state => CouldHelper.GetHouseData(id, d =>
                {
                    data = d;
                    done.Set();
                }));
                // Blocks the calling thread until the callback has stored the result; the wait
                // also orders the write to data before the read below.
                done.WaitOne();
            }
            return data;
        }
    }
}
