/*
 * Supplies the DevExpress texts for message box buttons, the filter show-all item and OK/Cancel
 * from the application's language resources, looking each one up by key through PubCls. Any other
 * string id falls back to the base Localizer text.
 */
using DevExpress.XtraEditors.Controls;

namespace WelraNor.Service.Dev
{
    public class DevexpressLocalize : Localizer
    {
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                // This case and StringId.Cancel below both read "Dev_Localize_Cancel", so one
                // resource entry sets both. OK works the same way with "Dev_Localize_Ok".
                case StringId.XtraMessageBoxCancelButtonText:
                    return PubCls.GetLanguageResource("Dev_Localize_Cancel");

                case StringId.XtraMessageBoxOkButtonText:
                    return PubCls.GetLanguageResource("Dev_Localize_Ok");// "确认";

                case StringId.XtraMessageBoxYesButtonText:
                    return PubCls.GetLanguageResource("Dev_Localize_Yes");// "是";

                case StringId.XtraMessageBoxNoButtonText:
                    return PubCls.GetLanguageResource("Dev_Localize_No");// "否";

                case StringId.XtraMessageBoxIgnoreButtonText:
                    return PubCls.GetLanguageResource("Dev_Localize_Ignore");// "忽略";

                case StringId.XtraMessageBoxAbortButtonText:
                    return PubCls.GetLanguageResource("Dev_Localize_Abort");// "终止";

                case StringId.XtraMessageBoxRetryButtonText:
                    return PubCls.GetLanguageResource("Dev_Localize_Retry");// "重试";

                // The show-all filter item uses the "Dev_Localize_SelectAll" key.
                case StringId.FilterShowAll:
                    return PubCls.GetLanguageResource("Dev_Localize_SelectAll");// "所有";

                case StringId.Cancel:
                    return PubCls.GetLanguageResource("Dev_Localize_Cancel");

                case StringId.OK:
                     return PubCls.GetLanguageResource("Dev_Localize_Ok");
            }
            // Ids with no case above keep DevExpress's built-in text.
            return base.GetLocalizedString(id);
        }
    }
}
