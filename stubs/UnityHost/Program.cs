// Stand-in for the Unity host: creates the GameObject holding Main and its AudioSource, calls
// Start, then per frame Update and OnGUI (once per input event of that frame, then once to
// Repaint), and prints what the Unity stand-in recorded in each frame.
// Usage: UnityHost [frames] [input script] [ms a frame, 33 by default]; a script line is
// "frame keydown|keyup KeyCode" or "frame down|drag|up x y".
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

public static class UnityHost
{
    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 60;
        List<string[]> script = new List<string[]>();
        if (args.Length > 1)
        {
            foreach (string line in File.ReadAllLines(args[1]))
            {
                string t = line.Trim();
                if (t.Length > 0 && !t.StartsWith("#"))
                {
                    script.Add(t.Split(' ', StringSplitOptions.RemoveEmptyEntries));
                }
            }
        }
        Run(frames, script, Console.Out, args.Length > 2 ? int.Parse(args[2]) : 33);
        return 0;
    }

    public static void Run(int frames, List<string[]> script, TextWriter output, int frameMs = 0)
    {
        GameObject go = new GameObject("Main");
        go.AddComponent<AudioSource>();
        global::Main main = go.AddComponent<global::Main>();
        Call(main, "Start");
        output.WriteLine("start: " + string.Join("; ", FrameRecord.Take()));
        for (int frame = 1; frame <= frames; frame++)
        {
            System.Threading.Thread.Sleep(frameMs);
            Call(main, "Update");
            foreach (string[] ev in script)
            {
                if (int.Parse(ev[0]) == frame)
                {
                    Event.current = ToEvent(ev);
                    Call(main, "OnGUI");
                }
            }
            Event.current = new Event { type = EventType.Repaint };
            Call(main, "OnGUI");
            output.WriteLine("frame " + frame + ": " + string.Join("; ", FrameRecord.Take()));
        }
    }

    private static Event ToEvent(string[] ev)
    {
        Event e = new Event();
        switch (ev[1])
        {
            case "keydown": e.type = EventType.KeyDown; e.keyCode = Enum.Parse<KeyCode>(ev[2]); break;
            case "keyup": e.type = EventType.KeyUp; e.keyCode = Enum.Parse<KeyCode>(ev[2]); break;
            case "down": e.type = EventType.MouseDown; break;
            case "drag": e.type = EventType.MouseDrag; break;
            case "up": e.type = EventType.MouseUp; break;
            default: throw new FormatException("unknown input event " + ev[1]);
        }
        if (ev.Length > 3)
        {
            e.mousePosition = new Vector2(float.Parse(ev[2]), float.Parse(ev[3]));
        }
        return e;
    }

    private static void Call(MonoBehaviour behaviour, string name)
    {
        MethodInfo m = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (m != null)
        {
            m.Invoke(behaviour, null);
        }
    }
}
