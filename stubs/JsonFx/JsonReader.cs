// Stand-in for JsonFx's JsonFx.Json.JsonReader (JsonFx is not served by NuGet). The text is parsed
// by the framework's System.Text.Json and handed back in the shapes the client's scripts cast to:
// Dictionary<string, object> for an object, a typed array for an array, int for an integral
// number that fits (long otherwise), double for any other number, and bool, string or null.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace JsonFx.Json
{
    public class JsonReader
    {
        /// <summary>
        /// Parses the whole text and casts the value to T; the callers ask for
        /// Dictionary&lt;string, object&gt;, so the text must hold one top-level object. Null or
        /// empty text gives default(T).
        /// </summary>
        public static T Deserialize<T>(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return default(T);
            }

            using (JsonDocument document = JsonDocument.Parse(value))
            {
                return (T)Read(document.RootElement);
            }
        }

        private static object Read(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    foreach (JsonProperty property in element.EnumerateObject())
                    {
                        // A repeated name keeps the last value.
                        dic[property.Name] = Read(property.Value);
                    }
                    return dic;

                case JsonValueKind.Array:
                    List<object> items = new List<object>();
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        items.Add(Read(item));
                    }
                    return ToTypedArray(items);

                case JsonValueKind.String:
                    return element.GetString();

                case JsonValueKind.Number:
                    return ReadNumber(element);

                case JsonValueKind.True:
                    return true;

                case JsonValueKind.False:
                    return false;

                default:
                    return null;
            }
        }

        /// <summary>
        /// A number written without a fraction or exponent is integral: int when it fits, long
        /// when only that fits. Anything else (1.5, 1.0, 2e3, or an integer too large for long)
        /// is a double.
        /// </summary>
        private static object ReadNumber(JsonElement element)
        {
            string text = element.GetRawText();
            if (text.IndexOfAny(new char[] { '.', 'e', 'E' }) < 0)
            {
                int intValue;
                if (element.TryGetInt32(out intValue))
                {
                    return intValue;
                }
                long longValue;
                if (element.TryGetInt64(out longValue))
                {
                    return longValue;
                }
            }
            return element.GetDouble();
        }

        /// <summary>
        /// Gives the array the element type all its items share: int[], long[], double[], string[],
        /// bool[]. A row that mixes kinds of number stays object[] with each item as it was read,
        /// since the callers cast such rows cell by cell. An array whose items are all arrays is int[][] when every one of them is int[]
        /// (an empty one counts as int[]), otherwise object[][] with each item as object[]. A null
        /// item is allowed in string[] and in an array of arrays; any other mix, an empty array and
        /// an array of nulls give object[].
        /// </summary>
        private static object ToTypedArray(List<object> items)
        {
            if (items.TrueForAll(item => item == null))
            {
                return items.ToArray();
            }

            bool allInt = true;
            bool allLong = true;
            bool allDouble = true;
            bool allString = true;
            bool allBool = true;
            bool allArray = true;
            bool allIntArray = true;
            foreach (object item in items)
            {
                allInt &= item is int;
                allLong &= item is long;
                allDouble &= item is double;
                allString &= item == null || item is string;
                allBool &= item is bool;
                allArray &= item == null || item is Array;
                allIntArray &= item is int[] || IsEmptyArray(item);
            }

            if (allInt)
            {
                return items.ConvertAll(item => (int)item).ToArray();
            }
            if (allLong)
            {
                return items.ConvertAll(item => (long)item).ToArray();
            }
            if (allDouble)
            {
                return items.ConvertAll(item => (double)item).ToArray();
            }
            if (allBool)
            {
                return items.ConvertAll(item => (bool)item).ToArray();
            }
            if (allString)
            {
                return items.ConvertAll(item => (string)item).ToArray();
            }
            if (allIntArray)
            {
                return items.ConvertAll(item => IsEmptyArray(item) ? new int[0] : (int[])item).ToArray();
            }
            if (allArray)
            {
                return items.ConvertAll(item => ToObjectArray((Array)item)).ToArray();
            }
            return items.ToArray();
        }

        private static bool IsEmptyArray(object item)
        {
            Array array = item as Array;
            return array != null && array.Length == 0;
        }

        private static object[] ToObjectArray(Array array)
        {
            if (array == null)
            {
                return null;
            }
            object[] objects = new object[array.Length];
            array.CopyTo(objects, 0);
            return objects;
        }
    }
}
