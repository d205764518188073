// The automation ids of the Uno screens: the names UI tests find controls by. The screens set them through
// AutomationProperties.AutomationId (x:Bind in the .xaml, the generated helpers in C#).
namespace Valdator.Ixdevik.UiTestBridge
{
    public static class AutomationIds
    {
        /// <summary>The buttons of the dialog frame (DialogService) around every dialog page.</summary>
        public static class DialogChrome
        {
            public const string Btn_Close = "DialogChrome.Btn_Close";
            public const string Btn_Ok = "DialogChrome.Btn_Ok";
            public const string Btn_Cancel = "DialogChrome.Btn_Cancel";
        }

        public static ConductorColorEditorIds ConductorColorEditor { get; } = new ConductorColorEditorIds();

        public sealed class ConductorColorEditorIds
        {
            public string Btn_AddConductor => "ConductorColorEditor.Btn_AddConductor";
        }

        public static ConductorColorPickerIds ConductorColorPicker { get; } = new ConductorColorPickerIds();

        public sealed class ConductorColorPickerIds
        {
            public string Btn_PickColor1 => "ConductorColorPicker.Btn_PickColor1";
        }

        public static ControleorganismeSelectionIds ControleorganismeSelection { get; } = new ControleorganismeSelectionIds();

        public sealed class ControleorganismeSelectionIds
        {
            public string Item_Row => "ControleorganismeSelection.Item_Row";
            public string List_Organismes => "ControleorganismeSelection.List_Organismes";
        }

        public static CrashDialogIds CrashDialog { get; } = new CrashDialogIds();

        public sealed class CrashDialogIds
        {
            public string Btn_Close => "CrashDialog.Btn_Close";
            public string Btn_SupportMail => "CrashDialog.Btn_SupportMail";
            public string Lbl_Advice => "CrashDialog.Lbl_Advice";
            public string Lbl_MailRequest => "CrashDialog.Lbl_MailRequest";
            public string Lbl_ReportPath => "CrashDialog.Lbl_ReportPath";
            public string Lbl_ReportWritten => "CrashDialog.Lbl_ReportWritten";
            public string Lbl_Title => "CrashDialog.Lbl_Title";
        }

        public static DisclaimerDialogIds DisclaimerDialog { get; } = new DisclaimerDialogIds();

        public sealed class DisclaimerDialogIds
        {
            public string Btn_Acknowledge => "DisclaimerDialog.Btn_Acknowledge";
            public string Btn_Close => "DisclaimerDialog.Btn_Close";
            public string Marker_BodyEnd => "DisclaimerDialog.Marker_BodyEnd";
            public string Scroll_Body => "DisclaimerDialog.Scroll_Body";
            public string Text_Body => "DisclaimerDialog.Text_Body";
            public string Text_ScrollHint => "DisclaimerDialog.Text_ScrollHint";
        }

        public static ExportFormatSelectionIds ExportFormatSelection { get; } = new ExportFormatSelectionIds();

        public sealed class ExportFormatSelectionIds
        {
            public string Btn_Cancel => "ExportFormatSelection.Btn_Cancel";
            public string Btn_HomeCenter => "ExportFormatSelection.Btn_HomeCenter";
            public string Btn_Nhc1 => "ExportFormatSelection.Btn_Nhc1";
            public string Btn_Nhc2 => "ExportFormatSelection.Btn_Nhc2";
            public string Lbl_HomeCenter => "ExportFormatSelection.Lbl_HomeCenter";
            public string Lbl_HomeCenterDescription => "ExportFormatSelection.Lbl_HomeCenterDescription";
            public string Lbl_Nhc1 => "ExportFormatSelection.Lbl_Nhc1";
            public string Lbl_Nhc1Description => "ExportFormatSelection.Lbl_Nhc1Description";
            public string Lbl_Nhc2 => "ExportFormatSelection.Lbl_Nhc2";
            public string Lbl_Nhc2Description => "ExportFormatSelection.Lbl_Nhc2Description";
            public string Lbl_SectionBackgroundImage => "ExportFormatSelection.Lbl_SectionBackgroundImage";
            public string Lbl_SectionProjectFile => "ExportFormatSelection.Lbl_SectionProjectFile";
            public string Lbl_Subtitle => "ExportFormatSelection.Lbl_Subtitle";
            public string Lbl_Title => "ExportFormatSelection.Lbl_Title";
        }

