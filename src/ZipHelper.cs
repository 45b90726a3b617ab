/*
 * Packs a list of files into one zip archive and unpacks an archive into a directory, both through
 * SharpZipLib streams. ZipFile stores each file flat under its own file name, so folder structure
 * is not kept. UnZipFile writes each file entry under the destination directory, creating its
 * folders, and skips entries that are folders or that would resolve outside it.
 */
using System;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace BRAVEBEX.Repeater.CPS
{
    static public class ZipHelper
    {
        static public void ZipFile(string zipName, List<string> srcNames)
        {
            // File.Create overwrites an existing archive of the same name.
            using (FileStream fsOut = File.Create(zipName))
            {
                using (ZipOutputStream zipStream = new ZipOutputStream(fsOut))
                {
                    zipStream.SetLevel(9);//0－1－9

                    byte[] buffer = new byte[4096];
                    foreach (string file in srcNames)
                    {
                        FileInfo fileInfo = new FileInfo(file);//获取文件相关信息

                        using (FileStream fsInput = new FileStream(file, FileMode.Open, FileAccess.Read))
                        {
                            // Only the file name is used, so C:\a\x.txt becomes the entry x.txt.
                            ZipEntry entry = new ZipEntry(Path.GetFileName(fsInput.Name));
                            entry.DateTime = fileInfo.LastWriteTime; //设置压缩文件修改时间
                            // Time and size are set before PutNextEntry so that they go into the
                            // entry header.
                            entry.Size = fsInput.Length;  //设置压缩文件大小

                            zipStream.PutNextEntry(entry);  //为压缩文件条目赋值（属性）
                            int n;
                            do
                            {
                                // The loop ends after a read returns 0; that last Write then
                                // writes zero bytes.
                                n = fsInput.Read(buffer, 0, buffer.Length);
                                zipStream.Write(buffer, 0, n);
                            } while (n > 0);
                        }
                    }
                }
            }
        }

        static public void UnZipFile(string zipName, string dstDir)
        {
            // The trailing backslash makes the prefix check below require a whole directory name:
            // with base C:\out\, entry ..\output\a.txt resolves to C:\output\a.txt, which does not
            // match.
            if (!dstDir.EndsWith(@"\"))
            {
                dstDir += @"\";
            }

            if (!Directory.Exists(dstDir))
            {
                Directory.CreateDirectory(dstDir);
            }

            string baseFullPath = Path.GetFullPath(dstDir);

            using (ZipInputStream zipReader = new ZipInputStream(File.OpenRead(zipName)))
            {
                ZipEntry fileEntry;
                while ((fileEntry = zipReader.GetNextEntry()) != null)
                {
                    string fileName = Path.GetFileName(fileEntry.Name);
                    // Folder entries have names ending in a separator, which gives an empty file
                    // name, so they are skipped.
                    if (fileName != String.Empty)
                    {
                        string destPath = Path.GetFullPath(dstDir + fileEntry.Name);
                        // Entry ..\x.txt under C:\out\ resolves to C:\x.txt, which lacks the base
                        // prefix, so it is skipped; the comparison ignores case.
                        if (!destPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        // An entry inside a folder gets that folder created first. An existing file at
                        // the path is overwritten.
                        Directory.CreateDirectory(Path.GetDirectoryName(destPath));
                        using (FileStream fsOut = File.Create(destPath))
                        {
                            byte[] buffer = new byte[2048];
                            int bytesRead;

                            while (true)
                            {
                                // Read returns only the current entry's data and returns 0 at its
                                // end.
                                bytesRead = zipReader.Read(buffer, 0, buffer.Length);
                                if (bytesRead <= 0)
                                {
                                    break;
                                }
                                fsOut.Write(buffer, 0, bytesRead);
                            }
                        }
                    }
                }
            }
        }
    }
}
