// Plain stand-in for the hosts: Unity, BepInEx, the game (RoR2) and its generated hooks (On.RoR2).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);
    public record struct Quaternion(float x, float y, float z) { public static Quaternion Euler(float x, float y, float z) => new(x, y, z); }

    public class Object
    {
        public string name;
        /// <summary>
        /// Makes an empty, childless object named with "(Clone)" under the parent, unlike Unity,
        /// which copies the original with its components and children.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            var clone = new GameObject(original.name + "(Clone)");
            parent.Add(clone.transform);
            return clone as T;
        }
    }

    public class GameObject : Object
    {
        public Transform transform;
        public bool activeSelf = true;
        public GameObject(string name) { this.name = name; transform = new Transform { gameObject = this }; }
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform : List<Transform>
    {
        public GameObject gameObject;
        public Vector3 localPosition, localScale;
        public Quaternion localRotation;
        public Transform GetChild(int index) => this[index];
    }

    public class AssetBundle
    {
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) => new() { assetBundle = File.Exists(path) ? new AssetBundle() : null };
        /// <summary>
        /// Gives a new object for any name, unlike Unity, which gives a null asset when the bundle
        /// lacks that name.
        /// </summary>
        public AssetBundleRequest LoadAssetAsync<T>(string name) => new() { asset = new GameObject(name) };
    }
    public class AssetBundleCreateRequest { public AssetBundle assetBundle; }
    public class AssetBundleRequest { public Object asset; }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute { public BepInPlugin(string guid, string name, string version) { } }
    public class PluginInfo { public string Location; }
    public class BaseUnityPlugin : UnityEngine.Object { public PluginInfo Info => new() { Location = GetType().Assembly.Location }; }
}

namespace RoR2
{
    public class ModelLocator { public UnityEngine.Transform modelTransform; }
    public class CharacterBody : UnityEngine.Object { public ModelLocator modelLocator; }
    public class CharacterMaster { public void OnBodyStart(CharacterBody body) => On.RoR2.CharacterMaster.OnBodyStart?.Invoke((self, started) => { }, this, body); }
}

namespace On.RoR2
{
    public static class CharacterMaster
    {
        public delegate void orig_OnBodyStart(global::RoR2.CharacterMaster self, global::RoR2.CharacterBody body);
        public delegate void hook_OnBodyStart(orig_OnBodyStart orig, global::RoR2.CharacterMaster self, global::RoR2.CharacterBody body);
        public static hook_OnBodyStart OnBodyStart;
    }
}
