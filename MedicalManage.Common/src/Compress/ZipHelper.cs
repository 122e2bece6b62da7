using System;
using System.IO;
using System.IO.Compression;

namespace MedicalManage.Common.Compress
{
    /// <summary>
    /// ZIP 压缩包工具
    /// </summary>
    public class ZipHelper
    {
        /// <summary>
        /// 把 zip 文件解压到目录（目录不存在则创建，同名文件覆盖）。
        /// 条目路径落在目标目录之外的条目不解压。
        /// </summary>
        /// <param name="zipFile">zip 文件路径</param>
        /// <param name="targetDirectory">解压目录</param>
        public void UnZip(string zipFile, string targetDirectory)
        {
            if (string.IsNullOrEmpty(zipFile))
            {
                throw new ArgumentNullException("zipFile");
            }
            if (string.IsNullOrEmpty(targetDirectory))
            {
                targetDirectory = Path.GetDirectoryName(Path.GetFullPath(zipFile));
            }
            string root = Path.GetFullPath(targetDirectory);
            Directory.CreateDirectory(root);
            string rootWithSeparator = root.EndsWith(Path.DirectorySeparatorChar.ToString()) ? root : root + Path.DirectorySeparatorChar;

            using (ZipArchive archive = ZipFile.OpenRead(zipFile))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string relative = entry.FullName.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar);
                    string destination = Path.GetFullPath(Path.Combine(root, relative));
                    if (!destination.StartsWith(rootWithSeparator, StringComparison.Ordinal))
                    {
                        continue;
                    }
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(destination);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(destination));
                    entry.ExtractToFile(destination, true);
                }
            }
        }
    }
}
