// Stand-in of the game's web-API server, as a console program: serves the fixtures until stopped.
using System;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using var server = new FixtureServer(Environment.GetEnvironmentVariable("ELSAVIO_FIXTURE_SET"));
            Console.WriteLine(server.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
