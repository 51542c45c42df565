/*
 * Runs AdsManager's Awake, Start, then args[1] Updates of args[0] seconds each, printing every new
 * Android call with its simulated time.
 */
#:project ../src/ScoreRush.csproj
using System.Reflection;
using UnityEngine;

var frameSeconds = float.Parse(args[0]);
var frames = int.Parse(args[1]);
var manager = new AdsManager();
var printed = 0;
Run("Awake");
Run("Start");
Print(0);
Time.deltaTime = frameSeconds;
for (var frame = 1; frame <= frames; frame++)
{
    Run("Update");
    Print(frame * frameSeconds);
}

void Run(string method)
{
    typeof(AdsManager).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(manager, null);
}

void Print(float time)
{
    // printed persists between calls, so each recorded call prints once, stamped with the time it
    // first appeared.
    for (; printed < AndroidJavaObject.Calls.Count; printed++)
    {
        Console.WriteLine($"{time} s: {AndroidJavaObject.Calls[printed]}");
    }
}
