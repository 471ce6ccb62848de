// Stand-in for the Unity engine and player.
using System;
using static System.Reflection.BindingFlags;
using UnityEngine;
using UnityEngine.UI;

// Drives CameraMove from console lines: each line sets the key, slider and dropdown, runs
// ChangeSpeed, ChangeShader and Update, then logs the shader name.
var model = new MeshRenderer();
var slider = new Slider();
var dropdown = new Dropdown();
var camera = new CameraMove { root = model.gameObject.transform, Slider = slider.gameObject, Drop = dropdown.gameObject,
    Shader1 = new("Diffuse"), Shader2 = new("Specular"), Shader3 = new("Unlit") };
Call("Start");
while (Console.ReadLine()?.Split(' ') is { } words)
{
    Input.key = words[0];
    slider.value = float.Parse(words[1]);
    camera.ChangeSpeed();
    dropdown.value = int.Parse(words[2]);
    camera.ChangeShader();
    Call("Update");
    Debug.Log(model.material.shader.name);
}

void Call(string name) => camera.GetType().GetMethod(name, Instance | NonPublic).Invoke(camera, []);

namespace UnityEngine
{
    public class GameObject(object component)
    {
        public Transform transform => new(this);
        public T GetComponent<T>() => (T)component;
    }

    public class Component { public GameObject gameObject => new(this); }
    public class MonoBehaviour : Component { }

    public class Transform(GameObject owner)
    {
        public Vector3 position;
        public T GetComponent<T>() => owner.GetComponent<T>();
        public void RotateAround(Vector3 point, Vector3 axis, float angle) => Debug.Log($"{angle} {axis} {point}");
    }

    public class Material { public Shader shader; }
    public class Renderer : Component { public Material sharedMaterial = new(), material = new(); }
    public class MeshRenderer : Renderer { }
    public record Shader(string name);

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 up = new(0, 1, 0);
        public static Vector3 operator -(Vector3 v) => new(-v.x, -v.y, -v.z);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public enum KeyCode { A, D }
    public static class Input
    {
        public static string key;
        public static bool GetKey(KeyCode code) => $"{code}" == key;
    }

    /// <summary>
    /// Fixed at 1, unlike Unity, where deltaTime is the last frame's duration.
    /// </summary>
    public static class Time { public const float deltaTime = 1; }
    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.UI
{
    public class Slider : Component { public float value; }
    public class Dropdown : Component { public int value; }
}
