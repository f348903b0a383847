/*
 * Builds a horizontally scrolling chapter map for one difficulty type and keeps at most three
 * chapter maps loaded around the player. InitMaps clears the view, works out the current level
 * from a one-shot scene value or the player's saved progress, loads that chapter and its
 * neighbours, then scrolls to the level and plays an unlock or jump animation. After each drag,
 * OnDragFinished finds the chapter nearest the view and, when it is at either end of the loaded
 * set, loads the next chapter and unloads the one at the far end. Chapters sit 1136 units apart,
 * so chapter n begins at x = 1136 * (n - 1).
 */
using UnityEngine;
using System.Collections.Generic;


public class MapManager : MonoBehaviour
{
    private const int cacheCount = 3;

    public UIScrollView mapView;
    public LevelNode.BattleDelegate battleCallback;
    GameObject dupNowTag;

    int type;
    /// <summary>
    /// Highest chapter number: chapters above it are never loaded, and it sets the right edge of
    /// every scroll clamp. Read once in Init.
    /// </summary>
    int copiesMax = -1;
    /// <summary>
    /// Upper limit on the level number within a difficulty; GetMapProgress uses it to cap saved
    /// progress.
    /// </summary>
    int copiesIdMax = -1;

    bool _created;
    List<ChapterMap> _listMaps;

    void Awake()
    {
        Init();
    }

    void Init()
    {
        _listMaps = new List<ChapterMap>();
        // Hooking the drag callback here means chapters get added or dropped each time the player
        // stops dragging.
        mapView.onDragFinished = OnDragFinished;
        copiesMax = SQLiteDataManager.GetInstance().GetMiscellData(23).Value;
        copiesIdMax = SQLiteDataManager.GetInstance().GetMiscellData(24).Value;
    }

    int GetMapProgress()
    {
        // A positive "InstanceGoto" asks to open a given level. It is reset to 0 once read, so it
        // applies to one InitMaps call only. It also replaces type with that level's difficulty.
        if (SceneShardData.GetInstance().GetInt("InstanceGoto") > 0)
        {
            int copiesId = SceneShardData.GetInstance().GetInt("InstanceGoto");
            SceneShardData.GetInstance().SetInt("InstanceGoto", 0);

            CopiesDB db = SQLiteDataManager.GetInstance().GetCopiesDBData(copiesId);
            type = db.DupDiff;
            return copiesId;
        }

        PlayerInfo playerInfo = ManagerHelper.GetGameDataManager().GetPlayerInfo();
        // Level ids carry their difficulty in the ten-thousands digit (1xxxx, 2xxxx, 3xxxx). Zero
        // progress maps to the first level of that difficulty. For example, with copiesIdMax 50
        // and DiffProgress 20060, 60 > 50 returns 20050. Type 1 compares DupNow with the cap
        // directly.
        if (type == 1)
        {
            if (playerInfo.DupNow == 0)
            {
                return 1;
            }
            else
            {
                if (playerInfo.DupNow > copiesIdMax)
                {
                    return copiesIdMax;
                }
                return playerInfo.DupNow;
            }
        }
        else if (type == 2)
        {
            if (playerInfo.DiffProgress == 0)
            {
                return 20001;
            }
            else
            {
                if (playerInfo.DiffProgress % 10000 > copiesIdMax)
                {
                    return 20000 + copiesIdMax;
                }
                return playerInfo.DiffProgress;
            }
        }
        else if (type == 3)
        {
            if (playerInfo.SuperProgress == 0)
            {
                return 30001;
            }
            else
            {
                if (playerInfo.SuperProgress % 10000 > copiesIdMax)
                {
                    return 30000 + copiesIdMax;
                }
                return playerInfo.SuperProgress;
            }
        }
        // Any other type gives 0.
        return 0;
    }

