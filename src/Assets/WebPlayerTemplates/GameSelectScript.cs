/*
 * Runs a three-entry menu whose selected index, chs, decides both where the highlight bar sits and
 * which action runs. Arrow keys move the selection and Enter runs it. A touch or click that hits
 * one of three named meshes within 3 units selects that entry and runs it at once.
 */
using UnityEngine;

public class GameSelectScript : MonoBehaviour {

	public GameObject chsBar;
	/// <summary>
	/// Kept in 0..2 by the arrow-key bounds and the three mesh cases.
	/// </summary>
	private int chs;

	private Touch touch;
	private bool isTouch = false;
	private RaycastHit hit;

	// Use this for initialization
	void Start () {

		chs = 0;
		setChsPosition();

	}
	
	// Update is called once per frame
	void Update () {
		// Polling keys every fourth frame makes a held arrow move one step per four frames rather
		// than every frame.
		if(Time.frameCount % 4 == 0)
		{
			if(Input.GetKey(KeyCode.UpArrow) && chs > 0)
			{
				chs--;
				setChsPosition();
			}
			else if(Input.GetKey(KeyCode.DownArrow) && chs < 2)
			{
				chs++;
				setChsPosition();
			}
			else if(Input.GetKey(KeyCode.Return))
			{
				dealSelect(chs);
			}
		}

		if (Input.touchCount > 0) 
		{
			// Get the first touch
			Touch touch = Input.GetTouch(0);
			
			// If the touch phase began
			if(touch.phase == TouchPhase.Began)
			{ 
				var ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				if(Physics.Raycast(ray, out hit, 3.0f))
				{
					if(hit.transform.name == "text1ColMesh")
					{
						chs = 0;
						setChsPosition();
						dealSelect(chs);
					}
					else if(hit.transform.name == "text2ColMesh")
					{
						chs = 1;
						setChsPosition();
						dealSelect(chs);
					}
					else if(hit.transform.name == "text3ColMesh")
					{
						chs = 2;
						setChsPosition();
						dealSelect(chs);
					}
				}
			}
		}

		if(Input.GetMouseButtonDown(0))
		{
			var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			if(Physics.Raycast(ray, out hit, 3.0f))
			{
				if(hit.transform.name == "text1ColMesh")
				{
					chs = 0;
					setChsPosition();
					dealSelect(chs);
				}
				else if(hit.transform.name == "text2ColMesh")
				{
					chs = 1;
					setChsPosition();
					dealSelect(chs);
				}
				else if(hit.transform.name == "text3ColMesh")
				{
					chs = 2;
					setChsPosition();
					dealSelect(chs);
				}
			}
		}

	}

	/// <summary>
	/// Index 1 matches neither branch, so selecting it does nothing here.
	/// </summary>
	private void dealSelect(int chs)
	{
		if(chs == 0)
		{
			Application.LoadLevel("scene01");
		}
		else if(chs == 2)
		{
			Application.Quit();
		}
	}

	private void setChsPosition()
	{
		Vector3 v = chsBar.transform.position;
		// Each step lowers the bar by 0.13, so chs 2 gives y = -1.044983 - 0.26 = -1.304983.
		v.y = -1.044983f - 0.13f * chs;
		chsBar.transform.position = v;
	}
}
