// The scene table: which of the game's MonoBehaviours each scene holds (each on its own GameObject, its serialized
// fields filled by the engine stand-in), and the lengths of the serialized arrays the code needs.
using System;
using System.Linq;
using UnityEngine;

namespace Elsavio.Player
{
    public static class SceneTable
    {
        public const string FirstScene = "Login";

        // Types are named, not referenced, while the game's files still join the build one by one: a type that is not
        // compiled yet is left out of its scene (and reported on standard error).
        static readonly (string Scene, string[] Types)[] Scenes =
        {
            ("Login", new[]
            {
                "Elsavio.UI.UILoading", "Elsavio.UI.BackButtonController", "Elsavio.UI.SoundController",
                "fenvanor.ServiceManager", "UnityAdsController", "Elsavio.Login.LoginController",
            }),
        };

        public static void Register()
        {
            var game = typeof(Elsavio.Container).Assembly;
            foreach (var (scene, names) in Scenes)
            {
                var types = names.Select(n => (Name: n, Type: game.GetType(n))).ToList();
                foreach (var missing in types.Where(t => t.Type == null))
                    Console.Error.WriteLine("scene " + scene + ": " + missing.Name + " is not in the build yet");
                Host.RegisterScene(scene, types.Where(t => t.Type != null).Select(t => t.Type).ToArray());
            }
        }
    }
}
