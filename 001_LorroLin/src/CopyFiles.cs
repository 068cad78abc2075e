using System.IO;

namespace LorroLin
{
    /// <summary>
    /// 文件夹复制
    /// </summary>
    public class CopyFiles
    {
        /// <summary>
        /// 把源文件夹连同其名称复制到目标文件夹下（destParent\源文件夹名\...），已有文件覆盖
        /// </summary>
        public void CopyFilesToDirKeepSrcDirName(string srcPath, string destParent)
        {
            string dest = Path.Combine(destParent, new DirectoryInfo(srcPath).Name);
            CopyDirectory(srcPath, dest);
        }

        private void CopyDirectory(string srcPath, string destPath)
        {
            Directory.CreateDirectory(destPath);
            foreach (string file in Directory.GetFiles(srcPath))
            {
                File.Copy(file, Path.Combine(destPath, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(srcPath))
            {
                CopyDirectory(dir, Path.Combine(destPath, Path.GetFileName(dir)));
            }
        }
    }
}
