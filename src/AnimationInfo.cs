/*
 * Plain clip record with a name, a sprite-name prefix and an inclusive frame range, used as
 * dictionary values by AtlasAnimation. It has no frame interval, so timing comes from the player.
 */
using UnityEngine;

public class AnimationInfo
{
	public int _startIndex;
	
	public int _endIndex;
	
	public string _name = string.Empty;
	
	public string _spriteName = string.Empty;
	
	/// <summary>
	/// The name doubles as the sprite prefix, so the clip is registered under the same string it
	/// draws.
	/// </summary>
	public static AnimationInfo create(string spriteName, int startIndex, int endIndex)
	{
		AnimationInfo info = new AnimationInfo();
		info._name = spriteName;
		info._spriteName = spriteName;
		info._startIndex = startIndex;
		info._endIndex = endIndex;
		return info;
	} 
	
	public static AnimationInfo create(string name,string spriteName, int startIndex, int endIndex)
	{
		AnimationInfo info = new AnimationInfo();
		info._name = name;
		info._spriteName = spriteName;
		info._startIndex = startIndex;
		info._endIndex = endIndex;
		return info;
	} 
}
