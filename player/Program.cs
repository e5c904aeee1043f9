// The player: does the Unity player's part for the game (see README.md).
using System;

namespace Elsavio.Player
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("Elsavio player");
            return 0;
        }
    }
}
