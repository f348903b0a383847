/*
 * A MonoBehaviour whose constructor, Start and Update are all empty, so it does nothing.
 */
using System.Runtime.CompilerServices;
using UnityEngine;



public class LoadingSceneData : MonoBehaviour
{
    
    public LoadingSceneData()
    {

    }

    void Start()
    {

    }

    void Update()
    {

    }

}
