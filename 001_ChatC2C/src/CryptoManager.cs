using System.IO;

/// <summary>
/// Plain stand-in for the data files' decryption: it decrypts nothing. Decrypt returns the
/// stream's text as it is, so the data files it reads are plain JSON text.
/// </summary>
public class CryptoManager
{
    private static CryptoManager m_Instance;

    public static CryptoManager instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = new CryptoManager();
            }
            return m_Instance;
        }
    }

    public string Decrypt(Stream stream)
    {
        using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8, true, 1024, true))
        {
            return reader.ReadToEnd();
        }
    }
}
