using UnityEngine;
using System.Collections.Generic;
using LuaFramework.Manager;

public class LCustomBase : MonoBehaviour
{
    public string prefab;

    void Start()
    {

#if UNITY_EDITOR

        if (ConfigManager.language == global::LanguageSetting.CH_ZH)
        {
            return;
        }
#else
        if (ConfigManager.language == LanguageSetting.CH_ZH)
        {
            return; 
        }

#endif


        if (string.IsNullOrEmpty(prefab))
        {
            prefab = gameObject.name;
        }

        Init();
    }



    public void Init()
    {
        List<global::LangageStructDB> langugetStruct = ManagerHelper.GetDBDataManager().GetLanguageStructList(prefab);

        if (langugetStruct != null)
        {

            LanguageStructChange(langugetStruct);
        }
    }

    private void LanguageStructChange(List<global::LangageStructDB> lang)
    {
        for (int i = 0; i < lang.Count; i++)
        {
            Transform find = this.transform.FindChild(lang[i].Name);
            if (find == null)
            {
                continue;
            }
            UILabel label = find.GetComponent<UILabel>();
            UISprite sprite = find.GetComponent<UISprite>();
            if (label == null && sprite == null)
            {
                continue;
            }
            if (lang[i].Type == 0 && label != null)
            {
                label.fontSize = lang[i].Value;
            }
            if (lang[i].Type == 1 && sprite != null)
            {
                sprite.width = lang[i].Value;
            }
        }
    }
}
