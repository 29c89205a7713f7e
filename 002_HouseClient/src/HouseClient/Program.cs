using System;
using System.Configuration;
using System.Windows.Forms;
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
                edit.BindHouseData(HouseDbHelper.GetHouseData(int.Parse(args[0])));
            }
            Application.Run(edit);
            // 网络存储时由编辑窗口自己保存
            if (edit.IsSave && HouseGlobal.CurrentUser.SaveModel != HouseSaveMode.Net)
            {
                HouseDbHelper.SaveHouseData(edit.CurrentData);
            }
        }
    }
}
