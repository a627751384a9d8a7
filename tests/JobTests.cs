/*
 * Drives a fresh Scene through unequipping from the pop menu, including the full-bag alert and
 * closing, and through the pet skill slot's icons, gift visibility, level text and reset.
 */
using Logic;
using Xunit;

public class JobTests : Scene
{
	/// <summary>
	/// Runs one Scheduler Update so any queued loads land before the texture name is read.
	/// </summary>
	string Icon() { frame.SendMessage("Update"); return slot.icon.mainTexture.name; }

	[Fact]
	public void MenuUnequipsOrAlertsAndCloses()
	{
		Unequip("sword");
		Assert.Equal("sword me 1-1", Operation.CmdUnequip.sent);
		Assert.Equal(2, ME.user.props.Count);
		Assert.False(menu.gameObject.activeSelf);
		Assert.Equal("BaggageEquip Unload", NewBie.lastOp);
		// Size 1 leaves page 1 only 1-0, which bread holds, so the ring has nowhere to go.
		ME.user.size = 1;
		Unequip("ring");
		Assert.Equal("包裹已满无法卸载！", App.alart.text);
		Assert.Equal("sword me 1-1", Operation.CmdUnequip.sent);
		Assert.Equal(2, ME.user.props.Count);
		menu.background.SendMessage("OnClick");
		Assert.False(menu.gameObject.activeSelf);
	}

	[Fact]
	public void SlotShowsIconsGiftLevelAndResets()
	{
		slot.SetSkillIcon(12);
		Assert.EndsWith("skillicon_12", Icon());
		slot.SetLineageIcon(4);
		Assert.EndsWith("lineageicon_4", Icon());
		slot.SetSkillIcon(5);
		// The cleared texture must survive the Update that runs the queued load for icon 5.
		slot.ClearSkillIcon(new UnityEngine.Texture { name = "empty" });
		Assert.Equal("empty", Icon());
		slot.SetGiftIcon(2003);
		Assert.False(slot.gameObject.activeSelf);
		slot.SetGiftIcon(2001);
		Assert.True(slot.gameObject.activeSelf);
		Assert.EndsWith("skillicon_31", Icon());
		RecruitedPetSlots.curSlot.Pet.isInvalid = true;
		slot.SetGiftIcon(2001);
		Assert.False(slot.gameObject.activeSelf);
		slot.SetSkillLv(0);
		Assert.Equal("", slot.label.text);
		slot.ResetSkillSlot();
		Assert.False(slot.pressMat.gameObject.activeSelf);
	}
}
