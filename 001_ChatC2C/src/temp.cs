/// <summary>
/// An entry of the XML write test (XmlWrite): a number and a name.
/// </summary>
public struct temp
{
    public int number;
    public string name;
}
