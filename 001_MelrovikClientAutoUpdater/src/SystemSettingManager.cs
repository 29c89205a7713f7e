/*
 * Reads and writes the client version kept in ClientVersionTemp.config under the application path.
 * Each read of Setting builds a new SystemSetting and fills ClientVersion from the root's
 * MainProgramVersion attribute, creating the file with both versions at 0 if it is missing. Save
 * rewrites only that attribute, and only in a file that already exists.
 */
namespace Melrovik.Client.AutoUpdater
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    public class SystemSettingManager
    {
        public static SystemSetting Setting
        {
            get
            {
                // A new object is built on every access, so each get reads the file again.
                SystemSetting systemSetting = new SystemSetting();
                TrySetSystemSetting(ref systemSetting);
                return systemSetting;
            }
        }

        public static void Save(SystemSetting setting)
        {
            string path = Path.Combine(UpdaterContext.Instance.ApplicationPath, "ClientVersionTemp.config");
            if (File.Exists(path))
            {
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.XmlResolver = null;
                    document.Load(path);
                    if (document.DocumentElement != null)
                    {
                        TraceManager.InfoFmt("set ClientVersionTemp.config MainProgramVersion:{0}", new object[] { setting.ClientVersion });
                        // Only MainProgramVersion is replaced; the other attributes of the root
                        // element are kept as they were.
                        document.DocumentElement.SetAttribute("MainProgramVersion", setting.ClientVersion.ToString());
                        using (XmlTextWriter writer = new XmlTextWriter(path, Encoding.UTF8))
                        {
                            writer.Formatting = Formatting.Indented;
                            document.Save(writer);
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Load and write errors are logged and swallowed, so the caller gets no sign
                    // that the version was not saved.
                    TraceManager.Error(exception, "Save error");
                }
            }
        }

        public static void TrySetSystemSetting(ref SystemSetting systemSetting)
        {
            if (systemSetting != null)
            {
                try
                {
                    string path = Path.Combine(UpdaterContext.Instance.ApplicationPath, "ClientVersionTemp.config");
                    TraceManager.InfoFmt("ClientVersionTemp.config path:{0} exists:{1}", new object[] { path, File.Exists(path) });
                    // Runs before the existence check, so on a first run the default file is
                    // created and version 0 is read.
                    CreatClientVersionTempConfig(path);
                    if (File.Exists(path))
                    {
                        XmlDocument document = new XmlDocument();
                        document.XmlResolver = null;
                        document.Load(path);
                        TraceManager.InfoFmt("ClientVersionTemp.config OuterXml:{0}", new object[] { document.OuterXml });
                        XmlNode node = document.SelectSingleNode("/LastVersionConfig");
                        long result = 0;
                        // A missing or non-numeric attribute leaves result at 0: "abc" gives 0,
                        // while "12" gives 12.
                        long.TryParse(document.DocumentElement.GetAttribute("MainProgramVersion"), out result);
                        systemSetting.ClientVersion = result;
                    }

                }
                catch (Exception exception)
                {
                    // On failure the object keeps whatever ClientVersion it already had.
                    TraceManager.ErrorFmt(exception, "set SystemSetting error.\t\n{0}", new object[] { systemSetting });
                }
            }
        }

        private static void CreatClientVersionTempConfig(string configFullName)
        {
            if (File.Exists(configFullName))
            {
                return;
            }
            else
            {
                TraceManager.Info("creat ClientVersionTempConfig config configFullName : "+configFullName);
                using (StreamWriter sw = File.CreateText(configFullName))
                {
                    // Writes a one-line document whose LastVersionConfig root has
                    // MainProgramVersion and UpdaterProgramVersion, both set to 0.
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?><LastVersionConfig MainProgramVersion=\"0\" UpdaterProgramVersion=\"0\" />");
                }
            }
        }
    }
}
