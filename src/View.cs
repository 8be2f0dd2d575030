using System;
using System.Collections.Generic;
using UnityEngine;

public abstract partial class View : MonoBehaviour
{
    public const int LAYER_BACKGROUND = 0; //背景层
	public const int LAYER_DEFAULT = 50; //系统默认用的
    public const int LAYER_SHOP_PANEL = 100; //商城面板层
    public const int LAYER_TOP_MAIN = 150; //主面板
    public const int LAYER_DIALOG = 200; //常规界面
    public const int LAYER_UP_DIALOG = 250; // 比常规界面高度更高的界面
	public const int LAYER_TOP_DIALOG = 300; //顶层界面
    public const int LAYER_WAITTING = 350; // 等待提示
	public const int LAYER_ALERT = 400; //提示框
	public const int LAYER_TOPPEST = 450; //最顶层提示界面
    public const int LAYER_SPLASH = 550; // 启动界面，最顶层
    private int mLayer;
    private bool mStarted;
    private bool mInited;
    private bool mFilledHero;   // 是否在m_heros中包了一层，弹出框子的时候，永远在最高层，但是有时候需要显示之前的模型的话，则需要到设置，让模型的层变高
    protected bool mHideSceneOnShow;

    public AssetBundle ab; // assetbundle
    private readonly Dictionary<string, UIAtlas> atlases = new Dictionary<string, UIAtlas>();
	/// <summary>
	/// 重写之
	/// 类似构造函数
	/// 初始化只调用一次
	/// </summary>
    protected abstract void onInit();
	/// <summary>
	/// 只会被调用一次
	/// 类似析构函数
	/// </summary>
    protected abstract void onDestroy();

    #region Public Property
    public int layer
    {
        set
        {
            mLayer = value;
            this.gameObject.SetLayer(value * 2, includeChildren: true);
        }
    }
    #endregion

    #region UI Event
    //填参数
    protected virtual void onPrepare(object param = null)
    {

    }
	/// <summary>
	/// 显示时响应
	/// </summary>
	/// <param name="param">Parameter.</param>
	/// <param name="childView">Child view.</param>
    protected virtual void onShow(object param = null, Type childView = null)
    {
        ViewManager.Ins.OnShowEvent(this.GetType());
    }
	/// <summary>
	/// 在隐藏的时候
	/// </summary>
	/// <param name="childView">Child view.</param>
    protected virtual void onHide(Type childView = null)
    {
        ViewManager.Ins.OnHideEvent(this.GetType());
    }
    #endregion
    #region Public Functions

    public void DoPrepare(object param = null)
    {
        // 初始化整个界面，仅仅此时，才显示
        if (!mInited)
        {
            initLabels();
            onInit();
            mInited = true;
        }

        gameObject.SetActive(true);
        gameObject.transform.localScale = new Vector3(0, 0, 0);

        onPrepare(param);
    }

    public void DoShow(Type childView, int viewLayer = -1, object param = null, bool modal = false)
    {
        // 初始化整个界面，仅仅此时，才显示
        if (!mInited)
        {
            initLabels();
            onInit();
            mInited = true;
        }

        if (viewLayer >= 0)
        {
            mLayer = viewLayer;
            if (viewLayer >= 0)
            {
                this.gameObject.SetLayer(viewLayer * 2, includeChildren: true);
            }
        }
        UICenterOnChild center = this.GetComponent<UICenterOnChild>();
        if (center != null)
        {
            center.enabled = false;
            center.enabled = true;
        }

        gameObject.SetActive(true);
        UICamera.currentScheme = UICamera.ControlScheme.Mouse;

        onShow(param, childView);

        //不知道为什么 动态加载的gameobject 2层Awake 都不能赋值
        if (m_ExecAwakeFirstTime)
        {
            initLabels();
        }
        UICenter uc = gameObject.GetComponent<UICenter>();
        if (uc != null)
        {
            uc.Reposition();
        }
        UICenterOnChild uco = gameObject.GetComponent<UICenterOnChild>();
        if (uco != null)
        {
            uco.Reposition();
        }
    }

    public void DoHide(Type childView)
    {
        if (mHideSceneOnShow || mFilledHero)
        {
            HeroModel.Ins.RemoveShowActors(this.name);
            HeroModel.Ins.CreateActor(ResType.LOBBY_RES);
        }
        else
            HeroModel.Ins.HideModels(this.name);

        gameObject.SetActive(false);
        onHide(childView);
    }
	/// <summary>
	/// 加载前调用
	/// 重设大小
	/// </summary>
	/// <param name="param">Parameter.</param>
	public void Prepare(object param = null)
	{
		DoPrepare(param);
	}

