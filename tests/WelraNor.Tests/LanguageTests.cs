using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using Domain.Setting;
using Xunit;

namespace WelraNor.Tests
{
    /// <summary>
    /// The language switch of the main window, as far as it goes before the restart (which would
    /// end the shared window): the saved setting the new start reads, and the captions.
    /// </summary>
    [Collection("Spectrometer")]
    public class LanguageTests
    {
        /// <summary>
        /// The steps barbtn_CN / barbtn_En take before the restart.
        /// </summary>
        private static void Switch(FrmMainATR form, LanguageType language)
        {
            PubCls.SetLanguage(language);
            var settingService = DomainServices.Setting();
            var setting = settingService.Value;
            setting.SysLanguage = language == LanguageType.zh ? 1 : 0;
            settingService.Value = setting;
            MainWindow.Call(form, "ApplyResource");
        }

        [Fact]
        public void SwitchIsSavedForTheRestartAndTheCaptionsFollowIt()
        {
            MainWindow.Run(form =>
            {
                var start = PubCls.SysLanguage;
                var other = start == LanguageType.zh ? LanguageType.en : LanguageType.zh;
                bool en = other == LanguageType.en;
                try
                {
                    Switch(form, other);

                    // Program.Main of the new copy reads the language this way.
                    Assert.Equal((int)other, new SettingService(null, null).GetSettingValue().SysLanguage);
                    Assert.Equal(en ? "Language" : "语言", MainWindow.Field<RibbonPage>(form, "page_Language").Text);
                    Assert.Equal(en ? "Manual" : "操作手册", MainWindow.Field<DevExpress.XtraBars.BarButtonItem>(form, "barbtn_OperatorFile").Caption);
                    Assert.Equal(en ? "Spectra list" : "光谱列表", MainWindow.Field<DockPanel>(form, "dockpanel_SpectraChartList").Text);
                    Assert.Equal(en ? "OK" : "确认", Localizer.Active.GetLocalizedString(StringId.XtraMessageBoxOkButtonText));
                }
                finally
                {
                    Switch(form, start);
                }
            });
        }
    }
}
