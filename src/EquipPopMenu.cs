/*
 * Popup menu for an equipped item: unequipping asks for one free container slot, sends the unequip
 * command with that slot, removes the item locally from the player's container, then hides.
 */
using Logic;
using UnityEngine;


public class EquipPopMenu : MonoBehaviour
{
	public CButton unequip;
	public CButton background;

	string _rid;
	public string rid { set { _rid = value; } }

	public static EquipPopMenu instance;

	void Awake()
	{
		// Until this scheduled callback sets instance, the static Show and Hide do nothing.
		Scheduler.Call(delegate() {
			background.ClickHandler += delegate(GameObject sender) {
				Hide();
			};
			unequip.ClickHandler += delegate(GameObject sender) {
				string pos = ContainerM.GetFreePos(ME.user, 1);
				// With no free slot, show an alert and leave the menu open.
				if (string.IsNullOrEmpty(pos))
				{
					App.alart.Show("包裹已满无法卸载！");
					return;
				}
				Operation.CmdUnequip.Go(_rid, ME.GetRid(), pos);
				Logic.Property prop = Rid.FindObjectByRid(_rid);
				(Rid.FindObjectByRid(BaggageUI.player) as Logic.Container).UnloadProperty(prop);
				Hide();
				NewBie.RecordNewbieOp("BaggageEquip", "Unload");
			};
			instance = this;
			Hide();
		});
	}

	public static void Show()
	{
		if (instance != null)
			instance.gameObject.SetActive(true);
	}
	public static void Hide()
	{
		if (instance != null)
			instance.gameObject.SetActive(false);
	}
	
}
