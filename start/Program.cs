// The start: a console program that does Unity's part and no more. It starts the game server
// stand-in on a free loopback port and points the client's HTTP at it through the standard proxy
// setting (the client's addresses are fixed .example hosts in its code), gives the client a
// writable copy of the shipped data, builds the first scene, prints each scene the client enters,
// and runs the player loop until the frame limit or Ctrl+C.
//   start [--work DIR] [--frames N]
//     --work    the folder Application.persistentDataPath points at (default: <temp>/client-start)
//     --frames  stop after this many frames (default 0: run until Ctrl+C)
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using GameServerStandIn;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ClientStart
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string work = Path.Combine(Path.GetTempPath(), "client-start");
            int frames = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--work" && i + 1 < args.Length)
                    work = args[++i];
                else if (args[i] == "--frames" && i + 1 < args.Length)
                    frames = int.Parse(args[++i]);
                else
                {
                    Console.Error.WriteLine("usage: start [--work DIR] [--frames N]");
                    return 2;
                }
            }

            using (GameServer server = GameServer.Start(0, FirstScene.ShippedData))
            {
                // Every HTTP call the client makes goes by way of the server, which answers the
                // dispatch call for the host the code names; the addresses it hands out are loopback
                // ones, which go straight.
                WebProxy proxy = new WebProxy(server.BaseUrl, true);
                HttpClient.DefaultProxy = proxy;
                WebRequest.DefaultWebProxy = proxy;

                FirstScene.UseData(Path.GetFullPath(work));
                Console.WriteLine("start: data in " + Application.persistentDataPath);
                SceneManager.sceneLoaded += (scene, mode) => Console.WriteLine("start: scene " + scene.name);

                bool stop = false;
                Console.CancelKeyPress += (sender, e) =>
                {
                    e.Cancel = true;
                    stop = true;
                };

                FirstScene.Build();
                Engine.RunUntil(() => stop, frames > 0 ? frames : int.MaxValue);
                Console.WriteLine("start: stopped after " + Time.frameCount + " frames in scene " + SceneManager.GetActiveScene().name);
            }
            return 0;
        }
    }
}
