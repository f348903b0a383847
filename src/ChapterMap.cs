/*
 * Builds one chapter's map for a given difficulty. Create loads the prefab named "Map_" plus the
 * chapter number, instantiates it under a parent and calls InitMap. InitMap decides whether the
 * chapter is still locked, covers a locked map with the cloud, and initialises every LevelNode
 * child with the difficulty and lock flag. It also picks a tint mask per difficulty, and
 * FindLevelNode later looks nodes up by copies id.
 */
using UnityEngine;

public class ChapterMap : MonoBehaviour
{
	public int chapter;
	public Transform levelNodeRoot;
	public GameObject cloudMask;
	public UISprite spModeMask;

	[HideInInspector] public bool mapActive;

	public static ChapterMap Create(GameObject parent,int chapter,int dupDiff, LevelNode.BattleDelegate battleCallback)
	{
		GameObject mapPre = ManagerHelper.GetResManager().LoadGameObject("Map_"+chapter);
		GameObject map = PublicTools.NewGameObject(mapPre,Vector3.zero,parent);
		ChapterMap comp = map.GetComponent<ChapterMap>();
		comp.InitMap(chapter,dupDiff, battleCallback);
		return comp;
	}

	public void InitMap(int chapter, int dupDiff, LevelNode.BattleDelegate battleCallback)
	{
		PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
		int chapterMinCopiesId = PublicTools.GetChapterMinCopiesId(dupDiff, chapter);
		int chapterMaxCopiesId = PublicTools.GetChapterMaxCopiesId(dupDiff, chapter);

		//不是开启的Map显示云遮罩
		bool copiesNotActive = true;
		// Difficulties 1, 2 and 3 compare the chapter index of the matching progress field with
		// that of the chapter's first copies id; any other value keeps copiesNotActive true, so
		// the map counts as locked.
		if (dupDiff == 1)
		{
			//普通
			copiesNotActive = PublicTools.GetChapterCopiesIndex(playerInfo.DupNow) < PublicTools.GetChapterCopiesIndex(chapterMinCopiesId);
		}
		else if (dupDiff == 2)
		{
			//困难
			copiesNotActive = PublicTools.GetChapterCopiesIndex(playerInfo.DiffProgress) < PublicTools.GetChapterCopiesIndex(chapterMinCopiesId);
		}
		else if (dupDiff == 3)
		{
			//噩梦
			copiesNotActive = PublicTools.GetChapterCopiesIndex(playerInfo.SuperProgress) < PublicTools.GetChapterCopiesIndex(chapterMinCopiesId);
		}
		cloudMask.SetActive(copiesNotActive);
		mapActive = !copiesNotActive;

		// 创建关卡节点
		for (int i = 0; i < levelNodeRoot.childCount; ++i)
		{
			// Every child of levelNodeRoot must carry a LevelNode, since the component is used
			// without a null check.
			LevelNode levelNode = levelNodeRoot.GetChild(i).GetComponent<LevelNode>();
			levelNode.battleCallback = battleCallback;
			levelNode.InitLevelNode(dupDiff,copiesNotActive);
		}

		if (dupDiff == 2)
		{
			spModeMask.spriteName = "Instance_kunnana_mengban";
			spModeMask.gameObject.SetActive(true);
		}
		else if (dupDiff == 3) 
		{
			spModeMask.spriteName = "Instance_emeng_mengban";
			spModeMask.gameObject.SetActive(true);
		}
		else
		{
			spModeMask.gameObject.SetActive(false);
		}
	}

	public LevelNode FindLevelNode(int copiesId)
	{
		LevelNode result = null;
		// Linear scan in child order; the first node whose copies id matches is returned, and null
		// comes back when none match.
		for (int i = 0; i < levelNodeRoot.childCount; ++i)
		{
			LevelNode levelNode = levelNodeRoot.GetChild(i).GetComponent<LevelNode>();
			if (levelNode.GetCopiesId() == copiesId)
			{
				result = levelNode;
				break;
			}
		}
		return result;
	}
}
