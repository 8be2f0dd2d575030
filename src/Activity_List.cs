using cfg;
using UnityEngine;

/// <summary>
/// A welfare button's entry: shows the Welfare_1_x row given to UpdateUi.
/// </summary>
public class Activity_List : MonoBehaviour
{
	public GameObject txt_desc;

	public void UpdateUi(Welfare_1_x item)
	{
		View.SetLabelText(txt_desc, item.desc);
	}
}