        public static ExtraIds Extra { get; } = new ExtraIds();

        public sealed class ExtraIds
        {
            public string Btn_CloseEnterOtherActivationKey => "Extra.Btn_CloseEnterOtherActivationKey";
            public string Btn_CopyDeviceFingerprint => "Extra.Btn_CopyDeviceFingerprint";
            public string Btn_CopyLicenseCode => "Extra.Btn_CopyLicenseCode";
            public string Btn_EnterOtherActivationKey => "Extra.Btn_EnterOtherActivationKey";
            public string Btn_NavigateToLicenseeDetails => "Extra.Btn_NavigateToLicenseeDetails";
            public string Btn_OpenManual => "Extra.Btn_OpenManual";
            public string Btn_OpenRemoteHelp => "Extra.Btn_OpenRemoteHelp";
            public string Btn_OpenSettings => "Extra.Btn_OpenSettings";
            public string Btn_OpenSymbolsDocument => "Extra.Btn_OpenSymbolsDocument";
            public string Btn_RenewLease => "Extra.Btn_RenewLease";
        }

        public static GrondplanPageSchaalIds GrondplanPageSchaal { get; } = new GrondplanPageSchaalIds();

        public sealed class GrondplanPageSchaalIds
        {
            public string Btn_Reset => "GrondplanPageSchaal.Btn_Reset";
            public string Rad_Automatisch => "GrondplanPageSchaal.Rad_Automatisch";
            public string Rad_Manueel => "GrondplanPageSchaal.Rad_Manueel";
            public string Txt_KringLetterTekstGrootte => "GrondplanPageSchaal.Txt_KringLetterTekstGrootte";
            public string Txt_SchaalNoemer => "GrondplanPageSchaal.Txt_SchaalNoemer";
            public string Txt_SchaalTeller => "GrondplanPageSchaal.Txt_SchaalTeller";
            public string Txt_SymbolenHoogte => "GrondplanPageSchaal.Txt_SymbolenHoogte";
        }

        public static KlantIds Klant { get; } = new KlantIds();

        public sealed class KlantIds
        {
            public string Chk_SameAddress => "Klant.Chk_SameAddress";
            public string Grp_Werfadres => "Klant.Grp_Werfadres";
            public string Txt_AdresBus => "Klant.Txt_AdresBus";
            public string Txt_AdresGemeente => "Klant.Txt_AdresGemeente";
            public string Txt_AdresLand => "Klant.Txt_AdresLand";
            public string Txt_AdresNummer => "Klant.Txt_AdresNummer";
            public string Txt_AdresPostcode => "Klant.Txt_AdresPostcode";
            public string Txt_AdresStraat => "Klant.Txt_AdresStraat";
            public string Txt_Ean => "Klant.Txt_Ean";
            public string Txt_Email => "Klant.Txt_Email";
            public string Txt_Gsm => "Klant.Txt_Gsm";
            public string Txt_Naam => "Klant.Txt_Naam";
            public string Txt_Ondernemingsnummer => "Klant.Txt_Ondernemingsnummer";
            public string Txt_PlaatsInstallatie => "Klant.Txt_PlaatsInstallatie";
            public string Txt_Telefoon => "Klant.Txt_Telefoon";
            public string Txt_WerfBus => "Klant.Txt_WerfBus";
            public string Txt_WerfGemeente => "Klant.Txt_WerfGemeente";
            public string Txt_WerfLand => "Klant.Txt_WerfLand";
            public string Txt_WerfNummer => "Klant.Txt_WerfNummer";
            public string Txt_WerfPostcode => "Klant.Txt_WerfPostcode";
            public string Txt_WerfStraat => "Klant.Txt_WerfStraat";
        }

