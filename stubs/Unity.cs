// Stand-ins for Unity, NGUI and the game server, which are not here.
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }
	public class Texture : Object { }
	public class GameObject
	{
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }
	}
	public class MonoBehaviour : Object
	{
		public GameObject gameObject = new GameObject();
		public void SendMessage(string method)
		{
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
	public static class Resources
	{
		/// <summary>
		/// Unlike Unity, which gives null for a missing asset, this always returns a Texture named
		/// by path.
		/// </summary>
		public static Object Load(string path) { return new Texture { name = path }; }
	}
}

public class UITexture : UnityEngine.MonoBehaviour { public UnityEngine.Texture mainTexture; }
public class UILabel : UnityEngine.MonoBehaviour { public string text; }

namespace Operation
{
	public static class CmdUnequip
	{
		public static string sent;
		public static void Go(string rid, string owner, string pos) { sent = rid + " " + owner + " " + pos; }
	}
}