	public void Show(int viewLayer = -1, object param = null, bool modal = false)
	{
		ViewManager.Ins.ShowView(this.GetType(), viewLayer, param, modal);
	}

	public void ShowModal(int viewLayer = -1, object param = null)
	{
		ViewManager.Ins.ShowModalView(this.GetType().ToString(), viewLayer, param);
	}


	public void ShowChildView<T>(int showLayer = -1, object param = null, bool modal = false) where T : View
	{
		ViewManager.Ins.ShowChildView<T>(GetType(), showLayer, param, modal);
	}

	public void ShowChildView(string childView, int showLayer = -1, object param = null, bool modal = false)
	{
		ViewManager.Ins.ShowChildView(childView, this.GetType().ToString(), showLayer, param, modal);
	}

	public void ShowModalChildView<T>(int layer = -1, object param = null) where T : View
	{
		ViewManager.Ins.ShowModalView<T>(layer, param);
	}

	public void Hide()
	{
        DoHide(null);
    }

	public void Destroy()
    {
        ViewManager.Ins.Destroy(this.GetType());
        
    }
	/// <summary>
	/// 销毁视图的激活状态
	/// 会调用onDestroy接口
	/// </summary>
    public void DoDestroy()
    {
        // UIImageButton 触发事件有点延迟 + OnSlowUpdate中Update()，可能会接着自动触发事件
        // 所以先把复用的事件给清楚掉，避免不正确调用问题
        UIEventListener[] objs = this.GetComponentsInChildren<UIEventListener>(true);
        foreach (UIEventListener obj in objs)
            if (obj.onClick != null)
                obj.onClick = onVoid;

        foreach (UIAtlas atlas in atlases.Values)
        {
            atlas.spriteMaterial = null;
        }
        atlases.Clear();
        StopAllCoroutines();
        onDestroy();
        Destroy(this.gameObject);
    }

    #endregion
    #region Unity Delegate
    protected virtual void Awake()
    {

    }
    protected virtual void Start()
    {

    }
    #endregion



    #region Protected Methods
    protected void initLabels()
    {
        if (mStarted)
            return;
        // 按名字绑定子控件
        NUIDrive.NUIDelegateManager.RegisterNewView(this);
        mStarted = true;
    }

    public static void SetLocalZ(GameObject go, float z)
    {
        if (go != null)
        {
            Vector3 p = go.transform.localPosition;
            p.z = z;
            go.transform.localPosition = p;
        }
    }

