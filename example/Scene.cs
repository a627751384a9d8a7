// The start: Unity's part of a scene with the two scripts.
using Logic;

public class Scene
{
	public Scheduler frame = new Scheduler();
	public EquipPopMenu menu = new EquipPopMenu { unequip = new CButton(), background = new CButton() };
	public RecruitedPetSkillSlot slot = new RecruitedPetSkillSlot { icon = new UITexture(), label = new UILabel(), pressMat = new UITexture() };

	public Scene()
	{
		// These static fields are shared, so each new Scene replaces the player, pet slot and
		// alert of the last one.
		App.alart = new Alart();
		RecruitedPetSlots.curSlot = new RecruitedPetSlots { Pet = new Property("pet", null) };
		ME.user = new Container(BaggageUI.player = "me", 2);
		// With size 2, page 1 holds only bread at 1-0, so its first free position is 1-1.
		ME.user.props.AddRange(new Property[] { new Property("sword", "0-0"), new Property("ring", "0-1"), new Property("bread", "1-0") });
		menu.SendMessage("Awake");
		// Runs whatever Scheduler.Call queued while the menu woke.
		frame.SendMessage("Update");
	}

	/// <summary>
	/// Sets the rid the menu acts on, shows the menu and clicks its unequip button.
	/// </summary>
	public void Unequip(string rid)
	{
		menu.rid = rid;
		EquipPopMenu.Show();
		menu.unequip.SendMessage("OnClick");
	}

	static void Main()
	{
		new Scene().Unequip("sword");
		System.Console.WriteLine("sent " + Operation.CmdUnequip.sent);
	}
}
