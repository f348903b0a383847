/*
 * Builds the language picker from the database's language list and saves the chosen language.
 * Start clones the LanguageNode template from the parent LuaBehaviour once per entry under Grid,
 * naming each clone with the entry's Id, and highlights the entry matching the saved "Language"
 * preference. OnClick parses the clicked node's name back to an Id to find the language; confirm
 * saves it and reloads through the language loading scene only when it differs from the saved one.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaFramework;
using LuaFramework.Manager;

public class OptionLanguageController : MonoBehaviour 
{
    private Transform m_trans;
    private List<LanguageTypeDB> m_countryList;
    private List<Transform> m_NodeList;

    string _selectedLanguage = string.Empty;

    void Awake()
    {       
        
    }

    void OnDestroy()
    {

    }

    void Start()
    {
        m_trans = transform.FindChild("Grid");
        m_countryList = ManagerHelper.GetDBDataManager().GetLanguageTypeList();

        LuaBehaviour luaBehaviour = GetComponentInParent<LuaBehaviour>();
        GameObject LanguageBtnNode = luaBehaviour.GetGameObject("LanguageNode");
        GameObject LanguageGridParent = m_trans.gameObject;

        // With no saved value, the default is ConfigManager.language as a string.
        string cur_lang = ResourcesManager.PlayerPrefsGetString("Language", ConfigManager.language.ToString());

        for(int i = 0; i < m_countryList.Count; i++)
        {
            GameObject node = PublicTools.NewGameObject(LanguageBtnNode, Vector3.zero, LanguageGridParent);
            node.layer = LanguageGridParent.gameObject.layer;
            node.transform.FindChild("SpriteIcon").GetComponent<UISprite>().spriteName = m_countryList[i].Icon;
            node.transform.FindChild("SpriteName").GetComponent<UILabel>().text = m_countryList[i].LangType;
            // The node name carries the Id so OnClick can find the entry with int.Parse.
            node.name = m_countryList[i].Id.ToString();

            if (cur_lang == m_countryList[i].Language)
            {
                node.transform.FindChild("ChineseLight").gameObject.SetActive(true);
            }
        }

        // Handlers go on every child of Grid, not only the clones made above.
        for (int i = 0; i < m_trans.childCount; i++)
        {
            UIEventListener.Get(m_trans.GetChild(i).gameObject).onClick = OnClick;
        }
    }

    private void OnClick(GameObject obj)
    {
        for (int i = 0; i < m_trans.childCount; i++)
        {
            m_trans.GetChild(i).FindChild("ChineseLight").gameObject.SetActive(false);
        }

        for (int i = 0; i < m_countryList.Count; i++)
        {
            if (m_countryList[i].Id == int.Parse(obj.name))
            {
                // The highlight is turned back on only when the Id matches an entry; a click on an
                // unmatched node leaves everything dark and the selection unchanged.
                obj.transform.FindChild("ChineseLight").gameObject.SetActive(true);
                _selectedLanguage = m_countryList[i].Language;
                break;
            }
        }
        
    }

    //关闭按钮
    public void ClickClosePanel()
    {
        gameObject.SetActive(false);
    }

    public void ClickConfrim()
    {
        string cur_lang = ResourcesManager.PlayerPrefsGetString("Language", ConfigManager.language.ToString());
        // Without a click _selectedLanguage is empty, and picking the saved language again also
        // just closes the panel.
        if (_selectedLanguage != string.Empty && cur_lang != _selectedLanguage)
        {
            ResourcesManager.PlayerPrefsSetString("Language", _selectedLanguage);
            ManagerHelper.GetSceneManager().ChangeSceneWithAnim(GameScene.LanguageLoading);
        }
        else
        {
            ClickClosePanel();
        }
    }
}
