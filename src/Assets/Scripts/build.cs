/*
 * Each frame, finds the button currently named "now" under /buttons or one of list1 to list6,
 * copies its mbutton id into id and sets bd. mbutton renames whichever button is pressed to "now",
 * so this is how the selected tool is polled. When no such object is found, bd becomes false and
 * id keeps its last value.
 */
using UnityEngine;

[System.Serializable]
public class build : MonoBehaviour
{
	public int id;
	public bool bd;
	private GameObject obj;
	private mbutton button;
	public void Update()
	{
		obj = GameObject.Find("/buttons/now");
		
		if (obj==null) 
		{
			obj = GameObject.Find("/buttons/list1/now");
			if (obj==null) 
			{
				obj = GameObject.Find("/buttons/list2/now");
				if (obj==null) 
				{
					obj = GameObject.Find("/buttons/list3/now");
					if (obj==null) 
					{
						obj = GameObject.Find("/buttons/list4/now");
						if (obj==null) 
						{
							obj = GameObject.Find("/buttons/list5/now");
							if (obj==null) 
							{
								obj = GameObject.Find("/buttons/list6/now");
							}
						}
					}
				}
			}
		}
		
		if (obj!=null) 
		{
			button = obj.GetComponent(typeof(mbutton)) as mbutton;
			id = button.id;
			bd = true;
		}
		
		if (obj==null) bd = false;
	}
}