    public static void SetLabelText(GameObject go, string text)
    {
        if (go != null)
        {
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                if(System.String.IsNullOrEmpty(text))
                    label.text = "";
                else
                    label.text = text;
            }
        }
    }

    public static void SetLabelText(GameObject go, int text)
    {
        if (go != null)
        {
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
                label.text = text.ToString();
        }
    }

    public static void SetWidgetAlpha(GameObject go, float a)
    {
        if (go != null)
        {
            UIWidget widget = go.GetComponent<UIWidget>();
            if (widget != null)
                widget.alpha = a;
        }
    }

    public static void SetLabelText(GameObject go, string text, Color color)
    {
        if (go != null)
        {
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                label.text = text;
                label.color = color;
            }
        }
    }

    public static void SetLabelText(GameObject go, string text, Color color, UILabel.Effect effect)
    {
        if (go != null)
        {
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                label.text = text;
                label.color = color;
                label.effectStyle = effect;
            }
        }
    }

    public static void SetLabelColor(GameObject go, Color color)
    {
        if (go != null)
        {
            UILabel label = go.GetComponent<UILabel>();
            if (label != null)
            {
                label.color = color;
            }
        }
    }

    public static void SetProgressBar(GameObject go, float progress)
    {
        if (go != null)
        {
            UIProgressBar progressBar = go.GetComponent<UIProgressBar>();
            if (progressBar != null)
                progressBar.value = progress;
            else
                LogSystem.LogWarning(go.name, " need UIProgressBar");

            UISlider slider = go.GetComponent<UISlider>();
            if (slider != null)
                slider.value = progress;
        }
    }

    public static void SetProgressBar(GameObject go, float cur, float max)
    {
        if (go != null)
        {
            UIProgressBar progressBar = go.GetComponent<UIProgressBar>();
            if (progressBar != null)
                progressBar.value = cur / max;

            UISlider slider = go.GetComponent<UISlider>();
            if (slider != null)
                slider.value = cur / max;
        }
    }

    public static void SetCheckbox(GameObject go, bool bChecked)
    {
        if (go != null)
        {
            UICheckbox check = go.GetComponent<UICheckbox>();
            if (check != null)
                check.isChecked = bChecked;
        }
    }

    public static void SetToggleGroup(GameObject go, int group)
    {
        if (go != null)
        {
            UIToggle toggle = go.GetComponent<UIToggle>();
            if (toggle != null)
                toggle.group = group;
        }
    }

    public static void SetImagePath(GameObject go, string path, bool grey = false)
    {
        if (go != null)
        {
            UISprite obj = go.GetComponent<UISprite>();
            if (obj != null)
            {
                int depth = obj.depth;
                obj.spriteName = path;
                obj.depth = depth;
            }
        }
    }

    public static void SetUIInput(GameObject go, string value)
    {
        if (go != null)
        {
            UIInput obj = go.GetComponent<UIInput>();
            if (obj != null)
            {
                obj.value = value;
            }
        }
    }

    public void SetUISpriteName(GameObject go, string name, bool grey = false)
    {
        if (go == null) return;
        UISprite atlasScpt = go.GetComponent<UISprite>();
        if (atlasScpt != null)
        {
            if (atlasScpt.atlas == null)
            {
                UIAtlas uiAtlas;
                if (atlases.ContainsKey(atlasScpt.atlasName))
                {
                    uiAtlas = atlases[atlasScpt.atlasName];
                }
                else
                {
                    GameObject atlasPrefab = (GameObject)ab.Load(atlasScpt.atlasName, typeof(GameObject));
                    if (atlasPrefab == null)
                    {
                        Debug.LogWarning("Error load atlas: " + atlasScpt.atlasName);
                        return;
                    }
                    uiAtlas = atlasPrefab.GetComponent<UIAtlas>();
                    atlases.Add(atlasScpt.atlasName, uiAtlas);
                }
                atlasScpt.atlas = uiAtlas;
            }
            if (atlasScpt.SetSpriteName(name))
            {
                atlasScpt.atlas.MarkSpriteAsDirty(name);
            }
            atlasScpt.color = grey ? Color.grey : Color.white;
        }
    }

    public void SetUISpriteName(GameObject go, string atlasName, string spriteName, bool grey = false)
    {
        if (go == null) return;
        UISprite atlasScpt = go.GetComponent<UISprite>();
        if (atlasScpt != null)
        {
            if (atlasScpt.atlas == null)
            {
                UIAtlas uiAtlas;
                if (atlases.ContainsKey(atlasName))
                {
                    uiAtlas = atlases[atlasName];
                }
                else
                {
                    GameObject atlasPrefab = (GameObject)ab.Load(atlasName, typeof(GameObject));
                    if (atlasPrefab == null)
                    {
                        Debug.LogWarning("Error load atlas: " + atlasName);
                        return;
                    }
                    uiAtlas = atlasPrefab.GetComponent<UIAtlas>();
                    atlases.Add(atlasName, uiAtlas);
                }
                atlasScpt.atlas = uiAtlas;
            }

            atlasScpt.SetSpriteName(spriteName);
            atlasScpt.color = grey ? Color.grey : Color.white;
        }
    }

    public void SetAtlas(UISprite sprite, string atlasName)
    {
        if (sprite == null) return;
        if(sprite.atlas == null)
        {
            UIAtlas uiAtlas;
            if(atlases.ContainsKey(atlasName))
            {
                uiAtlas = atlases[atlasName];
            }
            else
            {
                GameObject atlasPrefab = (GameObject)ab.Load(atlasName, typeof(GameObject));
                if (atlasPrefab == null)
                {
                    Debug.LogWarning("Error load atlas: " + atlasName);
                    return;
                }
                uiAtlas = atlasPrefab.GetComponent<UIAtlas>();
                atlases.Add(atlasName, uiAtlas);
            }
            sprite.atlas = uiAtlas;
        }
    }

    public static void SetUITextureName(GameObject go, string path)
    {
        if (go != null)
        {
            UITexture texture = go.GetComponent<UITexture>();
            if (texture != null)
                Utils.AddTextureComponent(go, path);

#if UNITY_EDITOR
            UISprite uiImg = go.GetComponent<UISprite>();
            if (uiImg)
                LogSystem.LogError("path error go:", go.name);

            
#endif
        }
    }

    public static void EnableCheckbox(GameObject go, bool bEnable)
    {
        if (go != null)
        {
            UICheckbox checkbox = go.GetComponent<UICheckbox>();
            if (checkbox != null)
                checkbox.enabled = bEnable;
        }
    }

    public static void SetBoxColliderEnable(GameObject go, bool enable)
    {
        if (go != null)
        {
            BoxCollider collider = go.GetComponent<BoxCollider>();
            if (collider != null)
                collider.enabled = enable;
        }
    }

    public static void EnableButton(GameObject go, bool bEnable)
    {
        if (bEnable)
        {
            if (go != null)
            {
                iTween.ScaleTo(go, iTween.Hash("islocal", false, "time", 1.0f, "x", 1f,"y", 1f));
            }
        }
        else
        {
            if (go != null)
            {
                iTween.ScaleTo(go, iTween.Hash("islocal", false, "time", 1.0f, "x", .9f,"y", .9f));
            }
        }
    }

    public static void SetHole(GHole gHole, int holeId)
    {
        gHole.SetFocus(holeId);
    }

    public static void ReleaseHole()
    {
    }

    public static void LockMainSceneRotate()
    {
    }

    public static void UnlockMainSceneRotate()
    {
    }

	/// <summary>
	/// 设置单击事件，这个事件比较容易触发
	/// </summary>
	/// <param name="go">Go.</param>
	/// <param name="func">Func.</param>
    public static void Bind(GameObject go, UIEventListener.VoidDelegate func)
    {
        UIEventListener l = UIEventListener.Get(go);
        if (l == null) return;

		// 已经注册过事件，则先清除
        if (l.onClick == onVoid)
        {
            // 使用新事件代替原有的假事件，同时重新赋值UIImageButton("normal", "hover", "pressed", "disabled", true);
            l.onClick = func;
            UIImageButton btn = go.GetComponent<UIImageButton>();
            if (btn != null)
                btn.UpdateImage();
        }
        else
        {
            if (l.onClick != null)
                LogSystem.Log("event func:"+ l.onClick.Method.ToString() + " in gameObject:" + go.name);
            l.onClick = func;
        }
    }

    public void SetUIItem(GameObject go, int itemId, int itemNum, Utils.DataDelegate<UIItem> func = null, string itemNumPrefixStr = "")
    {
        if (go == null)
            return;

        UIItem item = go.GetComponent<UIItem>();
        if (item == null)
            item = go.GetComponentInChildren<UIItem>();
        if (item == null)
        {
            Debug.LogError(go.FullName() + ": without UIItem Component");
            return;
        }

        SetUIItem(item, itemId, itemNum, func, itemNumPrefixStr);
    }

    private void SetUIItem(UIItem item, int itemId, int itemNum, Utils.DataDelegate<UIItem> func, string itemNumPrefixStr)
    {
        item.SetUI(itemId, itemNum);

        // 点击事件
        if (func == null)
            Bind(item.gameObject, delegate (GameObject go) { Item_OnClick(item); });
        else
            Bind(item.gameObject, delegate (GameObject go) { Item_OnClick(func, item); });
    }

    public void SetUIDropItem(GameObject go, ItemMgr.ItemDescInfo info, string itemNumFormat = "{0}", Utils.DataDelegate<UIDropItem> func = null)
    {
        if (go == null || (info == null || info.id == 0))
            return;

        UIDropItem item = go.GetComponent<UIDropItem>();
        if (item == null)
            item = go.GetComponentInChildren<UIDropItem>();
        if (item == null)
        {
            Debug.LogError(go.FullName() + ": without UIDropItem Component");
            return;
        }

        SetUIDropItem(item, info, itemNumFormat, func);
    }

    public void SetUIDropItem(UIDropItem item, ItemMgr.ItemDescInfo info, string itemNumFormat, Utils.DataDelegate<UIDropItem> func)
    {
        item.SetUI(info, itemNumFormat);

        // 点击事件
        if (func == null)
            Bind(item.gameObject, delegate (GameObject go) { UIDropItem_OnClick(info); });
        else
            Bind(item.gameObject, delegate (GameObject go) { UIDropItem_OnClick(func, item); });
    }

    #endregion
}
