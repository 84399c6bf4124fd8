// Stand-in for the Facebook SDK (Facebook.Unity): sign-in is not granted. Init succeeds, but every
// login reports cancelled and nobody is ever logged in.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public class AccessToken
    {
        public string UserId { get; private set; }
    }

    public interface ILoginResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
        AccessToken AccessToken { get; }
    }

    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        // Always false: no login is granted.
        public static bool IsLoggedIn
        {
            get { return false; }
        }

        /// <summary>
        /// Marks the SDK initialized and calls onInitComplete at once. The stand-in shows no
        /// overlay, so onHideUnity is never called.
        /// </summary>
        public static void Init(Action onInitComplete, Action<bool> onHideUnity)
        {
            IsInitialized = true;
            if (onInitComplete != null)
            {
                onInitComplete();
            }
        }

        /// <summary>
        /// Answers at once with a cancelled login.
        /// </summary>
        public static void LogInWithReadPermissions(IEnumerable<string> permissions, Action<ILoginResult> callback)
        {
            if (callback != null)
            {
                callback(new CancelledLoginResult());
            }
        }

        public static void LogOut()
        {
        }

        private class CancelledLoginResult : ILoginResult
        {
            public string Error { get { return null; } }
            public bool Cancelled { get { return true; } }
            public string RawResult { get { return string.Empty; } }
            public AccessToken AccessToken { get { return null; } }
        }
    }
}
