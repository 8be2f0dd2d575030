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
    }

    protected override void onDestroy()
    {
    }

    protected override void onShow(object param = null, Type childView = null)
    {
        UserCfg _ucfg = UserMgr.Instance.UserCfg;
        
        // Stored credentials are filled in only when the last login used an account and
        // remembering is still on.
        if (_ucfg.LastLoginType == UserMgr.LOGIN_TYPE_ACCOUNT
            && _ucfg.AccountConfig.RememberCounter > 0)
        {
            mUserName.value = _ucfg.AccountConfig.Account;
            mPassword.value = _ucfg.AccountConfig.Password;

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
        // Dropped on hide so a later show does not call a stale login callback.
        mOnClickLogin = null;   
    }

    void Update()
    {
    }
    
    #region event handle

    void OnClickLogin(GameObject go)
    {
    }

    void OnClickPanel(GameObject go)
    {
    }

    #endregion

    protected override void Awake()
    {
    }
   
}
