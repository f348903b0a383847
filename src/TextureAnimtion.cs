/*
 * Scrolls the renderer's main texture by adding velocity times frame time to an offset each frame;
 * any component passing beyond plus or minus 1 snaps back to 0.
 */
using UnityEngine;

public class TextureAnimtion : MonoBehaviour 
{
    public Vector2 m_offset = new Vector2(0f, 0f);	
	public Vector2 m_velocity = Vector3.zero;
	
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{        
	    m_offset += Time.deltaTime * m_velocity;
		if(m_offset.y > 1.0f || m_offset.y < -1.0f)
	    {
		    m_offset.y = 0;
	    }
		if(m_offset.x > 1.0f || m_offset.x < -1.0f)
		{
			m_offset.x = 0;
		}
		
	    GetComponent<Renderer>().material.mainTextureOffset = m_offset;
	}
}
