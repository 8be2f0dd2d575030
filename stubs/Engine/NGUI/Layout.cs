// Stand-in for the NGUI toolkit: the layout and motion components that the game names (grids,
// tables, scroll views, springs, tweens). Nothing is laid out or moved here; they carry the
// delegate types that appear in the game's signatures.
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public delegate void OnReposition();
}

public class UITable : MonoBehaviour
{
    public delegate void OnReposition();
}

public class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();
}

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public void Reposition() { }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();
}

public class SpringPosition : MonoBehaviour
{
    public delegate void OnFinished();
}

public class TweenScale : MonoBehaviour
{
}