    public void InitMaps(int type)
    {
        while (mapView.transform.childCount > 0)
        {
            DestroyImmediate(mapView.transform.GetChild(0).gameObject);
        }

        // Must be set before GetMapProgress, which reads it and may overwrite it from a pending
        // "InstanceGoto".
        this.type = type;

        int dupNow = GetMapProgress();

        Debug.Log("dupNow:" + dupNow);

        CopiesDB dupNowDB = SQLiteDataManager.GetInstance().GetCopiesDBData(dupNow);
        int dupNowChapter = dupNowDB.DupChap;

        _listMaps.Clear();
        // Loads the chapters before, at and after the current one, skipping numbers outside
        // 1..copiesMax. Chapter 1 loads 1 and 2; chapter copiesMax loads copiesMax-1 and
        // copiesMax.
        for (int i = 0; i < cacheCount; i++)
        {
            int chapter = dupNowChapter - 1 + i;
            if (chapter <= 0)
                continue;
            if (chapter > copiesMax)
                continue;
            AddMap(chapter);
        }

        LevelNode dupNowNode = FindLevelNode(dupNow);
        // Resetting the view first lets InverseTransformPoint give the node's position in the
        // view's own space.
        mapView.transform.localPosition = Vector3.zero;
        Vector3 offset = mapView.transform.localPosition + mapView.transform.InverseTransformPoint(dupNowNode.transform.position);

        // Clamps the first and last chapters so the view cannot scroll past the map edges. With
        // copiesMax 5 the right limit is 4544.
        if (dupNowChapter == 1 && offset.x < 0)
        {
            offset.x = 0;
        }
        else if (dupNowChapter == copiesMax && offset.x > 1136f * (copiesMax - 1))
        {
            offset.x = 1136f * (copiesMax - 1);
        }

        offset = new Vector3(offset.x, 0f);

        // The view is moved by -offset and the panel's clipOffset by +offset, so the visible area
        // follows the current level.
        mapView.transform.localPosition = -offset;
        mapView.GetComponent<UIPanel>().clipOffset = offset;

        // A pending unlock is played once and cleared. Otherwise the current level gets a jump
        // animation, but only for CopiesType 0 or 1.
        int copiesIdToUnlock = SceneShardData.GetInstance().GetInt("unlockCopiesId");
        if (copiesIdToUnlock > 0)
        {
            UnlockLevel(copiesIdToUnlock);
            SceneShardData.GetInstance().SetInt("unlockCopiesId", 0);
        }
        else if (dupNowDB.CopiesType == 0 || dupNowDB.CopiesType == 1)
        {
            LevelUnlockAnim anim = LevelUnlockAnim.Create(dupNowNode.gameObject).GetComponent<LevelUnlockAnim>();
            anim.PlayJump(dupNowNode.levelID, dupNowNode.isBossLevel, type, dupNowNode);
        }
    }

    public int GetCurChapter()
    {
        Vector2 clipOffset = mapView.GetComponent<UIPanel>().clipOffset;
        // For example, clipOffset.x 2300 gives floor(2.02) + 1 = chapter 3.
        int chapter = Mathf.FloorToInt(clipOffset.x / 1136f) + 1;
        return chapter;
    }

    void SetDupNowTag(LevelNode dupNowNode)
    {
        // The tag object is created once and then moved onto the new node. It is shown only for
        // unlocked nodes whose CopiesType is neither 2 nor 3.
        if (dupNowTag == null)
        {
            GameObject tagPrefab = GetLuaBehaviour.LuaInstance.GetGameObject("DupNowTag");
            dupNowTag = PublicTools.NewGameObject(tagPrefab, Vector3.zero, dupNowNode.gameObject);
        }
        else
        {
            dupNowTag.transform.parent = dupNowNode.transform;
            dupNowTag.transform.localPosition = Vector3.zero;
        }

        dupNowTag.SetActive(false);

        CopiesDB db = SQLiteDataManager.GetInstance().GetCopiesDBData(dupNowNode.GetCopiesId());
        if (db.CopiesType != 2
            && db.CopiesType != 3
            && dupNowNode.unlockState)
        {
            dupNowTag.SetActive(true);
            dupNowTag.GetComponent<DupNowTag>().UpdateLevelTag(dupNowNode.isBossLevel);
        }
    }

    ChapterMap AddMap(int chapter)
    {
        // Reuses a chapter that is already loaded, so adding the same chapter twice does not
        // create two maps.
        ChapterMap map = FindMap(chapter);
        if (map == null)
        {
            map = ChapterMap.Create(mapView.gameObject, chapter, type, battleCallback);
            map.transform.localPosition = new Vector3(1136f * (chapter - 1), 0);
            _listMaps.Add(map);
        }
        return map;
    }

