/*
 * Makes the ribbon form act as a XAF documents host and keeps the ribbon in step with the selected
 * page. Host calls and close events are passed straight to the form itself. A page-change handler
 * swaps between the method page and the main page, and on the language page enables only the
 * button for the language not in use.
 */
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Ribbon;
using NLog;
using System;
using System.ComponentModel;

namespace WelraNor
{
    public partial class FrmMainATR : 
        RibbonForm, 
        IDockManagerHolder,
        IBarManagerHolder,
        IXafDocumentsHostWindow
    {
        #region Events
        private static readonly object viewChanged = new object();
        private static readonly object settingsReloaded = new object();

        /// <summary>
        /// These interface members call the form's own Show, Hide and Close, so the host and the
        /// form share one window state.
        /// </summary>
        void IDocumentsHostWindow.Show()
        {
            base.Show();
        }

        void IDocumentsHostWindow.Hide()
        {
            base.Hide();
        }

        void IDocumentsHostWindow.Close()
        {
            base.Close();
        }

        /// <summary>
        /// Subscriptions go straight to the form's Closing and Closed events, so interface handlers
        /// fire when the form itself closes.
        /// </summary>
        event CancelEventHandler IDocumentsHostWindow.Closing
        {
            add { this.Closing += value; }
            remove { this.Closing -= value; }
        }

        event EventHandler IDocumentsHostWindow.Closed
        {
            add { this.Closed += value; }
            remove { this.Closed -= value; }
        }

        // 用来解决Ribbon下无法出现天蓝色选中条问题
        private async void ribbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                // Any page other than the method page calls ShowMainPage, so leaving the method
                // page switches back.
                if (ribbonControl.SelectedPage == ribbonPageMethod)
                {
                    ShowMethodPage();
                }
                else
                { 
                    ShowMainPage();
                }

                // The current language's button is disabled: with zh, CN is greyed and En enabled.
                // Any other language leaves both buttons as they were.
                if (ribbonControl.SelectedPage == page_Language)
                {
                    //  当前是中文 设置为中文 菜单为灰色
                    //  当前是英文 设置为中文 菜单为正常
                    if (PubCls.SysLanguage == LanguageType.zh) 
                    {
                        barbtn_CN.Enabled = false;
                        barbtn_En.Enabled = true;
                    }
                    else if (PubCls.SysLanguage == LanguageType.en)
                    {
                        barbtn_CN.Enabled = true;
                        barbtn_En.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with an empty message and not rethrown, so page switching
                // never ends in an unhandled exception.
                _logger.Error(ex,"");
            }
        }
        #endregion
    }
}
