/*
 * Converts positions between screen space, the main camera's world space and the NGUI camera's
 * world space.
 */
using UnityEngine;

//========================================
public class HSMatrix : MonoBehaviour 
{
	void Start () 
	{
	}
	
	//========================================
	#region 변환
    public static Vector3 screenTo3D(float x, float y, float z)
    {
        return Camera.main.ScreenToWorldPoint(new Vector3(x, y, z));
    }
	
    public static Rect bound3D(float z)
    {
		// Unprojects the bottom-left and top-right screen corners at depth z. For example, corners
		// at (-5,-3) and (5,3) give Rect(-5,-3,10,6), the visible area at that depth.
		Vector3 pos1 = screenTo3D(0, 0, z);
		Vector3 pos2 = screenTo3D(Camera.main.pixelWidth, Camera.main.pixelHeight, z);

		return new Rect(pos1.x, pos1.y, pos2.x-pos1.x, pos2.y-pos1.y);
    }
    
    public static Vector3 mainWorldToNguiWorld(Vector3 tPos)
    {		
		Vector3 pos = Camera.main.WorldToScreenPoint(tPos);
        // Only the screen x and y carry over. The main camera's depth would be wrong for the UI
        // camera's conversion.
        pos.z = 0;
		
        return UICamera.currentCamera.ScreenToWorldPoint(pos);
    }
	#endregion
}
