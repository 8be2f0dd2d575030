/*
 * Holds seven GameObject references assigned in the Unity Inspector and, in Awake, registers this
 * component through NUIDelegateManager.RegisterNewView.
 */
using NUIDrive;
using UnityEngine;


public class GJunTuanZhanRankCell : MonoBehaviour {
	//控件
	public GameObject m_myBg;
	public GameObject m_otherBg;
	public GameObject txt_name;
	public GameObject txt_rank;
	public GameObject txt_top_rank;
	public GameObject txt_tuanZhangName;
	public GameObject txt_zhanli;

	void Awake()
	{
		//添加自己的Delegate
		NUIDelegateManager.RegisterNewView (this);
	}
}
