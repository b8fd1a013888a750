// Stand-in for the updater package (Autoupdater.NET.Official), which the package registry here does not serve.
// It does the one thing the program asks of it: fetch the update XML, compare its version with the
// running program's and, when it is newer, offer to open the download link.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        // ดาวน์โหลด XML แบบไม่บล็อกหน้าต่าง: <item><version>1.2.0.0</version><url>...</url></item>
        public static void Start(string appCast)
        {
            WebClient client = new WebClient();
            client.DownloadStringCompleted += (s, e) =>
            {
                client.Dispose();
                try
                {
                    if (e.Error != null)
                        return;

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(e.Result);
                    Version latest = new Version(doc.SelectSingleNode("/item/version").InnerText.Trim());
                    string url = doc.SelectSingleNode("/item/url").InnerText.Trim();
                    Version current = Assembly.GetEntryAssembly().GetName().Version;

                    if (latest > current &&
                        MessageBox.Show($"มีเวอร์ชันใหม่ {latest} (เวอร์ชันปัจจุบัน {current}) ต้องการดาวน์โหลดหรือไม่?", "Update",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Process.Start(url);
                    }
                }
                catch
                {
                    // ไม่มีเครือข่ายหรือไฟล์เสีย: ไม่รบกวนการเริ่มโปรแกรม
                }
            };
            client.DownloadStringAsync(new Uri(appCast));
        }
    }
}
