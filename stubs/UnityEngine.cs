// Stand-in for Unity: only the members that src/ calls; the ground fills all below y = 0.
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector2(float x, float y) {
	public float x = x, y = y;
	public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}
public struct LayerMask { public int value; }
public class Transform {
	public Vector2 position, eulerAngles;
	public void Translate(Vector2 v) { position.x += v.x; position.y += v.y; }
}
public class Rigidbody2D { public Vector2 velocity; }
public class Animator {
	public Dictionary<string, object> parameters = new();
	public void SetFloat(string name, float value) { parameters[name] = value; }
	public void SetBool(string name, bool value) { parameters[name] = value; }
}
public class MonoBehaviour {
	public Transform transform = new();
	public Rigidbody2D rigidbody2D = new();
	public List<object> components = new();
	public object GetComponent(System.Type type) => components.Find(type.IsInstanceOfType);
}
public enum KeyCode { Space = ' ' }
public static class Input {
	public static string keys = "";
	public static float GetAxis(string axis) => GetKey("d") ? 1 : GetKey("a") ? -1 : 0;
	public static bool GetKey(string key) => keys.Contains(key);
	/// <summary>
	/// True on every frame whose keys hold the character, unlike Unity, where GetKeyDown is true
	/// only on the frame the key goes down.
	/// </summary>
	public static bool GetKeyDown(KeyCode key) => keys.Contains((char)key);
}
public static class Time { public static float deltaTime = 0.02f; }
public static class Physics2D {
	public static bool OverlapCircle(Vector2 point, float radius, LayerMask mask) => mask.value != 0 && point.y - radius < 0;
}