        public static LooseNodeSelectorIds LooseNodeSelector { get; } = new LooseNodeSelectorIds();

        public sealed class LooseNodeSelectorIds
        {
            public string Btn_NextPage => "LooseNodeSelector.Btn_NextPage";
            public string Btn_NextSymbol => "LooseNodeSelector.Btn_NextSymbol";
            public string Btn_PreviousPage => "LooseNodeSelector.Btn_PreviousPage";
            public string Btn_PreviousSymbol => "LooseNodeSelector.Btn_PreviousSymbol";
            public string Btn_ZoomIn => "LooseNodeSelector.Btn_ZoomIn";
            public string Btn_ZoomOut => "LooseNodeSelector.Btn_ZoomOut";
            public string Cmb_Mode => "LooseNodeSelector.Cmb_Mode";
        }

        public static MainPageIds MainPage { get; } = new MainPageIds();

        public sealed class MainPageIds
        {
            public string Btn_CloseApplication => "MainPage.Btn_CloseApplication";
            public string Btn_ExportDocument => "MainPage.Btn_ExportDocument";
            public string Btn_NewDocument => "MainPage.Btn_NewDocument";
            public string Btn_OpenDocument => "MainPage.Btn_OpenDocument";
            public string Btn_Redo => "MainPage.Btn_Redo";
            public string Btn_SaveAsDocument => "MainPage.Btn_SaveAsDocument";
            public string Btn_SaveDocument => "MainPage.Btn_SaveDocument";
            public string Btn_Undo => "MainPage.Btn_Undo";
            public string Tab_Document => "MainPage.Tab_Document";
            public string Tab_Extra => "MainPage.Tab_Extra";
            public string Tab_FloorPlan => "MainPage.Tab_FloorPlan";
            public string Tab_Print => "MainPage.Tab_Print";
            public string Tab_WireSchema => "MainPage.Tab_WireSchema";
        }

        public static NodeSelectionMenuIds NodeSelectionMenu { get; } = new NodeSelectionMenuIds();

        public sealed class NodeSelectionMenuIds
        {
            public string Btn_SetVariantExpander => "NodeSelectionMenu.Btn_SetVariantExpander";
            public string Pnl_VariantFlyout => "NodeSelectionMenu.Pnl_VariantFlyout";
        }

        public static PrivacyConsentsIds PrivacyConsents { get; } = new PrivacyConsentsIds();

        public sealed class PrivacyConsentsIds
        {
            public string Btn_Close => "PrivacyConsents.Btn_Close";
            public string Btn_RereadNotice => "PrivacyConsents.Btn_RereadNotice";
            public string Btn_SavePreference => "PrivacyConsents.Btn_SavePreference";
            public string Check_AllowAiTraining => "PrivacyConsents.Check_AllowAiTraining";
            public string Check_AllowUsageAnalysis => "PrivacyConsents.Check_AllowUsageAnalysis";
            public string Text_Body => "PrivacyConsents.Text_Body";
        }

        public static StringCollectionEditorIds StringCollectionEditor { get; } = new StringCollectionEditorIds();

        public sealed class StringCollectionEditorIds
        {
            public string Txt_Entries => "StringCollectionEditor.Txt_Entries";
        }

        public static UpdateDialogIds UpdateDialog { get; } = new UpdateDialogIds();

        public sealed class UpdateDialogIds
        {
            public string Btn_No => "UpdateDialog.Btn_No";
            public string Btn_Yes => "UpdateDialog.Btn_Yes";
            public string Link_ReleaseInformation => "UpdateDialog.Link_ReleaseInformation";
            public string Progress_Download => "UpdateDialog.Progress_Download";
            public string Text_Description => "UpdateDialog.Text_Description";
            public string Text_Error => "UpdateDialog.Text_Error";
        }
    }
}
