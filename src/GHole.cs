using cfg;
using UnityEngine;

/// <summary>
/// Name:遮罩挖洞物格
/// </summary>
public class GHole : MonoBehaviour
{
	/// <summary>
	/// 箭头
	/// </summary>
	public GameObject m_arrow;
	
	/// <summary>
	/// 遮罩
	/// </summary>
	public GameObject m_hole_mask;

    /// <summary>
    /// Left empty. This component only holds references set in the Inspector.
    /// </summary>
    void Awake()
    {
    }

    /// <summary>
    /// Opens the hole of the HoleCfg row holeId: the mask takes its place and size, and the arrow
    /// stands arrowDis away on the side of arrowOrien (hidden for None).
    /// </summary>
    public void SetFocus(int holeId)
    {
        HoleCfg cfg = HoleCfg.Get(holeId);
        gameObject.SetActive(true);
        Vector3 pos = new Vector3(cfg.x, cfg.y, 0);
        m_hole_mask.transform.localPosition = pos;
        m_hole_mask.transform.localScale = new Vector3(cfg.width, cfg.height, 1);
        Vector3 side = cfg.arrowOrien == HoleArrowOrien.Up ? Vector3.up : cfg.arrowOrien == HoleArrowOrien.Down ? Vector3.down
            : cfg.arrowOrien == HoleArrowOrien.Left ? Vector3.left : Vector3.right;
        m_arrow.SetActive(cfg.arrowOrien != HoleArrowOrien.None);
        m_arrow.transform.localPosition = pos + side * cfg.arrowDis;
    }
}
