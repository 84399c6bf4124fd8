// Stand-in for NGUI (the Unity UI library): EventDelegate. A delegate is either a callback or a
// target MonoBehaviour plus a method name found by reflection; a method with parameters gets one
// Parameter slot for each, and Execute really calls the target with the slots' values.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

public class EventDelegate
{
    public delegate void Callback();

    /// <summary>
    /// One argument of the called method: the value it is called with, meant for a parameter of
    /// expectedType.
    /// </summary>
    public class Parameter
    {
        public Type expectedType = typeof(void);
        public object value;

        public Parameter() { }

        public Parameter(object val)
        {
            value = val;
        }
    }

    private MonoBehaviour mTarget;
    private string mMethodName;
    private Parameter[] mParameters;
    private Callback mCallback;
    private MethodInfo mMethod;

    public EventDelegate() { }

    public EventDelegate(Callback call)
    {
        Set(call);
    }

    /// <summary>
    /// One slot for each parameter of the target method, or null when it takes none.
    /// </summary>
    public Parameter[] parameters { get { return mParameters; } }

    public void Set(Callback call)
    {
        Clear();
        mCallback = call;
        if (call != null)
        {
            mTarget = call.Target as MonoBehaviour;
            mMethodName = call.Method.Name;
        }
    }

    public void Set(MonoBehaviour target, string methodName)
    {
        Clear();
        mTarget = target;
        mMethodName = methodName;
        if (target == null || string.IsNullOrEmpty(methodName)) return;

        mMethod = FindMethod(target.GetType(), methodName);
        if (mMethod == null) return;

        ParameterInfo[] infos = mMethod.GetParameters();
        if (infos.Length == 0) return;

        mParameters = new Parameter[infos.Length];
        for (int i = 0; i < infos.Length; i++)
        {
            mParameters[i] = new Parameter();
            mParameters[i].expectedType = infos[i].ParameterType;
        }
    }

    private void Clear()
    {
        mTarget = null;
        mMethodName = null;
        mParameters = null;
        mCallback = null;
        mMethod = null;
    }

    private static MethodInfo FindMethod(Type type, string name)
    {
        for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
        {
            foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (m.Name == name && !m.IsGenericMethodDefinition) return m;
            }
        }
        return null;
    }

    /// <summary>
    /// Calls the callback, or the target's method with the parameters' values. A destroyed target
    /// or a method that cannot be found calls nothing and returns false.
    /// </summary>
    public bool Execute()
    {
        if (mCallback != null)
        {
            mCallback();
            return true;
        }
        if (mMethod == null || mTarget == null) return false;

        object[] args;
        if (mParameters == null)
        {
            args = new object[0];
        }
        else
        {
            ParameterInfo[] infos = mMethod.GetParameters();
            args = new object[mParameters.Length];
            for (int i = 0; i < args.Length; i++)
            {
                object v = mParameters[i] != null ? mParameters[i].value : null;
                Type pt = infos[i].ParameterType;
                if (v == null && pt.IsValueType) v = Activator.CreateInstance(pt);
                args[i] = v;
            }
        }

        try
        {
            mMethod.Invoke(mTarget, args);
        }
        catch (TargetInvocationException e)
        {
            ExceptionDispatchInfo.Capture(e.InnerException ?? e).Throw();
        }
        return true;
    }

    /// <summary>
    /// Runs each delegate of the list in order. A delegate may change the list while it runs.
    /// </summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count; i++)
        {
            EventDelegate del = list[i];
            if (del != null) del.Execute();
        }
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        list.Clear();
        return Add(list, callback);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        if (list == null || callback == null) return null;
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i] != null && list[i].Equals(callback)) return list[i];
        }
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    public static void Add(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null || del == null) return;
        if (!list.Contains(del)) list.Add(del);
    }

    /// <summary>
    /// Two delegates are equal when they call the same callback, or the same method of the same
    /// target.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj == null) return false;

        Callback cb = obj as Callback;
        if (cb != null) return mCallback != null && mCallback.Equals(cb);

        EventDelegate other = obj as EventDelegate;
        if (other == null) return false;
        if (ReferenceEquals(this, other)) return true;
        if (mCallback != null || other.mCallback != null)
            return mCallback != null && mCallback.Equals(other.mCallback);
        return ReferenceEquals(mTarget, other.mTarget) && mMethodName == other.mMethodName;
    }

    public override int GetHashCode()
    {
        if (mCallback != null) return mCallback.GetHashCode();
        return mMethodName == null ? 0 : mMethodName.GetHashCode();
    }
}
