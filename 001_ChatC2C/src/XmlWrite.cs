/*
 * Round-trips a test class through XmlSerializer. Init fills xmlClass with sample values only
 * where they are still unset. xmlWrite serializes it to test.xml in the working directory, and
 * XmlFileLoad reads the given name with ".xml" appended into a new testXmlClass. XmlSerializer
 * writes public fields and read/write properties, so the private ints are skipped while settings
 * is written through Settings.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using UnityEngine;

public class testXmlClass
{
    public string someString;
    private List<string> settings = new List<string>();
    public temp[] tempList ;

    private int willBeIgnored1 = 1;
    private int willBeIgnored2 = 1;

    public string SomeString { get => someString;
        set
        {
            someString = value;
        }
    }


    public List<string> Settings { get => settings;
        set
        {
            settings = value;
        }
    }
}

public class XmlWrite : MonoBehaviour
{
    public testXmlClass xmlLoad;

    public testXmlClass xmlClass = new testXmlClass();

    public void Init()
    {
        xmlClass.SomeString = "foo";

        // The count check keeps repeated Init calls from appending A, B and C again.
        if (xmlClass.Settings.Count == 0)
        {

            xmlClass.Settings.Add("A");
            xmlClass.Settings.Add("B");
            xmlClass.Settings.Add("C");
        }

        if (xmlClass.tempList == null)
        {
            xmlClass.tempList = new temp[5];

            for (int i = 0; i < 5; ++i)
            {
                xmlClass.tempList[i].number = i;
                xmlClass.tempList[i].name = "name" + i;
            }
        }
    }

    public void xmlWrite()
    {
        Init();

        XmlSerializer serializer = new XmlSerializer(typeof(testXmlClass));
        TextWriter TextWriter = new StreamWriter(@"test.xml");
        serializer.Serialize(TextWriter, xmlClass);
        TextWriter.Close();
        DebugFileLogger.Log("close");
    }

    public testXmlClass XmlFileLoad(string fileName)
    {

        XmlSerializer deserializer = new XmlSerializer(typeof(testXmlClass));

        StringBuilder path = new StringBuilder();
        path.Append(fileName);
        path.Append(".xml");

        // The whole file is read into memory and re-encoded as UTF-8 bytes, so the XML reader
        // parses from a MemoryStream.
        StreamReader streamReader = new StreamReader(path.ToString());
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(streamReader.ReadToEnd()));
        streamReader.Close();

        XmlReaderSettings readerSettings = new XmlReaderSettings();
        // DTDs are ignored and no resolver is set, so no external entities are fetched while
        // parsing.
        readerSettings.DtdProcessing = DtdProcessing.Ignore;
        readerSettings.XmlResolver = null;

        return (testXmlClass)deserializer.Deserialize(XmlReader.Create(memoryStream, readerSettings));
    }
}
