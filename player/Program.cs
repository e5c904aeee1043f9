// The player: does the Unity player's part for the game (see README.md). It registers the scene table, loads the first
// scene, runs the frame loop and reads typed commands from standard input, one a line (see Commands).
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Elsavio.Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            StartGameServer();
            SceneTable.Register();
            SceneManager.LoadScene(SceneTable.FirstScene);
            var commands = new Commands(Console.Out);

            // stdin is read on a background thread; the commands run on the main thread between frames.
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) lines.Add(line);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            while (true)
            {
                Host.Frame();
                if (commands.QuitRequested) return 0;
                while (lines.TryTake(out var line))
                    if (!commands.Execute(line)) return 0;
                if (lines.IsCompleted) return 0;
                Thread.Sleep(commands.FrameMilliseconds);
            }
        }

        /// <summary>Starts the game server stand-in on 127.0.0.1 and a free port, with the fixture set named by
        /// ELSAVIO_FIXTURE_SET, and points ELSAVIO_WEB_API_HOST at it, unless that variable is already set.</summary>
        static void StartGameServer()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ELSAVIO_WEB_API_HOST"))) return;
            var server = new GameServer.FixtureServer(Environment.GetEnvironmentVariable("ELSAVIO_FIXTURE_SET"));
            Environment.SetEnvironmentVariable("ELSAVIO_WEB_API_HOST", server.Url);
        }
    }
}
