using UnityEngine;
using System.Collections.Generic;
using System.Security.Cryptography;

public static class ListUtility 
{
	/// <summary>
	/// Fisher-Yates shuffle using one random byte per step.
	/// </summary>
	public static void Shuffle<T>(this List<T> list)
    {
        RNGCryptoServiceProvider provider = new RNGCryptoServiceProvider();
        int inputCount = list.Count;
        while (inputCount > 1)
        {
            byte[] box = new byte[1];
            // Rejects bytes at or above the largest multiple of inputCount below 255, so the
            // modulo is unbiased. For 10 items, bytes of 250 or more are redrawn; lists of more
            // than 255 items never get a byte small enough and loop forever.
            do provider.GetBytes(box); while (!(box[0] < inputCount * (byte.MaxValue / inputCount)));
            int index = box[0] % inputCount;
            // The chosen element is swapped into the last unshuffled slot, which is then fixed.
            inputCount--;
            T value = list[index];
            list[index] = list[inputCount];
            list[inputCount] = value;
        }
    }
}
