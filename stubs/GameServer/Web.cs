// Stand-in for the game's server (it is not rebuilt): the JSON calls made before login - the
// dispatch call (UI_resdown.FindPatchServer) and ispossible (UI_login.IsPossibleLogin) - and the
// patch files (PatchDownLoader).

namespace GameServerStandIn
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Security.Cryptography;
	using System.Text;
	using System.Text.Json;
	using System.Text.Json.Nodes;
	using dystopia.protocol.login;

	internal static class DispatchCall
	{
		// The result numbers UI_resdown and UI_login compare with.
		private const int ResultOk = 0;
		private const int ResultUnknownError = -1;
		private const int ResultUnknownId = -2;

		/// <summary>{os, type, version} in; every address of the reply points back at this server.</summary>
		public static void Answer(GameServer server, HttpExchange exchange)
		{
			JsonObject reply = new JsonObject();
			JsonObject request = ReadObject(exchange.Body);
			if (request == null)
			{
				reply["res"] = ResultUnknownError;
				reply["msg"] = "the request is not a JSON object";
			}
			else
			{
				reply["res"] = ResultOk;
				reply["msg"] = string.Empty;
				JsonObject addresses = new JsonObject();
				addresses["serverAddr"] = server.ServerUrl;
				addresses["patchAddr"] = server.PatchUrl;
				addresses["loginAddr"] = server.LoginUrl;
				reply["dispatchAddress"] = addresses;
			}
			server.Log.WriteLine("GameServer: dispatch " + Encoding.UTF8.GetString(exchange.Body) + " -> " + reply["res"]);
			exchange.Text(200, "application/json", reply.ToJsonString());
		}

		/// <summary>{regType, account_id} in; a known account may log in, an unknown id answers -2.</summary>
		public static void AnswerIsPossible(GameServer server, HttpExchange exchange)
		{
			JsonObject reply = new JsonObject();
			JsonObject request = ReadObject(exchange.Body);
			int regType;
			string accountId;
			if (request == null || !TryInt(request["regType"], out regType) || !TryString(request["account_id"], out accountId))
			{
				reply["result"] = ResultUnknownError;
				reply["possible"] = false;
				reply["Msg"] = "regType and account_id are needed";
			}
			else
			{
				Account account;
				lock (server.State.Gate)
					account = server.State.FindByLogin((RegistType)regType, accountId);
				reply["result"] = account != null ? ResultOk : ResultUnknownId;
				reply["possible"] = account != null;
				reply["Msg"] = account != null ? string.Empty : "unknown account id";
			}
			server.Log.WriteLine("GameServer: ispossible -> " + reply["result"]);
			exchange.Text(200, "application/json", reply.ToJsonString());
		}

		private static JsonObject ReadObject(byte[] body)
		{
			try
			{
				return JsonNode.Parse(Encoding.UTF8.GetString(body)) as JsonObject;
			}
			catch (JsonException)
			{
				return null;
			}
		}

		private static bool TryInt(JsonNode node, out int value)
		{
			value = 0;
			JsonValue json = node as JsonValue;
			if (json == null)
				return false;
			if (json.TryGetValue(out value))
				return true;
			string text;
			return json.TryGetValue(out text) && int.TryParse(text, out value);
		}

		private static bool TryString(JsonNode node, out string value)
		{
			value = null;
			JsonValue json = node as JsonValue;
			return json != null && json.TryGetValue(out value) && value != null;
		}
	}

	/// <summary>
	/// The data folder's files as patches. The client asks for patchAddr + "/AssetBundle/&lt;os&gt;/"
	/// + a name: Config.txt lists every file at the folder's top (name|length|md5, as the client
	/// lists its own copy), DownloadConfig.txt is the folder's own when it has one (name|part lines),
	/// else it lists no part downloads. Any other name is that file.
	/// </summary>
	internal sealed class PatchFiles
	{
		private const string ConfigName = "Config.txt";
		private const string DownloadConfigName = "DownloadConfig.txt";

		private readonly string folder;

		public PatchFiles(string folder)
		{
			this.folder = string.IsNullOrEmpty(folder) ? null : Path.GetFullPath(folder);
		}

		public void Answer(HttpExchange exchange, string rest)
		{
			// rest: AssetBundle/<os>/<name>
			string[] parts = rest.Split(new[] { '/' }, 3);
			if (parts.Length < 3 || parts[0] != "AssetBundle" || parts[2].Length == 0)
			{
				exchange.Text(404, "text/plain", "not a patch file: " + rest);
				return;
			}
			string name = parts[2];
			if (folder == null || !Directory.Exists(folder))
			{
				exchange.Text(404, "text/plain", "no data folder");
				return;
			}
			if (name == ConfigName)
			{
				exchange.Text(200, "text/plain", MakeConfig());
				return;
			}
			string path = Path.GetFullPath(Path.Combine(folder, name));
			if (!path.StartsWith(folder + Path.DirectorySeparatorChar, StringComparison.Ordinal))
			{
				exchange.Text(404, "text/plain", "outside the data folder: " + name);
				return;
			}
			if (!File.Exists(path))
			{
				if (name == DownloadConfigName)
				{
					// The client takes an empty body for a missing file; one empty line lists no parts.
					exchange.Text(200, "text/plain", "\n");
					return;
				}
				exchange.Text(404, "text/plain", "no such file: " + name);
				return;
			}
			exchange.Status = 200;
			exchange.ContentType = "application/octet-stream";
			exchange.Reply = File.ReadAllBytes(path);
		}

		/// <summary>name|length|md5 (lower-case hex) for each file at the folder's top, by name.</summary>
		private string MakeConfig()
		{
			List<string> files = new List<string>(Directory.GetFiles(folder));
			files.Sort(StringComparer.Ordinal);
			StringBuilder config = new StringBuilder();
			foreach (string file in files)
			{
				string name = Path.GetFileName(file);
				if (name == ConfigName || name == DownloadConfigName)
					continue;
				byte[] data = File.ReadAllBytes(file);
				config.Append(name).Append('|').Append(data.Length).Append('|');
				config.Append(Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant()).Append('\n');
			}
			return config.ToString();
		}
	}
}
