// Stands in for the Unity player: it loads scene InitializeGame's start object, runs frames and hands in the typed commands.
using System;
using System.Globalization;
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static int Main(string[] args)
    {
        string l_DataPath = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PuppetShow");
        StandIn.Reset(l_DataPath);

        // What loading scene InitializeGame does: its start object comes to life.
        new GameObject("GameInitializer").AddComponent<GameInitializer>();
        StandIn.Frame();

        string l_Line;
        while (!StandIn.QuitRequested && (l_Line = Console.ReadLine()) != null)
        {
            string[] l_Parts = l_Line.Trim().Split(' ', 2);
            string l_Argument = l_Parts.Length > 1 ? l_Parts[1].Trim() : string.Empty;

            switch (l_Parts[0])
            {
                case "": break;
                case "wait": Wait(l_Argument); break;
                case "click": Report(StandIn.Click(l_Argument), "no active object " + l_Argument); break;
                case "key": Key(l_Argument); break;
                case "enter": Report(StandIn.Enter(l_Argument), "no active object " + l_Argument); break;
                case "exit": Report(StandIn.Exit(l_Argument), "no active object " + l_Argument); break;
                case "cue": Report(StandIn.Cue(l_Argument), "no cue " + l_Argument); break;
                case "set": Set(l_Argument); break;
                case "screen": PrintScreen(); break;
                case "quit": return 0;
                default: Console.WriteLine("? commands: wait SECONDS, click NAME, key NAME, enter NAME, exit NAME, cue NAME, set NAME VALUE, screen, quit"); break;
            }
        }

        return 0;
    }

    private static void Wait(string seconds)
    {
        float l_Seconds;
        if (!float.TryParse(seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out l_Seconds))
        {
            Console.WriteLine("? wait SECONDS");
            return;
        }

        // Frame by frame, so that Application.Quit ends the wait.
        for (int i = 0; i < Math.Ceiling(l_Seconds * 60f - 1e-4f) && !StandIn.QuitRequested; i++)
        {
            StandIn.Frame();
        }
    }

    private static void Key(string name)
    {
        KeyCode l_Key;
        if (!Enum.TryParse(name, true, out l_Key))
        {
            Console.WriteLine("? no key " + name);
            return;
        }

        StandIn.PressKey(l_Key);
        StandIn.Frame();
    }

    private static void Set(string argument)
    {
        string[] l_Parts = argument.Split(' ', 2);
        string l_Wrong = l_Parts.Length < 2 ? "set NAME VALUE" : StandIn.Set(l_Parts[0], l_Parts[1].Trim());
        Report(l_Wrong == null, l_Wrong);
    }

    /// <summary>
    /// The input happens during the next frame, which is run here.
    /// </summary>
    private static void Report(bool taken, string wrong)
    {
        if (!taken)
        {
            Console.WriteLine("? " + wrong);
            return;
        }

        StandIn.Frame();
    }

    /// <summary>
    /// Every shown UI controller, with its active buttons, texts and settings.
    /// </summary>
    private static void PrintScreen()
    {
        foreach (BaseUIController l_Controller in UnityEngine.Object.FindObjectsOfType<BaseUIController>())
        {
            if (!l_Controller.gameObject.activeInHierarchy)
            {
                continue;
            }

            Console.WriteLine("[screen] " + l_Controller.GetType().Name + " (" + l_Controller.transform.parent?.name + ")");

            foreach (Button l_Button in l_Controller.GetComponentsInChildren<Button>())
            {
                Console.WriteLine("  button " + l_Button.name + (l_Button.interactable ? "" : " (off)"));
            }
            foreach (TMP_Text l_Text in l_Controller.GetComponentsInChildren<TMP_Text>())
            {
                if (!string.IsNullOrEmpty(l_Text.text))
                {
                    Console.WriteLine("  text " + l_Text.name + ": " + l_Text.text.Replace("\n", " / "));
                }
            }
            foreach (Slider l_Slider in l_Controller.GetComponentsInChildren<Slider>())
            {
                Console.WriteLine("  slider " + l_Slider.name + " = " + l_Slider.value.ToString(CultureInfo.InvariantCulture));
            }
            foreach (Toggle l_Toggle in l_Controller.GetComponentsInChildren<Toggle>())
            {
                Console.WriteLine("  toggle " + l_Toggle.name + " = " + (l_Toggle.isOn ? "on" : "off"));
            }
            foreach (TMP_Dropdown l_Dropdown in l_Controller.GetComponentsInChildren<TMP_Dropdown>())
            {
                string l_Option = l_Dropdown.value < l_Dropdown.options.Count ? l_Dropdown.options[l_Dropdown.value].text : "";
                Console.WriteLine("  dropdown " + l_Dropdown.name + " = " + l_Option);
            }
        }
    }
}
