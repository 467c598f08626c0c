namespace WelraNor {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Rs_ContentInfo {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Rs_ContentInfo() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("WelraNor.Rs_ContentInfo", typeof(Rs_ContentInfo).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AcquisitionMode_HightPrecise_en {
            get {
                return ResourceManager.GetString("AcquisitionMode_HightPrecise_en", resourceCulture);
            }
        }
        
        internal static string AcquisitionMode_HightPrecise_zh {
            get {
                return ResourceManager.GetString("AcquisitionMode_HightPrecise_zh", resourceCulture);
            }
        }
        
        internal static string AcquisitionMode_Precise_en {
            get {
                return ResourceManager.GetString("AcquisitionMode_Precise_en", resourceCulture);
            }
        }
        
        internal static string AcquisitionMode_Precise_zh {
            get {
                return ResourceManager.GetString("AcquisitionMode_Precise_zh", resourceCulture);
            }
        }
        
        internal static string AcquisitionMode_Quick_en {
            get {
                return ResourceManager.GetString("AcquisitionMode_Quick_en", resourceCulture);
            }
        }
        
        internal static string AcquisitionMode_Quick_zh {
            get {
                return ResourceManager.GetString("AcquisitionMode_Quick_zh", resourceCulture);
            }
        }
        
        internal static string AcquisitionMode_Unknown_en {
            get {
                return ResourceManager.GetString("AcquisitionMode_Unknown_en", resourceCulture);
            }
        }
        
        internal static string AcquisitionMode_Unknown_zh {
            get {
                return ResourceManager.GetString("AcquisitionMode_Unknown_zh", resourceCulture);
            }
        }
        
        internal static string AverageNumberOfSpectral_ToolTip_en {
            get {
                return ResourceManager.GetString("AverageNumberOfSpectral_ToolTip_en", resourceCulture);
            }
        }
        
        internal static string AverageNumberOfSpectral_ToolTip_zh {
            get {
                return ResourceManager.GetString("AverageNumberOfSpectral_ToolTip_zh", resourceCulture);
            }
        }
        
        internal static string ChartReportPrintTitle_en {
            get {
                return ResourceManager.GetString("ChartReportPrintTitle_en", resourceCulture);
            }
        }
        
        internal static string ChartReportPrintTitle_zh {
            get {
                return ResourceManager.GetString("ChartReportPrintTitle_zh", resourceCulture);
            }
        }
        
        internal static string DataObjType_Dark_en {
            get {
                return ResourceManager.GetString("DataObjType_Dark_en", resourceCulture);
            }
        }
        
        internal static string DataObjType_Dark_zh {
            get {
                return ResourceManager.GetString("DataObjType_Dark_zh", resourceCulture);
            }
        }
        
        internal static string DataObjType_DarkSubtracted_en {
            get {
                return ResourceManager.GetString("DataObjType_DarkSubtracted_en", resourceCulture);
            }
        }
        
        internal static string DataObjType_DarkSubtracted_zh {
            get {
                return ResourceManager.GetString("DataObjType_DarkSubtracted_zh", resourceCulture);
            }
        }
        
        internal static string DataObjType_Raw_en {
            get {
                return ResourceManager.GetString("DataObjType_Raw_en", resourceCulture);
            }
        }
        
        internal static string DataObjType_Raw_zh {
            get {
                return ResourceManager.GetString("DataObjType_Raw_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Abort_en {
            get {
                return ResourceManager.GetString("Dev_Localize_Abort_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Abort_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_Abort_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Cancel_en {
            get {
                return ResourceManager.GetString("Dev_Localize_Cancel_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Cancel_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_Cancel_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Ignore_en {
            get {
                return ResourceManager.GetString("Dev_Localize_Ignore_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Ignore_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_Ignore_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_No_en {
            get {
                return ResourceManager.GetString("Dev_Localize_No_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_No_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_No_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Ok_en {
            get {
                return ResourceManager.GetString("Dev_Localize_Ok_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Ok_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_Ok_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Retry_en {
            get {
                return ResourceManager.GetString("Dev_Localize_Retry_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Retry_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_Retry_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_SelectAll_en {
            get {
                return ResourceManager.GetString("Dev_Localize_SelectAll_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_SelectAll_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_SelectAll_zh", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Yes_en {
            get {
                return ResourceManager.GetString("Dev_Localize_Yes_en", resourceCulture);
            }
        }
        
        internal static string Dev_Localize_Yes_zh {
            get {
                return ResourceManager.GetString("Dev_Localize_Yes_zh", resourceCulture);
            }
        }
        
        internal static string DeviceStatusInfoTitle_en {
            get {
                return ResourceManager.GetString("DeviceStatusInfoTitle_en", resourceCulture);
            }
        }
        
        internal static string DeviceStatusInfoTitle_zh {
            get {
                return ResourceManager.GetString("DeviceStatusInfoTitle_zh", resourceCulture);
            }
        }
        
        internal static string LanguageChgTitle_en {
            get {
                return ResourceManager.GetString("LanguageChgTitle_en", resourceCulture);
            }
        }
        
        internal static string LanguageChgTitle_zh {
            get {
                return ResourceManager.GetString("LanguageChgTitle_zh", resourceCulture);
            }
        }
        
        internal static string LanguageChgToCnContect_en {
            get {
                return ResourceManager.GetString("LanguageChgToCnContect_en", resourceCulture);
            }
        }
        
        internal static string LanguageChgToCnContect_zh {
            get {
                return ResourceManager.GetString("LanguageChgToCnContect_zh", resourceCulture);
            }
        }
        
        internal static string LanguageChgToEnContect_en {
            get {
                return ResourceManager.GetString("LanguageChgToEnContect_en", resourceCulture);
            }
        }
        
        internal static string LanguageChgToEnContect_zh {
            get {
                return ResourceManager.GetString("LanguageChgToEnContect_zh", resourceCulture);
            }
        }
        
        internal static string Message_confirm_password_en {
            get {
                return ResourceManager.GetString("Message_confirm_password_en", resourceCulture);
            }
        }
        
        internal static string Message_confirm_password_fail_en {
            get {
                return ResourceManager.GetString("Message_confirm_password_fail_en", resourceCulture);
            }
        }
        
        internal static string Message_confirm_password_fail_zh {
            get {
                return ResourceManager.GetString("Message_confirm_password_fail_zh", resourceCulture);
            }
        }
        
        internal static string Message_confirm_password_zh {
            get {
                return ResourceManager.GetString("Message_confirm_password_zh", resourceCulture);
            }
        }
        
        internal static string Message_Confirm_Save_en {
            get {
                return ResourceManager.GetString("Message_Confirm_Save_en", resourceCulture);
            }
        }
        
        internal static string Message_Confirm_Save_zh {
            get {
                return ResourceManager.GetString("Message_Confirm_Save_zh", resourceCulture);
            }
        }
        
        internal static string Message_Param_Invalid_en {
            get {
                return ResourceManager.GetString("Message_Param_Invalid_en", resourceCulture);
            }
        }
        
        internal static string Message_Param_Invalid_zh {
            get {
                return ResourceManager.GetString("Message_Param_Invalid_zh", resourceCulture);
            }
        }
        
        internal static string Message_Program_Run_en {
            get {
                return ResourceManager.GetString("Message_Program_Run_en", resourceCulture);
            }
        }
        
        internal static string Message_Program_Run_zh {
            get {
                return ResourceManager.GetString("Message_Program_Run_zh", resourceCulture);
            }
        }
        
        internal static string Message_Success_en {
            get {
                return ResourceManager.GetString("Message_Success_en", resourceCulture);
            }
        }
        
        internal static string Message_Success_zh {
            get {
                return ResourceManager.GetString("Message_Success_zh", resourceCulture);
            }
        }
        
        internal static string Message_Sys_Exception_en {
            get {
                return ResourceManager.GetString("Message_Sys_Exception_en", resourceCulture);
            }
        }
        
        internal static string Message_Sys_Exception_zh {
            get {
                return ResourceManager.GetString("Message_Sys_Exception_zh", resourceCulture);
            }
        }
        
        internal static string Message_Value_Invalid_en {
            get {
                return ResourceManager.GetString("Message_Value_Invalid_en", resourceCulture);
            }
        }
        
        internal static string Message_Value_Invalid_zh {
            get {
                return ResourceManager.GetString("Message_Value_Invalid_zh", resourceCulture);
            }
        }
        
        internal static string Msg_Acquire_Scaning_en {
            get {
                return ResourceManager.GetString("Msg_Acquire_Scaning_en", resourceCulture);
            }
        }
        
        internal static string Msg_Acquire_Scaning_zh {
            get {
                return ResourceManager.GetString("Msg_Acquire_Scaning_zh", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_en {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_en", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_Fail_en {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_Fail_en", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_Fail_zh {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_Fail_zh", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_Stop_en {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_Stop_en", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_Stop_zh {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_Stop_zh", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_Succ_en {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_Succ_en", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_Succ_zh {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_Succ_zh", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireContinue_zh {
            get {
                return ResourceManager.GetString("Msg_AcquireContinue_zh", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireOne_Succ_en {
            get {
                return ResourceManager.GetString("Msg_AcquireOne_Succ_en", resourceCulture);
            }
        }
        
        internal static string Msg_AcquireOne_Succ_zh {
            get {
                return ResourceManager.GetString("Msg_AcquireOne_Succ_zh", resourceCulture);
            }
        }
        
        internal static string Msg_BefImportDataClearData_en {
            get {
                return ResourceManager.GetString("Msg_BefImportDataClearData_en", resourceCulture);
            }
        }
        
        internal static string Msg_BefImportDataClearData_zh {
            get {
                return ResourceManager.GetString("Msg_BefImportDataClearData_zh", resourceCulture);
            }
        }
        
        internal static string Msg_ClearAllContent_en {
            get {
                return ResourceManager.GetString("Msg_ClearAllContent_en", resourceCulture);
            }
        }
        
        internal static string Msg_ClearAllContent_zh {
            get {
                return ResourceManager.GetString("Msg_ClearAllContent_zh", resourceCulture);
            }
        }
        
        internal static string Msg_ClearChartData_en {
            get {
                return ResourceManager.GetString("Msg_ClearChartData_en", resourceCulture);
            }
        }
        
        internal static string Msg_ClearChartData_zh {
            get {
                return ResourceManager.GetString("Msg_ClearChartData_zh", resourceCulture);
            }
        }
        
        internal static string Msg_ConfiguringSystemDefaults_en {
            get {
                return ResourceManager.GetString("Msg_ConfiguringSystemDefaults_en", resourceCulture);
            }
        }
        
        internal static string Msg_ConfiguringSystemDefaults_zh {
            get {
                return ResourceManager.GetString("Msg_ConfiguringSystemDefaults_zh", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceConnfailed_en {
            get {
                return ResourceManager.GetString("Msg_DeviceConnfailed_en", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceConnfailed_zh {
            get {
                return ResourceManager.GetString("Msg_DeviceConnfailed_zh", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceDisconnect_en {
            get {
                return ResourceManager.GetString("Msg_DeviceDisconnect_en", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceDisconnect_zh {
            get {
                return ResourceManager.GetString("Msg_DeviceDisconnect_zh", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceStatus_Off_en {
            get {
                return ResourceManager.GetString("Msg_DeviceStatus_Off_en", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceStatus_Off_zh {
            get {
                return ResourceManager.GetString("Msg_DeviceStatus_Off_zh", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceStatus_On_en {
            get {
                return ResourceManager.GetString("Msg_DeviceStatus_On_en", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceStatus_On_zh {
            get {
                return ResourceManager.GetString("Msg_DeviceStatus_On_zh", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceTurnedOff_en {
            get {
                return ResourceManager.GetString("Msg_DeviceTurnedOff_en", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceTurnedOff_zh {
            get {
                return ResourceManager.GetString("Msg_DeviceTurnedOff_zh", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceTurnedOn_en {
            get {
                return ResourceManager.GetString("Msg_DeviceTurnedOn_en", resourceCulture);
            }
        }
        
        internal static string Msg_DeviceTurnedOn_zh {
            get {
                return ResourceManager.GetString("Msg_DeviceTurnedOn_zh", resourceCulture);
            }
        }
        
        internal static string Msg_InitializingMainForm_en {
            get {
                return ResourceManager.GetString("Msg_InitializingMainForm_en", resourceCulture);
            }
        }
        
        internal static string Msg_InitializingMainForm_zh {
            get {
                return ResourceManager.GetString("Msg_InitializingMainForm_zh", resourceCulture);
            }
        }
        
        internal static string Msg_Initprerequisites_en {
            get {
                return ResourceManager.GetString("Msg_Initprerequisites_en", resourceCulture);
            }
        }
        
        internal static string Msg_Initprerequisites_zh {
            get {
                return ResourceManager.GetString("Msg_Initprerequisites_zh", resourceCulture);
            }
        }
        
        internal static string Msg_InjectConfig_en {
            get {
                return ResourceManager.GetString("Msg_InjectConfig_en", resourceCulture);
            }
        }
        
        internal static string Msg_InjectConfig_zh {
            get {
                return ResourceManager.GetString("Msg_InjectConfig_zh", resourceCulture);
            }
        }
        
        internal static string Msg_LoadStyle_en {
            get {
                return ResourceManager.GetString("Msg_LoadStyle_en", resourceCulture);
            }
        }
        
        internal static string Msg_LoadStyle_zh {
            get {
                return ResourceManager.GetString("Msg_LoadStyle_zh", resourceCulture);
            }
        }
        
        internal static string Msg_methodNameEmpty_en {
            get {
                return ResourceManager.GetString("Msg_methodNameEmpty_en", resourceCulture);
            }
        }
        
        internal static string Msg_methodNameEmpty_zh {
            get {
                return ResourceManager.GetString("Msg_methodNameEmpty_zh", resourceCulture);
            }
        }
        
        internal static string Msg_Newmethod_en {
            get {
                return ResourceManager.GetString("Msg_Newmethod_en", resourceCulture);
            }
        }
        
        internal static string Msg_Newmethod_zh {
            get {
                return ResourceManager.GetString("Msg_Newmethod_zh", resourceCulture);
            }
        }
        
        internal static string Msg_OverChartMaxCurveCount_en {
            get {
                return ResourceManager.GetString("Msg_OverChartMaxCurveCount_en", resourceCulture);
            }
        }
        
        internal static string Msg_OverChartMaxCurveCount_zh {
            get {
                return ResourceManager.GetString("Msg_OverChartMaxCurveCount_zh", resourceCulture);
            }
        }
        
        internal static string Msg_PrintPreViewDataEmptyContent_en {
            get {
                return ResourceManager.GetString("Msg_PrintPreViewDataEmptyContent_en", resourceCulture);
            }
        }
        
        internal static string Msg_PrintPreViewDataEmptyContent_zh {
            get {
                return ResourceManager.GetString("Msg_PrintPreViewDataEmptyContent_zh", resourceCulture);
            }
        }
        
        internal static string Msg_ProbeFunction_Del_en {
            get {
                return ResourceManager.GetString("Msg_ProbeFunction_Del_en", resourceCulture);
            }
        }
        
        internal static string Msg_ProbeFunction_Del_zh {
            get {
                return ResourceManager.GetString("Msg_ProbeFunction_Del_zh", resourceCulture);
            }
        }
        
        internal static string Msg_QuitThread_Title_en {
            get {
                return ResourceManager.GetString("Msg_QuitThread_Title_en", resourceCulture);
            }
        }
        
        internal static string Msg_QuitThread_Title_zh {
            get {
                return ResourceManager.GetString("Msg_QuitThread_Title_zh", resourceCulture);
            }
        }
        
        internal static string Msg_QuitThreadContent_en {
            get {
                return ResourceManager.GetString("Msg_QuitThreadContent_en", resourceCulture);
            }
        }
        
        internal static string Msg_QuitThreadContent_zh {
            get {
                return ResourceManager.GetString("Msg_QuitThreadContent_zh", resourceCulture);
            }
        }
        
        internal static string Msg_RemoveSpectrumNodeContent_en {
            get {
                return ResourceManager.GetString("Msg_RemoveSpectrumNodeContent_en", resourceCulture);
            }
        }
        
        internal static string Msg_RemoveSpectrumNodeContent_zh {
            get {
                return ResourceManager.GetString("Msg_RemoveSpectrumNodeContent_zh", resourceCulture);
            }
        }
        
        internal static string Msg_Renamefailed_en {
            get {
                return ResourceManager.GetString("Msg_Renamefailed_en", resourceCulture);
            }
        }
        
        internal static string Msg_Renamefailed_zh {
            get {
                return ResourceManager.GetString("Msg_Renamefailed_zh", resourceCulture);
            }
        }
        
        internal static string Msg_RenameSuccess_en {
            get {
                return ResourceManager.GetString("Msg_RenameSuccess_en", resourceCulture);
            }
        }
        
        internal static string Msg_RenameSuccess_zh {
            get {
                return ResourceManager.GetString("Msg_RenameSuccess_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SaveFailed_en {
            get {
                return ResourceManager.GetString("Msg_SaveFailed_en", resourceCulture);
            }
        }
        
        internal static string Msg_SaveFailed_zh {
            get {
                return ResourceManager.GetString("Msg_SaveFailed_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SaveFileInfoEmpty_en {
            get {
                return ResourceManager.GetString("Msg_SaveFileInfoEmpty_en", resourceCulture);
            }
        }
        
        internal static string Msg_SaveFileInfoEmpty_zh {
            get {
                return ResourceManager.GetString("Msg_SaveFileInfoEmpty_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SaveFolderBrowserContent_en {
            get {
                return ResourceManager.GetString("Msg_SaveFolderBrowserContent_en", resourceCulture);
            }
        }
        
        internal static string Msg_SaveFolderBrowserContent_zh {
            get {
                return ResourceManager.GetString("Msg_SaveFolderBrowserContent_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SavePathEmpty_en {
            get {
                return ResourceManager.GetString("Msg_SavePathEmpty_en", resourceCulture);
            }
        }
        
        internal static string Msg_SavePathEmpty_zh {
            get {
                return ResourceManager.GetString("Msg_SavePathEmpty_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SavePathError_en {
            get {
                return ResourceManager.GetString("Msg_SavePathError_en", resourceCulture);
            }
        }
        
        internal static string Msg_SavePathError_zh {
            get {
                return ResourceManager.GetString("Msg_SavePathError_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SaveSpectrumFileNmEmpty_en {
            get {
                return ResourceManager.GetString("Msg_SaveSpectrumFileNmEmpty_en", resourceCulture);
            }
        }
        
        internal static string Msg_SaveSpectrumFileNmEmpty_zh {
            get {
                return ResourceManager.GetString("Msg_SaveSpectrumFileNmEmpty_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SaveSpectrumIncomplete_en {
            get {
                return ResourceManager.GetString("Msg_SaveSpectrumIncomplete_en", resourceCulture);
            }
        }
        
        internal static string Msg_SaveSpectrumIncomplete_zh {
            get {
                return ResourceManager.GetString("Msg_SaveSpectrumIncomplete_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SaveSuccess_en {
            get {
                return ResourceManager.GetString("Msg_SaveSuccess_en", resourceCulture);
            }
        }
        
        internal static string Msg_SaveSuccess_zh {
            get {
                return ResourceManager.GetString("Msg_SaveSuccess_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SearchWaveCrestIntensityEmpty_en {
            get {
                return ResourceManager.GetString("Msg_SearchWaveCrestIntensityEmpty_en", resourceCulture);
            }
        }
        
        internal static string Msg_SearchWaveCrestIntensityEmpty_zh {
            get {
                return ResourceManager.GetString("Msg_SearchWaveCrestIntensityEmpty_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SearchWaveCrestSNREmpty_en {
            get {
                return ResourceManager.GetString("Msg_SearchWaveCrestSNREmpty_en", resourceCulture);
            }
        }
        
        internal static string Msg_SearchWaveCrestSNREmpty_zh {
            get {
                return ResourceManager.GetString("Msg_SearchWaveCrestSNREmpty_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SettingSuccess_en {
            get {
                return ResourceManager.GetString("Msg_SettingSuccess_en", resourceCulture);
            }
        }
        
        internal static string Msg_SettingSuccess_zh {
            get {
                return ResourceManager.GetString("Msg_SettingSuccess_zh", resourceCulture);
            }
        }
        
        internal static string Msg_SpectrumReName_en {
            get {
                return ResourceManager.GetString("Msg_SpectrumReName_en", resourceCulture);
            }
        }
        
        internal static string Msg_SpectrumReName_zh {
            get {
                return ResourceManager.GetString("Msg_SpectrumReName_zh", resourceCulture);
            }
        }
        
        internal static string Msg_TreeViewExistsSpectrum_en {
            get {
                return ResourceManager.GetString("Msg_TreeViewExistsSpectrum_en", resourceCulture);
            }
        }
        
        internal static string Msg_TreeViewExistsSpectrum_zh {
            get {
                return ResourceManager.GetString("Msg_TreeViewExistsSpectrum_zh", resourceCulture);
            }
        }
        
        internal static string Msg_UnCheckedTreeViewNode_en {
            get {
                return ResourceManager.GetString("Msg_UnCheckedTreeViewNode_en", resourceCulture);
            }
        }
        
        internal static string Msg_UnCheckedTreeViewNode_zh {
            get {
                return ResourceManager.GetString("Msg_UnCheckedTreeViewNode_zh", resourceCulture);
            }
        }
        
        internal static string Msg_UnconnectDeviceInfo_en {
            get {
                return ResourceManager.GetString("Msg_UnconnectDeviceInfo_en", resourceCulture);
            }
        }
        
        internal static string Msg_UnconnectDeviceInfo_zh {
            get {
                return ResourceManager.GetString("Msg_UnconnectDeviceInfo_zh", resourceCulture);
            }
        }
        
        internal static string Msg_Unuse_ProbeFunction_en {
            get {
                return ResourceManager.GetString("Msg_Unuse_ProbeFunction_en", resourceCulture);
            }
        }
        
        internal static string Msg_Unuse_ProbeFunction_zh {
            get {
                return ResourceManager.GetString("Msg_Unuse_ProbeFunction_zh", resourceCulture);
            }
        }
        
        internal static string Msg_Update_Fail_en {
            get {
                return ResourceManager.GetString("Msg_Update_Fail_en", resourceCulture);
            }
        }
        
        internal static string Msg_Update_Fail_zh {
            get {
                return ResourceManager.GetString("Msg_Update_Fail_zh", resourceCulture);
            }
        }
        
        internal static string Msg_Update_Succ_en {
            get {
                return ResourceManager.GetString("Msg_Update_Succ_en", resourceCulture);
            }
        }
        
        internal static string Msg_Update_Succ_zh {
            get {
                return ResourceManager.GetString("Msg_Update_Succ_zh", resourceCulture);
            }
        }
        
        internal static string Msg_WaveCrestListEmpty_en {
            get {
                return ResourceManager.GetString("Msg_WaveCrestListEmpty_en", resourceCulture);
            }
        }
        
        internal static string Msg_WaveCrestListEmpty_zh {
            get {
                return ResourceManager.GetString("Msg_WaveCrestListEmpty_zh", resourceCulture);
            }
        }
        
        internal static string MsgChangeLanuageContent_en {
            get {
                return ResourceManager.GetString("MsgChangeLanuageContent_en", resourceCulture);
            }
        }
        
        internal static string MsgChangeLanuageContent_zh {
            get {
                return ResourceManager.GetString("MsgChangeLanuageContent_zh", resourceCulture);
            }
        }
        
        internal static string MsgDeleteHistoryRecordContent_en {
            get {
                return ResourceManager.GetString("MsgDeleteHistoryRecordContent_en", resourceCulture);
            }
        }
        
        internal static string MsgDeleteHistoryRecordContent_zh {
            get {
                return ResourceManager.GetString("MsgDeleteHistoryRecordContent_zh", resourceCulture);
            }
        }
        
        internal static string MsgDeleteTip_en {
            get {
                return ResourceManager.GetString("MsgDeleteTip_en", resourceCulture);
            }
        }
        
        internal static string MsgDeleteTip_zh {
            get {
                return ResourceManager.GetString("MsgDeleteTip_zh", resourceCulture);
            }
        }
        
        internal static string MsgEmptyChartContent_en {
            get {
                return ResourceManager.GetString("MsgEmptyChartContent_en", resourceCulture);
            }
        }
        
        internal static string MsgEmptyChartContent_zh {
            get {
                return ResourceManager.GetString("MsgEmptyChartContent_zh", resourceCulture);
            }
        }
        
        internal static string MsgNotDataToDeleteContent_en {
            get {
                return ResourceManager.GetString("MsgNotDataToDeleteContent_en", resourceCulture);
            }
        }
        
        internal static string MsgNotDataToDeleteContent_zh {
            get {
                return ResourceManager.GetString("MsgNotDataToDeleteContent_zh", resourceCulture);
            }
        }
        
        internal static string MsgProgramLoadingWaitContent_en {
            get {
                return ResourceManager.GetString("MsgProgramLoadingWaitContent_en", resourceCulture);
            }
        }
        
        internal static string MsgProgramLoadingWaitContent_zh {
            get {
                return ResourceManager.GetString("MsgProgramLoadingWaitContent_zh", resourceCulture);
            }
        }
        
        internal static string MsgTitle_SpectrumReName_en {
            get {
                return ResourceManager.GetString("MsgTitle_SpectrumReName_en", resourceCulture);
            }
        }
        
        internal static string MsgTitle_SpectrumReName_zh {
            get {
                return ResourceManager.GetString("MsgTitle_SpectrumReName_zh", resourceCulture);
            }
        }
        
        internal static string PrintWaitContect_en {
            get {
                return ResourceManager.GetString("PrintWaitContect_en", resourceCulture);
            }
        }
        
        internal static string PrintWaitContect_zh {
            get {
                return ResourceManager.GetString("PrintWaitContect_zh", resourceCulture);
            }
        }
        
        internal static string PrintWaitTitle_en {
            get {
                return ResourceManager.GetString("PrintWaitTitle_en", resourceCulture);
            }
        }
        
        internal static string PrintWaitTitle_zh {
            get {
                return ResourceManager.GetString("PrintWaitTitle_zh", resourceCulture);
            }
        }
        
        internal static string ProbeFunction_Msg_ChkContinue_en {
            get {
                return ResourceManager.GetString("ProbeFunction_Msg_ChkContinue_en", resourceCulture);
            }
        }
        
        internal static string ProbeFunction_Msg_ChkContinue_zh {
            get {
                return ResourceManager.GetString("ProbeFunction_Msg_ChkContinue_zh", resourceCulture);
            }
        }
        
        internal static string ProbeFunction_Msg_Select_en {
            get {
                return ResourceManager.GetString("ProbeFunction_Msg_Select_en", resourceCulture);
            }
        }
        
        internal static string ProbeFunction_Msg_Select_zh {
            get {
                return ResourceManager.GetString("ProbeFunction_Msg_Select_zh", resourceCulture);
            }
        }
        
        internal static string SearchingWaveCrestContect_en {
            get {
                return ResourceManager.GetString("SearchingWaveCrestContect_en", resourceCulture);
            }
        }
        
        internal static string SearchingWaveCrestContect_zh {
            get {
                return ResourceManager.GetString("SearchingWaveCrestContect_zh", resourceCulture);
            }
        }
        
        internal static string SearchingWaveCrestTitle_en {
            get {
                return ResourceManager.GetString("SearchingWaveCrestTitle_en", resourceCulture);
            }
        }
        
        internal static string SearchingWaveCrestTitle_zh {
            get {
                return ResourceManager.GetString("SearchingWaveCrestTitle_zh", resourceCulture);
            }
        }
        
        internal static string SelectedChartDeviceInfoTitle_en {
            get {
                return ResourceManager.GetString("SelectedChartDeviceInfoTitle_en", resourceCulture);
            }
        }
        
        internal static string SelectedChartDeviceInfoTitle_zh {
            get {
                return ResourceManager.GetString("SelectedChartDeviceInfoTitle_zh", resourceCulture);
            }
        }
        
        internal static string Smooth_Msg_Boxcar_Win_Err_en {
            get {
                return ResourceManager.GetString("Smooth_Msg_Boxcar_Win_Err_en", resourceCulture);
            }
        }
        
        internal static string Smooth_Msg_Boxcar_Win_Err_zh {
            get {
                return ResourceManager.GetString("Smooth_Msg_Boxcar_Win_Err_zh", resourceCulture);
            }
        }
        
        internal static string Spectral_Function_Operator_en {
            get {
                return ResourceManager.GetString("Spectral_Function_Operator_en", resourceCulture);
            }
        }
        
        internal static string Spectral_Function_Operator_zh {
            get {
                return ResourceManager.GetString("Spectral_Function_Operator_zh", resourceCulture);
            }
        }
        
        internal static string SpectrogramTitle_en {
            get {
                return ResourceManager.GetString("SpectrogramTitle_en", resourceCulture);
            }
        }
        
        internal static string SpectrogramTitle_zh {
            get {
                return ResourceManager.GetString("SpectrogramTitle_zh", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_Raw_en {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_Raw_en", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_Raw_zh {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_Raw_zh", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_X_Y_Offset_en {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_X_Y_Offset_en", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_X_Y_Offset_zh {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_X_Y_Offset_zh", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_Y_Offset_en {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_Y_Offset_en", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_Y_Offset_zh {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_Y_Offset_zh", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_YMax_Offset_en {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_YMax_Offset_en", resourceCulture);
            }
        }
        
        internal static string SpectrumCurveShowTy_YMax_Offset_zh {
            get {
                return ResourceManager.GetString("SpectrumCurveShowTy_YMax_Offset_zh", resourceCulture);
            }
        }
        
        internal static string SysMsg_en {
            get {
                return ResourceManager.GetString("SysMsg_en", resourceCulture);
            }
        }
        
        internal static string SysMsg_zh {
            get {
                return ResourceManager.GetString("SysMsg_zh", resourceCulture);
            }
        }
        
        internal static string TipSysCurrentStMsgContect_en {
            get {
                return ResourceManager.GetString("TipSysCurrentStMsgContect_en", resourceCulture);
            }
        }
        
        internal static string TipSysCurrentStMsgContect_simplify_en {
            get {
                return ResourceManager.GetString("TipSysCurrentStMsgContect_simplify_en", resourceCulture);
            }
        }
        
        internal static string TipSysCurrentStMsgContect_simplify_zh {
            get {
                return ResourceManager.GetString("TipSysCurrentStMsgContect_simplify_zh", resourceCulture);
            }
        }
        
        internal static string TipSysCurrentStMsgContect_zh {
            get {
                return ResourceManager.GetString("TipSysCurrentStMsgContect_zh", resourceCulture);
            }
        }
        
        internal static string Title_Removespectrum_en {
            get {
                return ResourceManager.GetString("Title_Removespectrum_en", resourceCulture);
            }
        }
        
        internal static string Title_Removespectrum_zh {
            get {
                return ResourceManager.GetString("Title_Removespectrum_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeAcquisitionInterval_Title_en {
            get {
                return ResourceManager.GetString("TreeNodeAcquisitionInterval_Title_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeAcquisitionInterval_Title_zh {
            get {
                return ResourceManager.GetString("TreeNodeAcquisitionInterval_Title_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeAcquisitioninterval_ToolTip_en {
            get {
                return ResourceManager.GetString("TreeNodeAcquisitioninterval_ToolTip_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeAcquisitioninterval_ToolTip_zh {
            get {
                return ResourceManager.GetString("TreeNodeAcquisitioninterval_ToolTip_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeAcquisitionMode_Title_en {
            get {
                return ResourceManager.GetString("TreeNodeAcquisitionMode_Title_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeAcquisitionMode_Title_zh {
            get {
                return ResourceManager.GetString("TreeNodeAcquisitionMode_Title_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeAverage_Title_en {
            get {
                return ResourceManager.GetString("TreeNodeAverage_Title_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeAverage_Title_zh {
            get {
                return ResourceManager.GetString("TreeNodeAverage_Title_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeIntegralTime_Title_en {
            get {
                return ResourceManager.GetString("TreeNodeIntegralTime_Title_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeIntegralTime_Title_zh {
            get {
                return ResourceManager.GetString("TreeNodeIntegralTime_Title_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeIntegralTime_ToolTip_en {
            get {
                return ResourceManager.GetString("TreeNodeIntegralTime_ToolTip_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeIntegralTime_ToolTip_zh {
            get {
                return ResourceManager.GetString("TreeNodeIntegralTime_ToolTip_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeLaserpower_Title_en {
            get {
                return ResourceManager.GetString("TreeNodeLaserpower_Title_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeLaserpower_Title_zh {
            get {
                return ResourceManager.GetString("TreeNodeLaserpower_Title_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeLaserpower_ToolTip_en {
            get {
                return ResourceManager.GetString("TreeNodeLaserpower_ToolTip_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeLaserpower_ToolTip_zh {
            get {
                return ResourceManager.GetString("TreeNodeLaserpower_ToolTip_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeModel_Title_en {
            get {
                return ResourceManager.GetString("TreeNodeModel_Title_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeModel_Title_zh {
            get {
                return ResourceManager.GetString("TreeNodeModel_Title_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodeModel_ToolTip_en {
            get {
                return ResourceManager.GetString("TreeNodeModel_ToolTip_en", resourceCulture);
            }
        }
        
        internal static string TreeNodeModel_ToolTip_zh {
            get {
                return ResourceManager.GetString("TreeNodeModel_ToolTip_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodePixel_Title_en {
            get {
                return ResourceManager.GetString("TreeNodePixel_Title_en", resourceCulture);
            }
        }
        
        internal static string TreeNodePixel_Title_zh {
            get {
                return ResourceManager.GetString("TreeNodePixel_Title_zh", resourceCulture);
            }
        }
        
        internal static string TreeNodePixelNumber_ToolTip_en {
            get {
                return ResourceManager.GetString("TreeNodePixelNumber_ToolTip_en", resourceCulture);
            }
        }
        
        internal static string TreeNodePixelNumber_ToolTip_zh {
            get {
                return ResourceManager.GetString("TreeNodePixelNumber_ToolTip_zh", resourceCulture);
            }
        }
        
        internal static string TreeViewNodeTitle_en {
            get {
                return ResourceManager.GetString("TreeViewNodeTitle_en", resourceCulture);
            }
        }
        
        internal static string TreeViewNodeTitle_zh {
            get {
                return ResourceManager.GetString("TreeViewNodeTitle_zh", resourceCulture);
            }
        }
        
        internal static string WaveLengthCal_Cal_Msg_en {
            get {
                return ResourceManager.GetString("WaveLengthCal_Cal_Msg_en", resourceCulture);
            }
        }
        
        internal static string WaveLengthCal_Cal_Msg_zh {
            get {
                return ResourceManager.GetString("WaveLengthCal_Cal_Msg_zh", resourceCulture);
            }
        }
        
        internal static string WaveLengthCal_Warn_msg_en {
            get {
                return ResourceManager.GetString("WaveLengthCal_Warn_msg_en", resourceCulture);
            }
        }
        
        internal static string WaveLengthCal_Warn_msg_zh {
            get {
                return ResourceManager.GetString("WaveLengthCal_Warn_msg_zh", resourceCulture);
            }
        }
        
        internal static string XAxisObjType_Pixel_en {
            get {
                return ResourceManager.GetString("XAxisObjType_Pixel_en", resourceCulture);
            }
        }
        
        internal static string XAxisObjType_Pixel_zh {
            get {
                return ResourceManager.GetString("XAxisObjType_Pixel_zh", resourceCulture);
            }
        }
        
        internal static string XAxisObjType_WaveNum_en {
            get {
                return ResourceManager.GetString("XAxisObjType_WaveNum_en", resourceCulture);
            }
        }
        
        internal static string XAxisObjType_WaveNum_zh {
            get {
                return ResourceManager.GetString("XAxisObjType_WaveNum_zh", resourceCulture);
            }
        }
        
        internal static string YAxis_Title_en {
            get {
                return ResourceManager.GetString("YAxis_Title_en", resourceCulture);
            }
        }
        
        internal static string YAxis_Title_zh {
            get {
                return ResourceManager.GetString("YAxis_Title_zh", resourceCulture);
            }
        }
    }
}
