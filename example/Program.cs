// Does Unity's part for the steal window, as README.md tells.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        // PlayerPrefs is static, so keys from an earlier Main call in the same process would stay;
        // a three-argument run followed by a two-argument run would otherwise leave
        // SteallingRoom_2 behind.
        PlayerPrefs.DeleteAll();
        for (int i = 0; i < args.Length; i++)
        {
            // Arguments are stored in order as SteallingRoom_0, SteallingRoom_1 and so on.
            PlayerPrefs.SetString("SteallingRoom_" + i, args[i]);
        }

        GameObject window = new GameObject();
        // The window starts inactive so that SetActive(true) later is a switch from off to on,
        // which fires OnEnable after the fields below are set.
        window.SetActive(false);
        StealSendCounter counter = window.AddComponent<StealSendCounter>();
        TextMeshProUGUI text = new GameObject().AddComponent<TextMeshProUGUI>();
        Button sendButton = new GameObject().AddComponent<Button>();
        AnimatedButton animated = sendButton.gameObject.AddComponent<AnimatedButton>();
        Button explinationButton = new GameObject().AddComponent<Button>();
        // Sets non-public instance fields by name; a name not declared on StealSendCounter makes
        // GetField return null, and SetValue then throws.
        void SetField(string name, object value) => typeof(StealSendCounter).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(counter, value);
        SetField("totalDogsSendedText", text);
        SetField("sendButton", sendButton);
        SetField("explinationButton", explinationButton);

        window.SetActive(true);
        Console.WriteLine($"counter: {(text.gameObject.activeSelf ? text.text : "hidden")}, send button: {sendButton.gameObject.activeSelf}, "
            + $"explanation button: {explinationButton.gameObject.activeSelf}");
        // The line after this call prints both the Button flag and the AnimatedButton flag.
        counter.SetStealButton(false);
        Console.WriteLine($"after SetStealButton(false): interactable {sendButton.interactable}, animated {animated.interactable}");
    }
}
