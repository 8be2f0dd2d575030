/*
 * Account login window. It fills the inputs from the remembered account; on ok it stores the
 * inputs in UserMgr's UserCfg, runs the callback passed in as the show parameter, and hides. Each
 * hide, whether by ok or by a click on the mask, raises OnPanelHideEvents with the panel's type,
 * which LoginPanel waits for.
 */
using UnityEngine;
using System;
using Share;
using Math = System.Math;

public partial class PlatformLoginPanel : View
{

    UIInput mUserName;
    UIInput mPassword;

    private const string DefaultUserName = "";
    private const string DefaultPassword = "";

     GameObject btn_ok;
     GameObject inp_password;
     GameObject inp_username;
     GameObject m_mask_spring;
    protected override void onInit()
    {
        mUserName = inp_username.GetComponent<UIInput>();
        mPassword = inp_password.GetComponent<UIInput>();
        Bind(btn_ok, OnClickLogin);
        Bind(m_mask_spring, OnClickPanel);
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        // A parameter that is not a Utils.VoidDelegate leaves no callback.
        mOnClickLogin = param as Utils.VoidDelegate;
        UserCfg _ucfg = UserMgr.Instance.UserCfg;
        
        // The remembered account is used only when the last login was by account and
        // RememberCounter is above 0; otherwise the fields get the empty defaults.
        if (_ucfg.LastLoginType == UserMgr.LOGIN_TYPE_ACCOUNT
            && _ucfg.AccountConfig.RememberCounter > 0)
        {
            mUserName.value = _ucfg.AccountConfig.Account;
            mPassword.value = _ucfg.AccountConfig.Password;

            // An empty remembered account falls back to built-in values.
            if(mUserName.value.Length <= 0){
                mUserName.value = "test";
                mPassword.value = "test";
            }
        }
        else
        {
            mUserName.value = DefaultUserName;
            mPassword.value = DefaultPassword;
        }
        
       
    }

    protected override void onHide(Type childView = null)
    {
        mOnClickLogin = null;   
        EventDelegate.Execute(OnPanelHideEvents, GetType());
    }

    void Update()
    {
    }
    
    #region event handle

    void OnClickLogin(GameObject go)
    {
        UserCfg cfg = UserMgr.Instance.UserCfg;
        cfg.LastLoginType = UserMgr.LOGIN_TYPE_ACCOUNT;
        cfg.AccountConfig.Account = mUserName.value;
        cfg.AccountConfig.Password = mPassword.value;
        cfg.AccountConfig.RememberCounter = 1;
        sLoginRequested = true;
        // The callback runs before Hide, because onHide clears mOnClickLogin.
        if (mOnClickLogin != null)
            mOnClickLogin();
        Hide();
    }

    // A click beside the window closes it without signing in.
    void OnClickPanel(GameObject go)
    {
        Hide();
    }

    #endregion

    protected override void Awake()
    {
    }
   
}
