/*
 * Runs the game from the console: Main starts the Title scene, prints it, then feeds each input
 * line to Do until "quit" or end of input. Do splits the line and passes it to Command, which
 * handles the fixed verbs and hands any other word to Call as a "Manager.Method" reflection call.
 * Field resolves "Manager.field" names for click and type, and Show prints the active objects plus
 * the engine log gathered since the previous show. Engine.Settle runs after every command that
 * does not throw, and any exception becomes one "error:" line, so the loop keeps reading.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The console host: starts the game at the Title scene and turns each typed line into what the
/// player's press, the passing of time or the device would do in Unity.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Start();
        Console.WriteLine(Do("show"));
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Echoes the input so the transcript pairs each command with its output.
            Console.WriteLine("> " + line);
            // Checked before Do, so "quit" is never dispatched; leading and trailing spaces are
            // ignored.
            if (line.Trim() == "quit")
                break;
            string output = Do(line);
            if (output != "")
                Console.WriteLine(output);
        }
        // Reached both on "quit" and when ReadLine returns null at end of input.
        Engine.Quit();
    }

    /// <summary>
    /// Launches the game at the Title scene, as opening the app does.
    /// </summary>
    public static void Start()
    {
        Scenes.Register();
        Engine.LoadScene("Title");
        Engine.Settle();
    }

    /// <summary>
    /// Carries out one command and returns what it printed.
    /// </summary>
    public static string Do(string line)
    {
        // RemoveEmptyEntries keeps repeated spaces from making empty arguments: "wait  2" gives
        // ["wait", "2"].
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            // A blank line yields "" without calling Command, and Settle still runs.
            string output = words.Length == 0 ? "" : Command(words[0], words.Skip(1).ToArray(), line.Trim());
            Engine.Settle();
            return output;
        }
        catch (Exception e)
        {
            // A missing argument (args[0] on an empty array) or a number that fails to parse also
            // lands here, so one bad line never ends the loop.
            return "error: " + e.GetType().Name + ": " + e.Message;
        }
    }

    static string Command(string verb, string[] args, string line)
    {
        switch (verb)
        {
            case "show":
                return Show();
            case "wait":
                // Invariant culture, so "0.5" parses the same whatever the machine's locale.
                Engine.Run(float.Parse(args[0], CultureInfo.InvariantCulture));
                return "";
            case "pause":
            case "resume":
                // Both verbs send the same message, with true for pause and false for resume.
                Engine.Broadcast("OnApplicationPause", verb == "pause");
                return "";
            case "click":
                return Click(Field(args[0]));
            case "type":
                ((InputField)Field(args[0])).text = line.Substring(line.IndexOf(args[0]) + args[0].Length).Trim();
                return "";
            case "trigger":
                GameObject target = GameObject.Find(args[0]);
                if (target == null)
                    return "no object " + args[0];
                // Passes the BALL-tagged object's Collider as the argument, as if the ball had
                // entered the named object.
                target.SendMessage("OnTriggerEnter", GameObject.FindWithTag("BALL").GetComponent<Collider>());
                return "";
        }
        return Call(verb, args);
    }

    /// <summary>
    /// Manager.Method with its arguments, as a button wired to that method does.
    /// </summary>
    static string Call(string name, string[] args)
    {
        string[] parts = name.Split('.');
        MonoBehaviour manager = parts.Length == 2 ? Scenes.Manager(parts[0]) : null;
        if (manager == null)
            return "unknown command: " + name;
        // Overloads are tried in reflection order, and only those with exactly as many parameters
        // as there are arguments.
        foreach (MethodInfo m in manager.GetType().GetMethods().Where(m => m.Name == parts[1] && m.GetParameters().Length == args.Length))
        {
            object[] values;
            try
            {
                // Each string is converted to its parameter's type; an overflow, such as "300" for
                // a byte, skips to the next overload, while a FormatException goes up to Do.
                values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
            }
            catch (OverflowException)
            {
                continue;
            }
            object result;
            try
            {
                result = m.Invoke(manager, values);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the exception so Do reports the game method's own exception type and
                // message.
                throw e.InnerException;
            }
            return m.ReturnType == typeof(void) ? "" : "= " + result;
        }
        // Reached when no overload has the right count or every conversion overflowed.
        return "unknown method: " + name;
    }

    /// <summary>
    /// The object behind "Manager.field" or "Manager.field[i]".
    /// </summary>
    static object Field(string name)
    {
        // For example, "TrainManager.trainAnims[3]" gives the groups TrainManager, trainAnims and
        // 3; the index part is optional.
        Match match = Regex.Match(name, @"^(\w+)\.(\w+)(?:\[(\d+)\])?$");
        MonoBehaviour manager = match.Success ? Scenes.Manager(match.Groups[1].Value) : null;
        FieldInfo field = manager == null ? null : manager.GetType().GetField(match.Groups[2].Value);
        if (field == null)
            throw new ArgumentException("no field " + name);
        object value = field.GetValue(manager);
        // With an index the field must hold an array; the element is returned, and an index out of
        // range throws from GetValue.
        return match.Groups[3].Success ? ((Array)value).GetValue(int.Parse(match.Groups[3].Value)) : value;
    }

    static string Click(object target)
    {
        // Accepts either a GameObject carrying a Button or a Button itself.
        Button button = target is GameObject o ? o.GetComponent<Button>() : (Button)target;
        // Hidden is reported before not interactable, and onClick runs only when both checks pass,
        // as a real tap would.
        if (!button.gameObject.activeInHierarchy)
            return button.name + " is not shown";
        if (!button.interactable)
            return button.name + " is not interactable";
        button.onClick.Invoke();
        return "";
    }

    /// <summary>
    /// Every object active in hierarchy with what it shows, then what left the game since the last
    /// show.
    /// </summary>
    static string Show()
    {
        StringWriter s = new StringWriter();
        foreach (GameObject o in Engine.Objects.Where(g => g.activeInHierarchy))
        {
            s.Write(o.name);
            Text text = o.GetComponent<Text>();
            Slider slider = o.GetComponent<Slider>();
            InputField input = o.GetComponent<InputField>();
            Image image = o.GetComponent<Image>();
            Button button = o.GetComponent<Button>();
            Animator anim = o.GetComponent<Animator>();
            if (text != null)
                s.Write(" \"" + text.text.Replace("\n", "\\n") + "\"");
            if (slider != null)
                s.Write(" " + slider.value + "/" + slider.maxValue);
            if (input != null)
                s.Write(" [" + input.text + "]");
            // White is skipped as the default colour.
            if (image != null && image.color != Color.white)
                s.Write(" " + image.color);
            if (button != null && !button.interactable)
                s.Write(" (not interactable)");
            if (anim != null && anim.FlagsOn.Any())
                s.Write(" {" + string.Join(", ", anim.FlagsOn) + "}");
            s.WriteLine();
        }
        foreach (string e in Engine.log)
            s.WriteLine("  " + e);
        // Clearing the log makes the next show report only new entries.
        Engine.log.Clear();
        // TrimEnd drops the final newline; with nothing active and an empty log the result is "",
        // which Main does not print.
        return s.ToString().TrimEnd();
    }
}
