// Does the engine's part: creates the scripts, sends Start once and Update every frame, prints what they did.
using System;
using System.Reflection;
using UnityEngine;

var backAndForth = new BackAndForth();
var leftAndRight = new LeftAndRight();
var impulseRight = new ImpulseRight { rigidbody = new Rigidbody { mass = 2 } };
MonoBehaviour[] scripts = [backAndForth, leftAndRight, impulseRight];
foreach (var script in scripts) Program.Send(script, "Start");
for (var frame = 0; frame < 8; frame++)
{
    Time.deltaTime = 0.25f;
    foreach (var script in scripts) Program.Send(script, "Update");
    Console.WriteLine($"BackAndForth z {backAndForth.transform.position.z}, LeftAndRight x {leftAndRight.transform.position.x}");
}
Console.WriteLine($"ImpulseRight velocity x {impulseRight.rigidbody.velocity.x}");

public partial class Program
{
    // Calls the script's method of this name, where it has one.
    public static void Send(MonoBehaviour script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
}
