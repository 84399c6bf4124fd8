// Stand-in for the Unity engine: Screen (a fixed-size screen whose size SetResolution changes),
// Input (no keyboard, mouse or touches: nothing is ever pressed), Touch, KeyCode, SystemInfo,
// Handheld and the immediate-mode GUI (OnGUI is never called by the player loop; its calls return
// their inputs).
using System;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public sealed class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public sealed class Screen
    {
        private static int s_width = 1280;
        private static int s_height = 720;

        public static int width
        {
            get { return s_width; }
        }

        public static int height
        {
            get { return s_height; }
        }

        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static Resolution currentResolution
        {
            // Here this always equals the screen size, whereas in a Unity window it is the desktop
            // resolution.
            get { return new Resolution { width = s_width, height = s_height }; }
        }

        /// <summary>
        /// Unlike Unity, which applies the switch when the current frame ends, this changes width
        /// and height at once, ignores fullscreen and skips any size that is not positive, so (0,
        /// 600) changes only the height.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            if (width > 0) s_width = width;
            if (height > 0) s_height = height;
        }
    }

    public enum TouchPhase
    {
        Began = 0,
        Moved = 1,
        Stationary = 2,
        Ended = 3,
        Canceled = 4
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        Escape = 27,
        Space = 32,
        A = 97,
        D = 100,
        S = 115,
        W = 119,
    }

    public sealed class Input
    {
        public static int touchCount
        {
            get { return 0; }
        }

        public static Vector3 mousePosition
        {
            get { return Vector3.zero; }
        }

        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetMouseButtonDown(int button) { return false; }
    }

    public sealed class SystemInfo
    {
        public static string deviceModel
        {
            // This stub returns a fixed string, whereas Unity reports the device's model.
            get { return "stand-in"; }
        }

        public static string deviceName
        {
            get { return Environment.MachineName; }
        }

        // A stable id for this machine and user.
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        public static string operatingSystem
        {
            get { return Environment.OSVersion.ToString(); }
        }
    }

    public enum FullScreenMovieControlMode
    {
        Full = 0,
    }

    public enum FullScreenMovieScalingMode
    {
        AspectFill = 2,
    }

    public sealed class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            // This stub plays nothing and returns true for any path, whereas Unity plays the movie
            // on mobile platforms.
            return true;
        }
    }

    public sealed class GUI
    {
        public delegate void WindowFunction(int id);

        public static bool Button(Rect position, string text) { return false; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static void DragWindow() { }
    }

    public sealed class GUILayoutOption
    {
    }

    public sealed class GUILayout
    {
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return selected; }
    }

    public sealed class GUITexture : Behaviour
    {
        public Texture texture { get; set; }
    }

    public sealed class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static void DrawLine(Vector3 from, Vector3 to) { }
    }
}
