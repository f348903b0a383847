/*
 * On Start, starts the application facade only if no GameObject named "GameManager" exists, and
 * creates that object first so later calls skip startup.
 */
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Global Generator geberate object for build
    /// </summary>  
    public class GlobalGenerator : MonoBehaviour {

        void Awake() {
        }

        void Start() {
            InitGameMangager();
        }

		public void InitGameMangager() {
			string name = "GameManager";
			GameObject go = GameObject.Find(name);
			if(go == null) {
				go = new GameObject (name);
				go.name = name;
				AppFacade.Instance.StartUp();
			}
		}
    }
}
