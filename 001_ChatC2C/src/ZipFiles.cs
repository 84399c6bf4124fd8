/*
 * Reads and writes the password-protected game data archive, whose file name and password are
 * fixed. Its load path is computed once from the persistent folder when the class is first used.
 * UnZipToMemroy and GetZipInnerFileList walk the archive entry by entry with ZipInputStream.
 * GameDataCompress packs a local gamedataxml folder into a stored zip under Build/prefab through
 * CompressFolder, and DeCompression writes each entry of an archive into the persistent data
 * folder.
 */
using UnityEngine;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib;

public class ZipFiles {

    private static string _gamedataPW = "<GAMEDATA_ARCHIVE_PASSWORD>";
    private static string _gameDataFileName = "d.data";
    /// <summary>
    /// This is a static initializer, so it is evaluated once, and a later change to the persistent
    /// path is not picked up.
    /// </summary>
    private static string _gameDataLoadFullPath = PathManager.GetPersistantPathForFile() + _gameDataFileName;


    public static string GameDataXML_PW {
        get { return _gamedataPW; }
    }

    public static string GameDataXML_FileName {
        get { return _gameDataFileName; }
    }

    public static string GameDataXML_FullPath {
        get { return _gameDataLoadFullPath; }
    }

    /// <summary>
    /// Each file entry is copied fully into a MemoryStream and logged as UTF-8 text. Nothing is
    /// returned or kept, and directory entries are skipped.
    /// </summary>
    public static void UnZipToMemroy() {

        string zipPath = GameDataXML_FullPath;
        string extractPath = Application.persistentDataPath;

        FileStream fileStream = File.Open(zipPath, FileMode.Open, FileAccess.Read, FileShare.Read);
        ZipInputStream zipInputStream = new ZipInputStream(fileStream);
        zipInputStream.Password = GameDataXML_PW;
        ZipEntry entry;
        while ((entry = zipInputStream.GetNextEntry()) != null) {
            if (entry.IsFile) {
                MemoryStream fileMemoryStream = new MemoryStream();
                StreamUtils.Copy(zipInputStream, fileMemoryStream, new byte[1024]);
                    DebugFileLogger.Log(entry.Name + "  unzipped: " + Encoding.UTF8.GetString(fileMemoryStream.ToArray()));
            }
        }

        zipInputStream.Close();
        fileStream.Close();
    }

    /// <summary>
    /// Zip 파일을 구성하는 Text File의 목록을 가져온다.
    /// </summary>
    public static List<string> GetZipInnerFileList(string path) {

        // Only entry names are collected, in archive order, and directory entries are left out.
        // The archive must use the same password as GameDataXML_PW.
        string zipPath = path;
        string extractPath = Application.persistentDataPath;

        FileStream fileStream = File.Open(zipPath, FileMode.Open, FileAccess.Read, FileShare.Read);
        ZipInputStream zipInputStream = new ZipInputStream(fileStream);
        zipInputStream.Password = GameDataXML_PW;
        ZipEntry entry;

        List<string> fileNameList = new List<string>();
        while ((entry = zipInputStream.GetNextEntry()) != null) {
            if (entry.IsFile) {
                fileNameList.Add(entry.Name);
            }
        }

        zipInputStream.Close();
        fileStream.Close();

        return fileNameList;
    }

    #region Only Build For Make Encrypt File
    /// <summary>
    /// Paths are relative to the working directory, and the output file is created or overwritten
    /// before CompressFolder fills the zip stream and closes it.
    /// </summary>
    public static void GameDataCompress() {
        string outPath = "./Build/prefab/" + GameDataXML_FileName;
        string target = Path.GetFullPath(".")+"/gamedataxml";

        FileStream Writer = new FileStream(outPath, FileMode.Create, FileAccess.Write, FileShare.Write);
        ZipOutputStream s = new ZipOutputStream(Writer);

        CompressFolder(target, s);
    }

    #endregion

    /// <summary>
    /// Writes the top-level files of folderPath into the stream at compression level 0, so entries
    /// are stored uncompressed but still carry the password. Any exception is caught and printed to
    /// the console, so callers receive no failure signal.
    /// </summary>
    private static void CompressFolder(string folderPath, ZipOutputStream s) {
        try {
            String[] files = Directory.GetFiles(folderPath);

            s.SetLevel(0); //0 - store only to 9 - means best compression
            s.Password = GameDataXML_PW;

            byte[] buffer = new byte[8192];
            foreach (String file in files) {
                //압축에서 제외할 
                if (!file.Contains("xml"))
                    continue;

                // Entries are named by file name only, so the archive is flat. The filter above
                // tests the whole path that GetFiles returns, not just the file name.
                ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                DebugFileLogger.Log("Entry File Name : " + file + " IsCompress  : " + entry.CanDecompress);
                entry.DateTime = System.DateTime.Now;
                s.PutNextEntry(entry);


                using (FileStream fs = File.OpenRead(file)) {
                    int sourceBytes;
                    // The final read returns 0 and writes nothing, which ends the loop.
                    do {
                        sourceBytes = fs.Read(buffer, 0, buffer.Length);
                        DebugFileLogger.Log(fs.Name + "  " + sourceBytes);
                        s.Write(buffer, 0, sourceBytes);
                    } while (sourceBytes > 0);
                }
            }
            s.Finish();
            s.Close();
        } catch (Exception ex) {
            Console.WriteLine("Exception during processing {0}", ex);
        }
    }

    /// <summary>
    /// Extracts every non-directory entry under the persistent data path, overwriting any existing
    /// files; no password is set on this stream.
    /// </summary>
    private static void DeCompression(string filename) {

        string zipPath = filename;
        string extractPath = Application.persistentDataPath;
        string extractRoot = Path.GetFullPath(extractPath);
        // The trailing separator makes the prefix test require a real child path, so a sibling
        // folder whose name merely starts with the same text does not match.
        if (!extractRoot.EndsWith(Path.DirectorySeparatorChar.ToString())) {
            extractRoot += Path.DirectorySeparatorChar;
        }

        FileStream fileStream = File.Open(zipPath, FileMode.Open, FileAccess.Read, FileShare.Read);
        ZipInputStream zipInputStream = new ZipInputStream(fileStream);
        ZipEntry entry;
        while ((entry = zipInputStream.GetNextEntry()) != null) {
            if (!entry.IsDirectory) {
                string path = Path.GetFullPath(Path.Combine(extractPath, entry.Name));
                // Entries whose combined full path resolves outside extractRoot, for example
                // through ".." segments, are skipped rather than written.
                if (!path.StartsWith(extractRoot, StringComparison.Ordinal)) {
                    continue;
                }
                string directoryPath = Path.GetDirectoryName(path);
                if (!Directory.Exists(directoryPath)) {
                    Directory.CreateDirectory(directoryPath);
                }
                FileStream fileStreamWrite = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Write);

                byte[] data = new byte[2048];
                int size;
                while ((size = zipInputStream.Read(data, 0, data.Length)) > 0) {
                    fileStreamWrite.Write(data, 0, size);
                }

                fileStreamWrite.Close();
            }
        }
        zipInputStream.Close();
        fileStream.Close();
    }
}
