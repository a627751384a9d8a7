/*
 * Shows a skill, talent-group or lineage icon and a level label on a button, loading textures
 * asynchronously through ResourceCtr. The skill and lineage setters store skillID before each
 * download and recheck it in the callback, so a texture that arrives after a newer request is
 * dropped.
 */
using UnityEngine;
using Logic;

public class RecruitedPetSkillSlot : LabelBtn {
    public int lv = 0;
    public UITexture icon;                  
    /// <summary>
    /// -1 marks an empty slot, as set by ClearSkillIcon.
    /// </summary>
    public int skillID = -1;
    
    public void ResetSkillSlot() {
        pressMat.gameObject.SetActive(false);

    }

    public void SetSkillIcon(int skillID){
        this.skillID = skillID;

        ResourceCtr.DownLoad(TextureLoader.GetSkillIconTexture(skillID), delegate(UnityEngine.Object ob) {
            // Compares the field with the captured argument: after SetSkillIcon(5) then
            // SetSkillIcon(7), the texture for 5 arrives while skillID is 7 and is ignored.
            if(icon != null && this.skillID == skillID){
                icon.mainTexture = ob as Texture;
            }
        }, ResourceCtr.PRIORITY.NORMAL);
    }

    public void SetGiftIcon(int classID)
    {
        string group = Logic.PropertyM.BasicQuery(classID, "race").AsString;
        IRow talentGroupInfo = Logic.TalentM.GetTalentGroupInfo(group);
        // && binds tighter than ||, so the slot hides when the race has no talent group, or when a
        // pet slot is selected and its pet is invalid.
        if (talentGroupInfo == null || RecruitedPetSlots.curSlot != null && RecruitedPetSlots.curSlot.Pet.isInvalid)
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);
        // The texture path ends with the talent group's "icon" column value.
        ResourceCtr.DownLoad("Textures/skillIcon/skillicon_" + talentGroupInfo.Query<int>("icon"), texture =>
        {
            if (icon == null)
                return;
            icon.mainTexture = texture as Texture;
        }, ResourceCtr.PRIORITY.NORMAL);
    }
    
    public void SetSkillLv(int lv){
        this.lv = lv;
        if(label == null){
            return;
        }
        label.text = lv.ToString();
        // Level 0 shows an empty label instead of "0".
        if(lv == 0){
            label.text = string.Empty;
        }
    }

    public void SetLineageIcon(int id){
        skillID = id;

        ResourceCtr.DownLoad(TextureLoader.GetLineageIcon(skillID), 
            delegate(UnityEngine.Object ob) {
            if(icon != null && skillID == id){
                icon.mainTexture = ob as Texture;
            }
        }, ResourceCtr.PRIORITY.NORMAL);
    }

    public void ClearSkillIcon(Texture empty){
        skillID = -1;
        icon.mainTexture = empty;
    }
}
