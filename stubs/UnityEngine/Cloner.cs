// Stand-in for the Unity engine: what Object.Instantiate does. A GameObject is cloned with its hierarchy
// and components; the fields Unity would serialize (public or [SerializeField], not [NonSerialized]) are
// copied, with references into the cloned hierarchy pointed at the clones; other fields keep their
// initial values. Awake/OnEnable run once the whole clone is built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        /// <summary>
        /// Nested values at this depth or below are shared with the original, not copied; Unity's
        /// serializer stops at depth 10.
        /// </summary>
        private const int MaxDepth = 7;
        private static readonly MethodInfo s_memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        internal static Object Clone(Object original, Transform parent, bool worldPositionStays, Vector3? position, Quaternion? rotation)
        {
            if (ReferenceEquals(original, null) || original.m_destroyed)
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcComp != null) srcGo = srcComp.gameObject;
            if (srcGo == null)
            {
                // Every field is copied shallowly, serialized or not, where Unity copies only the
                // serialized fields.
                Object copy = (Object)s_memberwiseClone.Invoke(original, null);
                copy.NewIdentity();
                copy.name = original.name + "(Clone)";
                return copy;
            }

            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CloneTree(srcGo, null, map, pairs);
            clone.name = srcGo.name + "(Clone)";
            foreach (KeyValuePair<Component, Component> p in pairs)
            {
                CopyFields(p.Key, p.Value, map);
                // Unity keeps each behaviour's enabled flag in the prefab too.
                Behaviour b = p.Key as Behaviour;
                if (b != null) ((Behaviour)p.Value).m_enabled = b.m_enabled;
            }

            if (position.HasValue)
            {
                if (parent != null) clone.transform.SetParent(parent, false);
                clone.transform.position = position.Value;
                clone.transform.rotation = rotation.Value;
            }
            else if (parent != null)
            {
                clone.transform.SetParent(parent, worldPositionStays);
            }
            Engine.RefreshActive(clone);
            if (srcComp != null)
            {
                object c;
                return map.TryGetValue(srcComp, out c) ? (Object)c : null;
            }
            return clone;
        }

        private static GameObject CloneTree(GameObject src, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            GameObject dst = new GameObject(src.name, false);
            dst.m_activeCached = false;
            if (src.m_transform.GetType() != typeof(Transform))
                Engine.AddComponent(dst, src.m_transform.GetType(), false);
            dst.m_activeSelf = src.m_activeSelf;
            dst.layer = src.layer;
            dst.tag = src.tag;
            map[src] = dst;
            Transform st = src.transform, dt = dst.transform;
            map[st] = dt;
            if (st.GetType() != typeof(Transform)) pairs.Add(new KeyValuePair<Component, Component>(st, dt));
            dt.localPosition = st.localPosition;
            dt.localRotation = st.localRotation;
            dt.localScale = st.localScale;
            if (parent != null)
            {
                dt.m_parent = parent;
                parent.m_children.Add(dt);
            }
            foreach (Component c in src.m_components)
            {
                if (c is Transform || !Object.IsAlive(c)) continue;
                Component copy = Engine.AddComponent(dst, c.GetType(), false);
                if (copy == null) continue;
                map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in st.m_children)
                CloneTree(child.m_gameObject, dt, map, pairs);
            return dst;
        }

        private static bool IsEngineType(Type t)
        {
            return t.Assembly == typeof(Cloner).Assembly;
        }

        private static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(Component) && t != typeof(MonoBehaviour) && t != typeof(Transform) && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsLiteral) continue;
                    if (!IsEngineType(t) && !IsSerialized(f)) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map, 0, IsEngineType(t)));
                }
            }
        }

        private static bool IsSerialized(FieldInfo f)
        {
            if (f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
        }

        private static object CopyValue(object value, Dictionary<object, object> map, int depth, bool shallow)
        {
            if (value == null) return null;
            Object uo = value as Object;
            if (!ReferenceEquals(uo, null))
            {
                object mapped;
                return map.TryGetValue(uo, out mapped) ? mapped : value;
            }
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string || value is Delegate) return value;
            if (shallow || depth >= MaxDepth) return value;
            Array array = value as Array;
            if (array != null)
            {
                Array copy = (Array)array.Clone();
                if (!type.GetElementType().IsPrimitive)
                    for (int i = 0; i < array.Length; i++)
                        copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1, false), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                    list.Add(CopyValue(item, map, depth + 1, false));
                return list;
            }
            if (type.IsValueType) return value;
            if (type.IsDefined(typeof(SerializableAttribute), false) && !typeof(IDictionary).IsAssignableFrom(type))
            {
                object copy = RuntimeHelpers.GetUninitializedObject(type);
                try
                {
                    copy = Activator.CreateInstance(type, true);
                }
                catch (MissingMethodException)
                {
                }
                for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsLiteral) continue;
                        if (IsSerialized(f)) f.SetValue(copy, CopyValue(f.GetValue(value), map, depth + 1, false));
                    }
                return copy;
            }
            // Any other reference, such as a dictionary or a class without [Serializable], is
            // shared with the original; Unity does not serialize these, so its clone keeps its own
            // initial value.
            return value;
        }
    }
}
