/*
 * Reads and writes objects as XML with XmlSerializer. Save writes to the persistent path and can
 * also write a copy under gamedataxml. Load reads from the persistent path, and LoadStream reads a
 * stream from GameDataManager. Every method catches exceptions, logs them and returns false or
 * null, so callers cannot tell a missing file from bad XML.
 */
using UnityEngine;
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Xml.Serialization;

using dystopia;

public static class XmlManager
{
	public static bool Save<T> (string filename, T buffer, bool localsaveflag = false)
	{
		//cache folder에 저장.
		string savePath = PathManager.GetPersistantPath (filename);

		 try
		{
			XmlSerializer xs = new XmlSerializer (typeof(T));

            // FileMode.Create truncates any existing file, so an exception partway through leaves
            // it cut short.
            using (FileStream fs = new FileStream(savePath, FileMode.Create))
            {
                using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                {
                    xs.Serialize(sw, buffer);
                    DebugFileLogger.Log("PresetInfo Save Success - in cache folder");
                }
                fs.Dispose();
            }
			if(localsaveflag)
			{
				// This path is relative, so it resolves against the process's working directory.
				// If this write fails, the method returns false even though the cached copy was
				// already saved.
				savePath = Path.Combine("gamedataxml/", filename);
				using (FileStream fs = new FileStream(savePath, FileMode.Create))
				{
			        using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
			         {
			        xs.Serialize(sw, buffer);
						DebugFileLogger.Log("PresetInfo Save Success - in gamedataxml (for git)");
						sw.Dispose();
					}
				}
			}
		}
		catch(Exception e)
		{
			DebugFileLogger.LogError(e.ToString());
			return false;
		}
		
		return true;
	}

	public static T Load<T> (string filename) where T : class
	{
		string loadPath = PathManager.GetPersistantPath(filename);

		try
		{
			XmlSerializer xs = new XmlSerializer(typeof(T));
			
			using (FileStream fs = new FileStream(loadPath, FileMode.Open))
			{
				XmlReaderSettings settings = new XmlReaderSettings();
				// A null resolver stops external DTDs and entities named in the file from being
				// fetched.
				settings.XmlResolver = null;
				using (XmlReader reader = XmlReader.Create(fs, settings))
				{
					// Returns null if the XML deserializes to an object that is not a T.
					return (xs.Deserialize(reader) as T);
				}
			}
		}
		catch(Exception e)
		{
			DebugFileLogger.LogError (filename + " : " + e.ToString ()); 
			return null;
		}
	}

    public static T LoadStream<T>(string fileName) where T : class
	{
		MemoryStream stream = GameDataManager.instance.LoadGameData(fileName);

		if(stream == null)
			return null;

		// The data is copied so that reading and disposing act on the copy and not on
		// GameDataManager's stream. WriteTo leaves the copy positioned at its end, so the Seek
		// below is needed.
		MemoryStream replicate = new MemoryStream();

		stream.WriteTo(replicate);

		try
		{
			XmlSerializer xs = new XmlSerializer(typeof(T));
			
			using (Stream s = replicate)
			{
				s.Seek(0, SeekOrigin.Begin);
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.XmlResolver = null;
				using (XmlReader reader = XmlReader.Create(s, settings))
				{
					return (xs.Deserialize(reader) as T);
				}
			}
		}
		catch(Exception e)
		{
			DebugFileLogger.LogError (fileName + " : " + e.ToString ());
			return null;
		}
	}
}
