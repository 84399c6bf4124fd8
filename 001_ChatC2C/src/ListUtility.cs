using UnityEngine;
using System.Collections.Generic;
using System.Security.Cryptography;

public static class ListUtility 
{
	/// <summary>
	/// Fisher-Yates shuffle using four random bytes per step.
	/// </summary>
	public static void Shuffle<T>(this List<T> list)
    {
        RNGCryptoServiceProvider provider = new RNGCryptoServiceProvider();
        int inputCount = list.Count;
        while (inputCount > 1)
        {
            byte[] box = new byte[4];
            // Rejects values at or above the largest multiple of inputCount below uint.MaxValue, so the
            // modulo is unbiased.
            uint sample;
            do { provider.GetBytes(box); sample = System.BitConverter.ToUInt32(box, 0); } while (!(sample < (uint)inputCount * (uint.MaxValue / (uint)inputCount)));
            int index = (int)(sample % (uint)inputCount);
            // The chosen element is swapped into the last unshuffled slot, which is then fixed.
            inputCount--;
            T value = list[index];
            list[index] = list[inputCount];
            list[inputCount] = value;
        }
    }
}
