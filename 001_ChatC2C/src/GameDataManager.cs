/*
 * Lazily builds one shared instance that, on the first LoadGameData call, reads every file entry
 * of a password-protected zip into memory and then serves those entries by name from that cache.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

public class GameDataManager
{
	private Dictionary<string, MemoryStream> LoadZipData;
	
	private static GameDataManager m_instance = null;
	public static GameDataManager instance
	{
		get {
			if(null==m_instance)
			{
				m_instance = new GameDataManager();
			}
			return m_instance;
		}
	}
	
	public MemoryStream LoadGameData(string fileName)
	{
		// Only the first call reads the zip. The dictionary is created before the file is opened,
		// so if that read throws, the dictionary still exists: the load is not retried and later
		// lookups return null.
		if(null==LoadZipData)
			LoadGameDataZip();
		
		if (LoadZipData.ContainsKey(fileName))
		{
			return LoadZipData[fileName];
		}
		
		return null;
	}
	
	private void LoadGameDataZip()
	{
		string sourceFile = ZipFiles.GameDataXML_FullPath;
		
		if(null==LoadZipData)
		{
			LoadZipData = new Dictionary<string, MemoryStream>();
		}
		
		MemoryStream data = null;
		
		FileStream fileStreamIn = new FileStream(sourceFile, FileMode.Open, FileAccess.Read, FileShare.Read);
		ZipInputStream zipInStream = new ZipInputStream(fileStreamIn);
		zipInStream.Password = ZipFiles.GameDataXML_PW;
		
		ZipEntry entry;
		while((entry = zipInStream.GetNextEntry()) != null)
		{
			if(entry.IsFile)
			{
				data = new MemoryStream();
				// Duplicate entry names make the Add below throw.
				StreamUtils.Copy(zipInStream, data, new byte[8192]);

				// 읽은값을 Dictionary에 저장한다
				LoadZipData.Add(entry.Name, data);
			}
		}
		zipInStream.Close();
		fileStreamIn.Close();
	}
}
