/*
 * Holds the game-side glue the UI scripts use: buttons that forward clicks, a frame queue that
 * defers work, resource loading through that queue, texture path builders and static holders for
 * shared UI state. ResourceCtr.DownLoad only queues Resources.Load on the Scheduler, so a hook
 * fires at the next Scheduler Update, not during the call. The queue, alert label, player name,
 * newbie record and current pet slot are static, so every scene shares them.
 */
using System;
using UnityEngine;

public class CButton : MonoBehaviour
{
	public Action<GameObject> ClickHandler;
	/// <summary>
	/// ClickHandler must be assigned before a click arrives.
	/// </summary>
	void OnClick() { ClickHandler(gameObject); }
}

public class LabelBtn : CButton { public UILabel label; public UITexture pressMat; }

public class Scheduler : MonoBehaviour
{
	static Action calls;
	public static void Call(Action call) { calls += call; }
	void Update()
	{
		// The queue is taken and cleared before it runs, so calls queued while it runs wait for
		// the next Update.
		Action taken = calls;
		calls = null;
		if (taken != null)
			taken();
	}
}

public static class ResourceCtr
{
	public enum PRIORITY { NORMAL }
	public delegate void DownLoadHook(UnityEngine.Object ob);
	public static void DownLoad(string path, DownLoadHook hook, PRIORITY priority)
	{
		Scheduler.Call(delegate() { hook(Resources.Load(path)); });
	}
}

public static class TextureLoader
{
	public static string GetSkillIconTexture(int id) { return "Textures/skillIcon/skillicon_" + id; }
	public static string GetLineageIcon(int id) { return "Textures/lineageIcon/lineageicon_" + id; }
}

public class Alart : UILabel { public void Show(string msg) { text = msg; gameObject.SetActive(true); } }

public static class App { public static Alart alart; }

public static class BaggageUI { public static string player; }

public static class NewBie
{
	public static string lastOp;
	public static void RecordNewbieOp(string ui, string op) { lastOp = ui + " " + op; }
}

public class RecruitedPetSlots : MonoBehaviour { public static RecruitedPetSlots curSlot; public Logic.Property Pet; }
