using System;

/// <summary>
/// Marks a property that the inspector shows beside the fields. It only marks.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ExposePropertyAttribute : Attribute
{
}

/// <summary>
/// Files a field under a group and a name in the inspector. It only marks.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class PropertyFieldAttribute : Attribute
{
    public string group;
    public string name;

    public PropertyFieldAttribute(string group, string name)
    {
        this.group = group;
        this.name = name;
    }
}
