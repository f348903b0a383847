/*
 * Describes one clip for AnimationSystem: an inclusive frame range, a sprite-name prefix and
 * seconds per frame.
 */
using UnityEngine;

public class AnimationData : MonoBehaviour
{
	public int _startIndex;
	
	public int _endIndex;
	
	public string _name = string.Empty;
	
	public string _spriteName = string.Empty;
	
    public float _frameInternal = 1.0f /30.0f;
}
