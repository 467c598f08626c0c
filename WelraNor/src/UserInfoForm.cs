/*
 * Shows the one user record from the injected IUserInfoDao in four text boxes. On Save it trims
 * the edited text back into that same record, upserts it and reports the result in lblMsg.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Domain.DataAccess;
using Domain.Model;
using WelraNor.Common.Bootstrap;
using WelraNor.Common.Logger;

namespace WelraNor
{
    /// <summary>
    /// 用户信息设置
    /// </summary>
    public partial class UserInfoForm : XtraForm
    {
        private IUserInfoDao _userInfoDao;
        private UserInfo _userInfo;

        private ILogger _logger { get; set; }

        public UserInfoForm(IUserInfoDao userInfoDao, ILogger logger)
        {
            InitializeComponent();
            _userInfoDao = userInfoDao;
            _logger = logger;
        }

        private void UserInfo_Load(object sender, EventArgs e)
        {
            LoadUser();
        }

        private void LoadUser()
        {
            // btnSave_Click writes into this loaded object, so it relies on the Load event having
            // run first.
            _userInfo = _userInfoDao.Get();
            txtAddress.Text = _userInfo.Address;
            txtCompany.Text = _userInfo.Company;
            txtName.Text = _userInfo.FullName;
            txtPhone.Text = _userInfo.Phone;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _userInfo.Address = txtAddress.Text.Trim();
            _userInfo.Company = txtCompany.Text.Trim();
            _userInfo.FullName = txtName.Text.Trim();
            _userInfo.Phone = txtPhone.Text.Trim();
            // The form stays open after either outcome, so the user can edit again or press
            // Cancel.
            if (_userInfoDao.Upsert(_userInfo))
            {
                lblMsg.Text = PubCls.GetLanguageResource("Msg_Update_Succ");
            }
            else
            {
                lblMsg.Text = PubCls.GetLanguageResource("Msg_Update_Fail");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
