// Stand-in for Unity IAP's receipt security (UnityEngine.Purchasing.Security). Obfuscator decodes
// nothing (no cipher), and CrossPlatformValidator passes no receipt: Validate always throws
// IAPSecurityException, so the client's receipt check stays in force and fails.
using System;

namespace UnityEngine.Purchasing.Security
{
    public interface IPurchaseReceipt
    {
        string productID { get; }
        DateTime purchaseDate { get; }
        string transactionID { get; }
    }

    public class IAPSecurityException : Exception
    {
        public IAPSecurityException(string message) : base(message)
        {
        }
    }

    public static class Obfuscator
    {
        /// <summary>
        /// No cipher: gives back no bytes, whatever it is handed.
        /// </summary>
        public static byte[] DeObfuscate(byte[] data, int[] order, int key)
        {
            return new byte[0];
        }
    }

    public class CrossPlatformValidator
    {
        public CrossPlatformValidator(byte[] googlePublicKey, byte[] appleRootCert, string appBundleId)
        {
        }

        /// <summary>
        /// There are no keys to check a receipt against, so no receipt is valid.
        /// </summary>
        public IPurchaseReceipt[] Validate(string receipt)
        {
            throw new IAPSecurityException("Receipt not validated: this stand-in passes no receipt.");
        }
    }
}
