/*
 * Extracts a zip archive, which may have a password, into a folder, creating that folder and any
 * subfolders. Entries whose resolved path lands outside the folder are skipped.
 */
using System;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

/// <summary>
/// Zip压缩的帮助类
/// </summary>
public class SharpZipHelper
{
    /// <summary>
    /// 功能：解压zip格式的文件。
    /// </summary>
    /// <param name="FileToUpZip">压缩文件路径</param>
    /// <param name="ZipedFolder">解压文件存放路径</param>
    /// <param name="Password">密码</param>
    public static void UnZip(string FileToUpZip, string ZipedFolder, string Password)
    {
        //进行合法性验证
        if (!File.Exists(FileToUpZip))
        {
            // A missing archive is ignored silently.
            return;
        }
        if (!Directory.Exists(ZipedFolder))
        {
            Directory.CreateDirectory(ZipedFolder);
        }

        ZipInputStream zipInputStream = null;
        ZipEntry zipEntry = null;
        string fileName;
        FileStream fs = null;

        // There is no catch block, so read and write errors reach the caller after the streams are
        // closed in finally.
        try
        {
            zipInputStream = new ZipInputStream(File.OpenRead(FileToUpZip));
            zipInputStream.Password = Password;

            string baseFolder = Path.GetFullPath(ZipedFolder);
            // The trailing separator keeps a base of C:\out\ from accepting an entry that resolves
            // to C:\outside\x.
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFolder += Path.DirectorySeparatorChar;
            }

            while ((zipEntry = zipInputStream.GetNextEntry()) != null)
            {
                if (zipEntry.Name != string.Empty)
                {
                    fileName = Path.Combine(ZipedFolder, zipEntry.Name);
                    //只解压到目标文件夹之内
                    if (!Path.GetFullPath(fileName).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    //判断文件路径是否是文件夹        
                    if (fileName.EndsWith("/") || fileName.EndsWith("\\"))
                    {
                        //创建相应的文件夹
                        if (!Directory.Exists(fileName))
                        {
                            Directory.CreateDirectory(fileName);
                        }
                        continue;
                    }
                    //在相应的路径里创建文件
                    string f = Path.GetDirectoryName(fileName);
                    if (!Directory.Exists(f))
                    {
                        Directory.CreateDirectory(f);
                    }
                    // An existing file of the same name is replaced.
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    fs = File.Create(fileName);

                    int bufferSize = 2048;
                    byte[] data = new byte[2048];
                    // Reads the current entry's decompressed bytes in 2048-byte chunks until Read
                    // returns 0 at the end of that entry.
                    while (true)
                    {
                        bufferSize = zipInputStream.Read(data, 0, data.Length);
                        if (bufferSize <= 0)
                        {
                            break;
                        }
                        else
                        {
                            fs.Write(data, 0, bufferSize);
                        }
                    }
                    fs.Close();
                    fs = null;
                }
            }
        }
        finally
        {
            if (fs != null)
            {
                fs.Close();
                fs = null;
            }
            if (zipEntry != null)
            {
                zipEntry = null;
            }
            if (zipInputStream != null)
            {
                zipInputStream.Close();
                zipInputStream = null;
            }
            // Forces a full collection and then a generation-1 collection once the streams are
            // closed.
            GC.Collect();
            GC.Collect(1);
        }
    }
}
