#:include ../src/*.cs
// Stands in for Unity, with a scene of a clip of each length given.
global using Vector3 = System.Numerics.Vector3;
using UnityEngine;
var player = new Player { target = new Transform(), sources = Array.ConvertAll(args, a => new AudioSource { length = float.Parse(a) }) };
player.SendMessage("Start");
for (Time.deltaTime = 0.25f; ; Time.time += Time.deltaTime)
{
	player.SendMessage("Update");
	Console.WriteLine(Time.time + " " + player.target.localRotation.Y);
}
namespace UnityEngine
{
	public class MonoBehaviour { public void SendMessage(string name) => ((Action)Delegate.CreateDelegate(typeof(Action), this, name))(); }
	public class AudioSource { public float length, end; public bool isPlaying => Time.time < end; public void Play() { end = Time.time + length; Console.WriteLine(Time.time + " play " + length); } }
	public class Transform { public Vector3 localRotation; }
	public static class Quaternion { public static Vector3 Euler(Vector3 e) => e; }
	public static class Mathf { public static float Clamp01(float v) => Math.Clamp(v, 0, 1); }
	public static class Time { public static float time, deltaTime; }
	public static class Application { public static void Quit() => Environment.Exit(0); }
}
