/*
 * Each of the two classes keeps three static fields: a byte table decoded from base64 when the
 * class is initialized, an int order table and an int key. Each exposes Data(), which hands all
 * three to a helper and returns its result. Nothing here reads, checks or caches the bytes, and
 * the two classes share no state.
 */
using System;

namespace UnityEngine.Purchasing.Security {
    public class AppleTangle
    {
        /// <summary>
        /// Decoded in the static initializer; a malformed string would throw there and surface as a
        /// TypeInitializationException on first use of the class.
        /// </summary>
        private static byte[] data = System.Convert.FromBase64String("19DT1tLR1Lj179HX0tDS29DT1tJKPpzA1yjHNzvtNIk2QMbB8xVDTubk8eC3sdPx0vPk4bfm6PHoo5KSV9hPFu3s4nDpU8P0zJY33u85gPRg4+Lk68hkqmQVgYbn49JjENLI5LtF5+ue9aK08/yWMVVpwdmlQTeNjofCq4yBzNPE0sbk4bfm6fH/o5KSjofCoYeQlouEi4GDlouNjMKjlzvUnSNltztFe1vQoBk6N5N8nEOwXBaReQwwhu0pm63WOkDcG5odiSr00vbk4bfm4fHvo5KSjofCsI2NlsKNhMKWiofCloqHjMKDkpKOi4GD0mDmWdJg4UFC4eDj4ODj4NLv5OvUe67PmlUPbnk+EZV5EJQwldKtI+/k68hkqmQV7+Pj5+fi4WDj4+K+loqNkIuWm9P00vbk4bfm4fHvo5Lk0u3k4bf/8ePjHebn0uHj4x3S/4uEi4GDlouNjMKjl5aKjZCLlpvT5+LhYOPt4tJg4+jgYOPj4gZzS+vk4bf/7Ob05vbJMouldpTrHBaJb5jSYOOU0uzk4bf/7ePjHebm4eDj6rzSYOPz5OG3/8LmYOPq0mDj5tKVlcyDkpKOh8yBjY/Ng5KSjoeBg+1/3xHJq8r4KhwsV1vsO7z+NCnfwqGj0mDjwNLv5OvIZKpkFe/j4+OG18H3qfe7/1F2FRR+fC2yWCO6sm2RY4Ik+bnrzXBQGqaqEoLafPcXVflfcaDG8Mgl7f9Ur368gSqpYvWdo0p6GzMohH7GifMyQVkG+cgh/cTSxuTht+bp8f+jkpKOh8Khh5CWgI6HwpGWg4yGg5CGwpaHkI+RwoNT0roOuObQbopRbf88h5EdhbyHXoyGwoGNjIaLlouNjJHCjYTCl5GHwoOMhsKBh5CWi4SLgYOWi42MwpJi9skyi6V2lOscFolvzKJEFaWvndLz5OG35ujx6KOSko6HwquMgczTK/uQF7/sN529eRDH4Vi3ba+/7xPfxIXCaNGIFe9gLTwJQc0bsYi5huUOn9thabHCMdomU114reiJHcke0dS40oDT6dLr5OG35uTx4Lex0/GWi4SLgYOWh8KAm8KDjJvCkoOQlv1zOfylsgnnD7ybZs8J1EC1rrcOkIOBlouBh8KRloOWh4+HjJaRzNKSjofCsI2NlsKho9L89e/S1NLW0P1nYWf5e9+l1RBLeaJszjZTcvA6IoHRlRXY5c60CTjtw+w4WJH7rVdp+2s8G6mOF+VJwNLgCvrcGrLrMbCHjouDjIGHwo2MwpaKi5HCgYeQhW3qVsIVKU7Owo2SVN3j0m5VoS3qyeTj5+fl4OP0/IqWlpKR2M3NlZvCg5GRl4+HkcKDgYGHkpaDjIGHd3yY7kalabk29NXRKSbtryz2izPMokQVpa+d6rzS/eTht//B5vrS9ElBk3ClsbcjTc2jURoZAZIvBEGuzdJjIeTqyeTj5+fl4ODSY1T4Y1HIZKpkFe/j4+fn4tKA0+nS6+Tht8YACTNVkj3tpwPFKBOPmg8FV/X1zsKBh5CWi4SLgYOWh8KSjY6LgZunnP2uibJ0o2smloDp8mGjZdFoY6s6lH3R9odDlXYrz+Dh4+LjQWDjskhoNzgGHjLr5dVSl5fD");
        private static int[] order = new int[] { 7,54,2,23,34,52,23,34,58,50,12,41,34,48,47,52,29,41,47,30,28,33,36,36,48,28,55,59,41,34,42,55,43,45,43,50,42,56,51,58,58,52,46,46,49,57,46,51,57,50,58,51,55,57,56,56,57,58,58,59,60 };
        /// <summary>
        /// Passed unchanged to the helper along with the two tables.
        /// </summary>
        private static int key = 226;

        /// <summary>
        /// Calls the helper on every invocation; this class keeps no copy of the result.
        /// </summary>
        public static byte[] Data()
        {
            return Obfuscator.DeObfuscate(data, order, key);
        }
    }

    /// <summary>
    /// Same layout as AppleTangle with its own table, order and key; swapping tables between the
    /// classes changes what Data() returns.
    /// </summary>
    public class GooglePlayTangle
    {
        private static byte[] data = System.Convert.FromBase64String("E5CekaETkJuTE5CQkT/1SUMpStqhE5CzoZyXmLsX2RdmnJCQkJSRkoh79KK4sy+ZW+dQiuWlTOAEWQ88jFMTTtekuw4KCF0zR98JbDXPExHoBKk5MBYBPVbzgM+GNPx3gcvcdzGtZYydHnnK5ZoEhecv8qXtYAowCLntP103H320UHkuBxRrEdDOY8L+zXa10GHJtx2k8rcjT55x473Ucdb4DwYwBdGoKd+67KhOlv9NVIQXymMKWVZEBc/QCK3j0WPU0ceB5I0tCgm3oXx6gVqgY+1kbVTC8OOMtj4Yk8AfXiaPI7X8sv4DYW7HVO/eJybRivcblgpNreZpzWxAYi1j9+xIYjHEalCIHOGp1Zc8ZdkmqTUcUCjTI/yas8aa8JOSkJGQ");
        private static int[] order = new int[] { 1,1,5,3,9,5,12,7,12,10,13,12,12,13,14 };
        private static int key = 145;

        /// <summary>
        /// Like AppleTangle.Data(), repeats the helper call each time.
        /// </summary>
        public static byte[] Data()
        {
            return Obfuscator.DeObfuscate(data, order, key);
        }
    }
}
