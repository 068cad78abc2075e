using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using SkinTools.Forms;

namespace LorroLin
{
    /// <summary>
    /// 版本升级与文件上传
    /// </summary>
    public static class updateVer
    {
        /// <summary>
        /// 检查新版本，有新版本时询问后下载升级程序并启动它，退出本程序。
        /// isAuto为true（定时检查）时没有新版本不提示
        /// </summary>
        public static void UPdateVersion(bool isAuto)
        {
            if (!CompareVersion.CheckProgram())
            {
                if (!isAuto) new FrmMsgboxN("当前已是最新版本！", "更新").ShowDialog();
                return;
            }
            if (CompareVersion.ShowQuestion("检测到新版本，是否现在更新？") != DialogResult.Yes) return;
            if (Common._portName == "")
            {
                new FrmMsgboxN("未读取到U8安装路径，无法升级！", "更新").ShowDialog();
                return;
            }
            if (!Program.LoadUpdateFile(Common._portName))
            {
                new FrmMsgboxN("配置文件异常，请重新安装，其后再做升级！", "更新").ShowDialog();
                return;
            }
            string updateDir = Common._portName + "\\BQUpdates";
            if (Directory.Exists(updateDir + "\\xml")) Directory.Delete(updateDir + "\\xml", true);
            new CopyFiles().CopyFilesToDirKeepSrcDirName(Common._portName + "\\ServiceTools\\LorroLin\\xml", updateDir);
            Process.Start(updateDir + "\\Updates.exe");
            Application.Exit();
        }

        /// <summary>
        /// 上传文件到 url（PUT url/文件名），返回服务器保存的路径。
        /// isAutoRename为true时文件名改为时间戳加原扩展名
        /// </summary>
        public static string UploadFile(string fileNamePath, string url, bool isAutoRename)
        {
            string fileName = Path.GetFileName(fileNamePath);
            if (isAutoRename)
                fileName = DateTime.Now.ToString("yyyyMMddHHmmssfff") + Path.GetExtension(fileNamePath);
            using (WebClient client = new WebClient())
            {
                byte[] answer = client.UploadData(url + "/" + Uri.EscapeDataString(fileName), "PUT", File.ReadAllBytes(fileNamePath));
                return Encoding.UTF8.GetString(answer);
            }
        }
    }
}
