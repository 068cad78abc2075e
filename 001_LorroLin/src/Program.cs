/*
 * Starts a Windows Forms application that allows one running instance, can download and hand off
 * to an updater, and otherwise opens the main form. Main first looks for other processes with the
 * same name. If any exist, it brings their window forward and returns without doing anything else.
 * In the first instance, it reads an install path from the registry into Common._portName, which
 * LoadUpdateFile and the copy step use as the base for the BQUpdates folder. When a newer version
 * is reported, the updater files are downloaded, Updates.exe is launched, and this process exits.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net;
using SkinTools.Forms;


namespace LorroLin
{
    static class Program
    {

        /// <summary>
        /// Standard ShowWindow command value that restores a minimized window to its normal size
        /// and position.
        /// </summary>
        public const int SW_RESTORE = 9;
        /// <summary>
        /// Set only in the duplicate-instance branch, from a lookup by window title.
        /// </summary>
        public static IntPtr formhwnd;
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll ", EntryPoint = "SwitchToThisWindow", SetLastError = true)]
        static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int ShowWindow(IntPtr hwnd, int nCmdShow);

        /// <summary>
        /// Assigned once, just before Application.Run, and never replaced.
        /// </summary>
        private static FrmMainN form = null; 

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These two calls must come before any form is created, including the message boxes
            // shown during the update check.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            #region 新增（处理程序重复执行只有一个实例运行）
            string file = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            System.Diagnostics.Process[] myProcesses = System.Diagnostics.Process.GetProcessesByName(file);
            // The current process is in this list too, so a count above one means another instance
            // is already running.
            if (myProcesses.Length > 1)
            {
                for (int i = 0; i < myProcesses.Length; i++)
                {

                    if (myProcesses[i].Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                    {
                        // A zero MainWindowHandle means the process exposes no main window, so the
                        // window is looked up by the title "FrmMainN" and restored before
                        // switching to it.
                        if (myProcesses[i].MainWindowHandle.ToInt32() == 0)
                        {
                            formhwnd = FindWindow(null, "FrmMainN");
                            ShowWindow(formhwnd, SW_RESTORE);
                            SwitchToThisWindow(formhwnd, true);
                        }
                        else
                        {
                            SwitchToThisWindow(myProcesses[i].MainWindowHandle, true);
                        }
                    }
                }
            }
            else
            {
            #endregion
                // An empty result is treated further down as "install path not found", which
                // blocks the update.
                Common._portName = RegistryHelper.GetRegistryData(Registry.LocalMachine, "SOFTWARE\\Selsaro\\WF\\V8.700\\Install\\CurrentInstPath\\", "");
                // The version check only runs when CheckLoginMode returns false; otherwise startup
                // goes straight to the DLL check.
                if (!checkMode.CheckLoginMode())
                {
                    if (CompareVersion.CheckProgram())
                    {//判断是否有最新版本
                        Form FrmMsg = new FrmMsgboxN("检测到新版本，请先更新！", "更新", MessageBoxButtons.OKCancel);
                        FrmMsg.ShowDialog();
                        if (FrmMsg.DialogResult == DialogResult.Cancel)
                        {
                            Application.Exit();
                            return;
                        }
                        if (Common._portName == "")
                        {
                            new FrmMsgboxN("未读取到U8安装路径，无法升级！", "更新").ShowDialog();
                            return;
                        }
                        // LoadUpdateFile shows its own error message before returning false, so
                        // the user sees two dialogs in that case.
                        if (!LoadUpdateFile(Common._portName))
                        {
                            new FrmMsgboxN("配置文件异常，请重新安装，其后再做升级！", "更新").ShowDialog();
                            return;
                        }
                        // Removes any earlier xml folder under BQUpdates before the xml folder
                        // from ServiceTools is copied there.
                        if (Directory.Exists(Common._portName + "\\BQUpdates\\xml")) Directory.Delete(Common._portName + "\\BQUpdates\\xml", true);
                        CopyFiles copy = new CopyFiles();
                        copy.CopyFilesToDirKeepSrcDirName(Common._portName + "\\ServiceTools\\LorroLin\\xml", Common._portName + "\\BQUpdates");
                        string ProgramDir = Common._portName + "\\BQUpdates";
                        System.Diagnostics.Process.Start(ProgramDir + "\\Updates.exe");
                        Application.Exit();
                        return;
                    }
                }
                // When CheckVersions returns false, UpdateDll runs before the main form opens.
                if (!CheckVersion.CheckVersions())
                {
                    CompareVersion.UpdateDll();
                }
                form = new FrmMainN();
                Application.Run(form);
            }

        }

        /// <summary>
        /// 下载更新文件
        /// </summary>
        /// <param name="portName"></param>
        internal static bool LoadUpdateFile(string portName)
        {
            try
            {
                // Example: a portName of C:\App gives C:\App\BQUpdates locally and
                // Common.ToolsUpdateURL + "/BQUpdates/SkinTools.dll" remotely.
                string updateDir = portName + "\\BQUpdates";
                string remoteUpdatePath = Common.ToolsUpdateURL + "/BQUpdates";
                if (!Directory.Exists(updateDir))
                {
                    Directory.CreateDirectory(updateDir);
                }
                // Files download one after another, so a failure part way leaves the earlier files
                // in place. Only WebException is caught; other exceptions pass up to Main.
                WebClient client = new WebClient();
                client.DownloadFile(remoteUpdatePath + "/SkinTools.dll", updateDir + "/SkinTools.dll");
                client.DownloadFile(remoteUpdatePath + "/Updates.exe", updateDir + "/Updates.exe");
                client.DownloadFile(remoteUpdatePath + "/Updates.exe.config", updateDir + "/Updates.exe.config");
            }
            catch (WebException e)
            {
                new FrmMsgboxN(e.Message).ShowDialog();
                return false;
            }
            return true;
        }
    }
}
