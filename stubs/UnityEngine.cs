// Stand-in for the Unity engine: only the members that this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
public class Object
{
public static List<Object> scene=new();
public Object()
{
scene.Add(this);
}
public static GameObject Instantiate(GameObject original,Vector3 position,Quaternion rotation)
{
// Unlike Unity, which clones every component, this stub copies only name and tag into a new
// GameObject.
return new GameObject{name=original.name+"(Clone)",tag=original.tag,transform=new Transform{position=position,rotation=rotation}};
}
public static T FindObjectOfType<T>()
{
return scene.OfType<T>().FirstOrDefault();
}
}
public class GameObject : Object
{
public string name;
public string tag;
public bool activeSelf=true;
public Transform transform=new();
public static GameObject FindGameObjectWithTag(string tag)
{
// An undefined tag gives null in this stub, unlike Unity, which throws.
return scene.OfType<GameObject>().FirstOrDefault(o=>o.activeSelf&&o.tag==tag);
}
public void SetActive(bool value)
{
activeSelf=value;
}
}
public class Transform
{
public Vector3 position;
public Quaternion rotation;
}
public class MonoBehaviour : Object
{
public bool enabled=true;
public void SendMessage(string methodName)
{
GetType().GetMethod(methodName,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(this,null);
}
}
public static class Time
{
public static float timeScale=1;
}
public static class PlayerPrefs
{
static Dictionary<string,int> ints=new();
public static int GetInt(string key,int defaultValue)
{
return ints.GetValueOrDefault(key,defaultValue);
}
public static void SetInt(string key,int value)
{
ints[key]=value;
}
}
public enum KeyCode
{
Escape=27
}
public static class Input
{
public static KeyCode? heldKey;
public static bool GetKey(KeyCode key)
{
return heldKey==key;
}
}
public static class Application
{
public static int loadedLevel;
public static void LoadLevel(int index)
{
loadedLevel=index;
}
}
}
namespace UnityEngine.UI
{
}
