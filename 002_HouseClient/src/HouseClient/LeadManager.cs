/*
 * Decides whether two reminder prompts should appear, using a per-day marker file in the user's
 * Log folder. Both methods check the same file, named with today's local date, so once either
 * records a shown prompt, both return false for the rest of that day. IsAlertEditWebstieAccount
 * asks for account setup when no site has users. IsAlertRenew asks for renewal when the user is
 * not VIP or the VIP validity is within three days of server time. Errors are logged, and the
 * result reached so far is returned.
 */
using HouseCommon;
using System;
using System.IO;

namespace HouseClient
{
    public class LeadManager
    {
        public static bool IsAlertEditWebstieAccount(bool record)
        {
            bool show = false;
            try
            {
                // The name is built from DateTime.Now as yyyy-MM-dd, so the marker stops matching
                // at local midnight and the check runs again the next day.
                string flag = string.Empty;
                flag = Path.Combine(CityManager.UserPath, "Log");
                flag = Path.Combine(flag, string.Format("shownr_{0}.log", DateTime.Now.ToString("yyyy-MM-dd")));
                if (!File.Exists(flag))
                {
                    bool hasUsers = false;
                    foreach (var site in PostWebSiteManager.Instance.WebSiteList)
                    {
                        if (site.SiteUsers != null && site.SiteUsers.Count > 0)
                        {
                            hasUsers = true;
                            break;
                        }
                    }

                    // The prompt shows only when no site in WebSiteList has at least one user, so
                    // an empty list also gives true.
                    show = !hasUsers;
                    if (show && record)
                    {
                        File.Create(flag).Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("IsAlertEditWebstieAccount", ex);
            }
            return show;
        }

        public static bool IsAlertRenew(bool record, out bool isVIP, out int pastDays)
        {
            bool show = false;
            isVIP = false;
            pastDays = 0;
            try
            {
                string flag = string.Empty;
                flag = Path.Combine(CityManager.UserPath, "Log");
                flag = Path.Combine(flag, string.Format("shownr_{0}.log", DateTime.Now.ToString("yyyy-MM-dd")));
                if (!File.Exists(flag))
                {
                    DateTime validity = DateTime.MinValue;
                    if (PostWebSiteManager.CheckCurrentUserIsVIP(ref validity))
                    {
                        // Both DateTime values become spans of ticks, and Duration makes the gap
                        // absolute, so it counts the same before or after expiry: a validity 1 day
                        // 5 hours away gives Days 1, show true and pastDays 2.
                        TimeSpan ts = new TimeSpan(HouseGlobal.SrvDateTime.Ticks);
                        TimeSpan vs = new TimeSpan(validity.Ticks);
                        TimeSpan ds = ts.Subtract(vs).Duration();
                        if (ds.Days < 3)
                        {
                            show = true;
                            isVIP = true;
                            pastDays = ds.Days + 1;
                        }
                    }
                    else
                    {
                        show = true;
                        isVIP = false;
                    }

                    if (show && record)
                    {
                        File.Create(flag);
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Error("IsAlertRenew", ex);
            }
            
            return show;
        }


    }
}
