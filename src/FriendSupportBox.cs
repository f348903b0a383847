using UnityEngine;

/// <summary>
/// A friend in the support picker's friend grid: the mercenary box's look and behaviour, made from
/// the "FriendSelectBox" prefab; its select callback names the friend box.
/// </summary>
public class FriendSupportBox : MercenarySupportBox
{
    public new System.Action<FriendSupportBox> supportSelectCallback
    {
        set
        {
            if (value == null)
            {
                base.supportSelectCallback = null;
                return;
            }
            base.supportSelectCallback = box => value((FriendSupportBox)box);
        }
    }

    public new static FriendSupportBox Create(GameObject parent, SupportPlayer player)
    {
        GameObject clone = GetLuaBehaviour.LuaInstance.GetGameObject("FriendSelectBox");
        GameObject obj = PublicTools.NewGameObject(clone, Vector3.zero, parent);
        obj.layer = parent.layer;
        FriendSupportBox supportBox = obj.GetComponent<FriendSupportBox>();

        supportBox.UpdateInfo(player);

        return supportBox;
    }
}