    ChapterMap FindMap(int chapter)
    {
        // Linear search over the loaded chapters; returns null when the chapter is not loaded.
        for (int i = 0; i < _listMaps.Count; i++)
        {
            if (_listMaps[i].chapter == chapter)
            {
                return _listMaps[i];
            }
        }
        return null;
    }

    LevelNode FindLevelNode(int copiesId)
    {
        CopiesDB db = SQLiteDataManager.GetInstance().GetCopiesDBData(copiesId);
        // Expects the level's chapter to be loaded; InitMaps ensures this for the current level.
        ChapterMap map = FindMap(db.DupChap);
        return map.FindLevelNode(copiesId);
    }

    public void UnlockLevel(int levelID)
    {
        CopiesDB db = SQLiteDataManager.GetInstance().GetCopiesDBData(levelID);
        if (db == null)
            return;

        ChapterMap map = FindMap(db.DupChap);

        // Does nothing unless the level exists, its chapter is loaded and active, and the node is
        // found.
        if (map == null || !map.mapActive)
            return;

        LevelNode node = map.FindLevelNode(levelID);
        if (node == null)
        {
            return;
        }

        map.cloudMask.SetActive(false);
        GameObject anim = LevelUnlockAnim.Create(node.gameObject);
        anim.GetComponent<LevelUnlockAnim>().Play(levelID, node.isBossLevel, type, node, db.CopiesType);

        node.UnlockLevelNode();

        // Springs the view to the unlocked node, clamped between 0 and 1136 * (copiesMax - 1), the
        // same limits InitMaps uses.
        Vector3 offset = mapView.transform.InverseTransformPoint(node.transform.position);

        if (offset.x < 0)
        {
            offset.x = 0;
        }
        if (offset.x > 1136f * (copiesMax - 1))
        {
            offset.x = 1136f * (copiesMax - 1);
        }

        offset = new Vector3(offset.x, 0f);

        SpringPanel.Begin(mapView.gameObject, -offset, 13f).strength = 4f;
    }

    void OnDragFinished()
    {
        // Expects at least one chapter child under the view.
        ChapterMap nearMap = mapView.transform.GetChild(0).GetComponent<ChapterMap>();
        ChapterMap minChapterMap = nearMap;
        ChapterMap maxChapterMap = nearMap;

        for (int i = 0; i < mapView.transform.childCount; i++)
        {
            ChapterMap map = mapView.transform.GetChild(i).GetComponent<ChapterMap>();
            // The view sits at minus the scroll offset, so |view.x + map.x| is how far a map is
            // from the visible origin.
            float originDis = Mathf.Abs(mapView.transform.localPosition.x + nearMap.transform.localPosition.x);
            float tmpDis = Mathf.Abs(mapView.transform.localPosition.x + map.transform.localPosition.x);
            if (tmpDis < originDis)
            {
                nearMap = map;
            }

            if (minChapterMap.chapter > map.chapter)
            {
                minChapterMap = map;
            }

            if (maxChapterMap.chapter < map.chapter)
            {
                maxChapterMap = map;
            }
        }

        // The nearest chapter is the highest one loaded, so the next chapter is loaded ahead of
        // the player. When the cache is full, the lowest chapter is unloaded first.
        if (maxChapterMap.chapter == nearMap.chapter)
        {
            int nextChapter = maxChapterMap.chapter + 1;
            if (nextChapter <= copiesMax)
            {
                if (mapView.transform.childCount >= cacheCount)
                {
                    Destroy(minChapterMap.gameObject);
                    _listMaps.Remove(minChapterMap);
                }
                AddMap(nextChapter);
            }
        }

        // The same step leftward: the previous chapter is loaded and the highest loaded chapter is
        // unloaded.
        if (minChapterMap.chapter == nearMap.chapter)
        {
            int nextChapter = minChapterMap.chapter - 1;
            if (nextChapter > 0)
            {
                if (mapView.transform.childCount >= cacheCount)
                {
                    Destroy(maxChapterMap.gameObject);
                    _listMaps.Remove(maxChapterMap);
                }
                AddMap(nextChapter);
            }
        }
    }
}
