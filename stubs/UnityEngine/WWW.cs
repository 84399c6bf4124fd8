// Stand-in for the Unity engine: WWW, a real HTTP GET or POST through HttpClient
// (file:// addresses read the file); a coroutine can yield it until it is done.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient s_client = new HttpClient(new HttpClientHandler { UseCookies = false, AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate });

        private readonly string m_url;
        private volatile bool m_isDone;
        private byte[] m_bytes = new byte[0];
        private string m_error;
        private Dictionary<string, string> m_responseHeaders = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private long m_contentLength = -1;
        private long m_received;
        private string m_text;
        private AssetBundle m_assetBundle;

        public WWW(string url) : this(url, null, null, false)
        {
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers) : this(url, postData, headers, true)
        {
        }

        private WWW(string url, byte[] postData, Dictionary<string, string> headers, bool post)
        {
            m_url = url;
            if (url != null && url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                ReadFile(url.Substring("file://".Length));
                return;
            }
            Task.Run(() => Send(url, post ? postData ?? new byte[0] : null, headers));
        }

        private void ReadFile(string path)
        {
            try
            {
                m_bytes = File.ReadAllBytes(path);
                m_received = m_contentLength = m_bytes.Length;
            }
            catch (Exception e)
            {
                m_error = "Couldn't open file " + path + ": " + e.Message;
            }
            m_isDone = true;
        }

        private async Task Send(string url, byte[] body, Dictionary<string, string> headers)
        {
            try
            {
                using (HttpRequestMessage request = new HttpRequestMessage(body != null ? HttpMethod.Post : HttpMethod.Get, url))
                {
                    if (body != null) request.Content = new ByteArrayContent(body);
                    if (headers != null)
                    {
                        foreach (KeyValuePair<string, string> h in headers)
                        {
                            if (request.Headers.TryAddWithoutValidation(h.Key, h.Value)) continue;
                            if (request.Content == null) request.Content = new ByteArrayContent(new byte[0]);
                            request.Content.Headers.Remove(h.Key);
                            request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    }
                    if (body != null && request.Content.Headers.ContentType == null)
                        request.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                    using (HttpResponseMessage response = await s_client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
                    {
                        Dictionary<string, string> rh = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        rh["STATUS"] = "HTTP/" + response.Version + " " + (int)response.StatusCode + " " + response.ReasonPhrase;
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Headers) rh[h.Key] = string.Join(", ", h.Value);
                        foreach (KeyValuePair<string, IEnumerable<string>> h in response.Content.Headers) rh[h.Key] = string.Join(", ", h.Value);
                        m_responseHeaders = rh;
                        m_contentLength = response.Content.Headers.ContentLength ?? -1;
                        using (Stream s = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                        using (MemoryStream ms = new MemoryStream())
                        {
                            byte[] buffer = new byte[81920];
                            int n;
                            while ((n = await s.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
                            {
                                ms.Write(buffer, 0, n);
                                m_received += n;
                            }
                            m_bytes = ms.ToArray();
                        }
                        if (!response.IsSuccessStatusCode)
                            m_error = (int)response.StatusCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                m_error = e.InnerException != null ? e.InnerException.Message : e.Message;
            }
            m_isDone = true;
        }

        public override bool keepWaiting
        {
            get { return !m_isDone; }
        }

        public bool isDone
        {
            get { return m_isDone; }
        }

        public float progress
        {
            get
            {
                if (m_isDone) return 1f;
                if (m_contentLength > 0) return Mathf.Clamp01((float)m_received / m_contentLength);
                return 0f;
            }
        }

        public int size
        {
            get { return m_isDone ? m_bytes.Length : (int)Math.Max(0, m_contentLength); }
        }

        public string error
        {
            get { return m_isDone ? m_error : null; }
        }

        public byte[] bytes
        {
            get { return m_isDone ? m_bytes : new byte[0]; }
        }

        public string text
        {
            get
            {
                if (!m_isDone) return string.Empty;
                if (m_text == null)
                {
                    int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                    m_text = Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
                }
                return m_text;
            }
        }

        public Dictionary<string, string> responseHeaders
        {
            get { return m_responseHeaders; }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (!m_isDone || m_error != null) return null;
                if (m_assetBundle == null) m_assetBundle = AssetBundle.LoadFromMemory(m_bytes);
                return m_assetBundle;
            }
        }

        /// <summary>
        /// Dispose has an empty body in this stub, so a request still running goes on to its end;
        /// in Unity, Dispose aborts a download in progress and frees the object.
        /// </summary>
        public void Dispose()
        {
        }

        public static string EscapeURL(string s)
        {
            return WebUtility.UrlEncode(s);
        }
    }
}
