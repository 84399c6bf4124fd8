using System;

/// <summary>
/// Small helpers that have no other home.
/// </summary>
public static class EtcUtility
{
    /// <summary>
    /// An EventDelegate parameter that hands value to the called method's parameter of type
    /// expectedType, as UIRootEx does with the pressed button's GameObject.
    /// </summary>
    public static EventDelegate.Parameter MakeParameter(object value, Type expectedType)
    {
        EventDelegate.Parameter parameter = new EventDelegate.Parameter(value);
        parameter.expectedType = expectedType;
        return parameter;
    }
}
