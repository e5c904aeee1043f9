// The player's typed commands (show, tap PATH, type PATH TEXT, pick PATH N, wait SECONDS, key back, quit), run on the main
// thread between frames. Tests drive the game through the same calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Elsavio.Player
{
    public class Commands
    {
        readonly TextWriter _out;
        public int FrameMilliseconds { get; set; } = 16;
        public bool QuitRequested => Host.QuitRequested;

        public Commands(TextWriter output) { _out = output; }

        /// <summary>Runs one command line; false after quit.</summary>
        public bool Execute(string line)
        {
            var parts = (line ?? "").Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return true;
            switch (parts[0])
            {
                case "show": _out.Write(Show()); break;
                case "tap" when parts.Length >= 2: Report(Tap(string.Join(" ", parts.Skip(1)))); break;
                case "type" when parts.Length >= 2: Report(Type(parts[1], TypedText(line, parts[1]))); break;
                case "pick" when parts.Length == 3 && int.TryParse(parts[2], out var n): Report(Pick(parts[1], n)); break;
                case "wait" when parts.Length == 2 && float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var s): Wait(s); break;
                case "key" when parts.Length == 2 && parts[1] == "back": KeyBack(); break;
                case "quit": return false;
                default: _out.WriteLine("unknown command: " + line.Trim() + " (show, tap PATH, type PATH TEXT, pick PATH N, wait SECONDS, key back, quit)"); break;
            }
            _out.Flush();
            return !QuitRequested;
        }

        /// <summary>The text of "type PATH TEXT": all after the one space that follows PATH, spaces kept.</summary>
        static string TypedText(string line, string path)
        {
            var rest = line.TrimStart().Substring(4).TrimStart();
            rest = rest.Substring(path.Length);
            return rest.Length > 0 ? rest.Substring(1) : "";
        }

        void Report(string error) { if (error != null) _out.WriteLine(error); }

        /// <summary>The active scene's name and its active GameObjects as an indented tree, with texts and buttons.</summary>
        public string Show()
        {
            var sb = new StringBuilder("scene " + SceneManager.GetActiveScene().name + "\n");
            void Walk(Transform t, int depth)
            {
                if (!t.gameObject.activeSelf) return;
                sb.Append(' ', depth * 2).Append(t.name);
                foreach (var c in t.GetComponents<Component>()) Describe(c, sb);
                sb.Append('\n');
                foreach (Transform child in t) Walk(child, depth + 1);
            }
            foreach (var root in Roots()) Walk(root, 1);
            return sb.ToString();
        }

        static void Describe(Component c, StringBuilder sb)
        {
            switch (c)
            {
                case Text text: sb.Append(" [Text \"").Append(Escape(text.text)).Append("\"]"); break;
                case InputField input: sb.Append(" [InputField \"").Append(Escape(input.text)).Append("\"]"); break;
                case Button button: sb.Append(button.interactable ? " [Button]" : " [Button not interactable]"); break;
                case Elsavio.BtnCommon btn: sb.Append(btn.isEnable ? " [Button]" : " [Button not interactable]"); break;
            }
        }

        static string Escape(string s) => (s ?? "").Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\"", "\\\"");

        static IEnumerable<Transform> Roots() =>
            UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null);

        /// <summary>The active object whose '/'-separated path ends with PATH; PATH may end in #N for the N-th (1-based,
        /// in hierarchy order) of several. Null and an error text when none, or many and no #N.</summary>
        public static GameObject Find(string path, out string error)
        {
            path = path.Trim().Trim('/');
            int nth = 0, hash = path.LastIndexOf('#');
            if (hash > 0 && int.TryParse(path.Substring(hash + 1), out nth) && nth > 0) path = path.Substring(0, hash).TrimEnd('/');
            else nth = 0;
            var found = new List<Transform>();
            void Walk(Transform t)
            {
                if (!t.gameObject.activeSelf) return;
                var p = PathOf(t);
                if (p == path || p.EndsWith("/" + path)) found.Add(t);
                foreach (Transform child in t) Walk(child);
            }
            foreach (var root in Roots()) Walk(root);
            error = found.Count == 0 ? "no active object at " + path
                : nth > found.Count ? "no " + path + "#" + nth + ": " + found.Count + " active objects match"
                : found.Count > 1 && nth == 0 ? "more than one active object at " + path + ": "
                    + string.Join(", ", found.Take(5).Select((t, i) => PathOf(t) + "#" + (i + 1))) + (found.Count > 5 ? ", ..." : "") : null;
            return error == null ? found[Math.Max(nth, 1) - 1].gameObject : null;
        }

        static string PathOf(Transform t) => t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;

        /// <summary>A touch on the object as Unity's input module sends it: pointer enter to it and each parent, pointer down
        /// to the first handler from it upwards, then up, then the click to the first click handler upwards (Button,
        /// EventTrigger, the game's buttons). Input reads the mouse button pressed and released in the frame it runs.</summary>
        public string Tap(string path)
        {
            var go = Find(path, out var error);
            if (go == null) return error;
            var clickTarget = ExecuteEvents.GetEventHandler<IPointerClickHandler>(go);
            var data = new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left, clickCount = 1, eligibleForClick = true, pointerEnter = go };
            for (var t = go.transform; t != null; t = t.parent) ExecuteEvents.Execute(t.gameObject, data, ExecuteEvents.pointerEnterHandler);
            Input.TapForOneFrame();
            var pressed = ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerDownHandler) ?? clickTarget;
            data.pointerPress = pressed;
            if (pressed != null) ExecuteEvents.Execute(pressed, data, ExecuteEvents.pointerUpHandler);
            if (clickTarget != null && clickTarget == pressed) ExecuteEvents.Execute(clickTarget, data, ExecuteEvents.pointerClickHandler);
            Host.Frame();
            return clickTarget is null ? "nothing at " + path + " takes a click" : null;
        }

        /// <summary>Sets an InputField's text as typing does: its change event, then its end-edit event. Runs a frame.</summary>
        public string Type(string path, string text)
        {
            var go = Find(path, out var error);
            if (go == null) return error;
            var input = go.GetComponent<InputField>();
            if (input == null) return "no InputField at " + path;
            var typed = input.Type(text);
            Host.Frame();
            return typed ? null : "the InputField at " + path + " takes no typing (disabled, not interactable or read-only)";
        }

        /// <summary>Sets a Dropdown's value to option N (0-based) as picking it in its list does: its change event fires. Runs a frame.</summary>
        public string Pick(string path, int option)
        {
            var go = Find(path, out var error);
            if (go == null) return error;
            var dropdown = go.GetComponent<Dropdown>();
            if (dropdown == null) return "no Dropdown at " + path;
            if (option < 0 || option >= dropdown.options.Count) return "the Dropdown at " + path + " has " + dropdown.options.Count + " options (0-based)";
            if (!dropdown.IsInteractable()) return "the Dropdown at " + path + " is not interactable";
            dropdown.value = option;
            Host.Frame();
            return null;
        }

        /// <summary>Lets the frame loop run for the given seconds.</summary>
        public void Wait(float seconds)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            do { Host.Frame(); Thread.Sleep(FrameMilliseconds); } while (DateTime.UtcNow < end && !QuitRequested);
        }

        /// <summary>The Android back key: Input.GetKeyDown(KeyCode.Escape) is true during the next frame.</summary>
        public void KeyBack()
        {
            Input.PressForOneFrame(KeyCode.Escape);
            Host.Frame();
        }
    }
}
