namespace TELNEVEX.Properties {
    /// <summary>
    ///   翻訳されたテキストなどを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELNEVEX.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string app_title {
            get {
                return ResourceManager.GetString("app_title", resourceCulture);
            }
        }
        
        internal static string caps_On {
            get {
                return ResourceManager.GetString("caps_On", resourceCulture);
            }
        }
        
        internal static string Chk_Pass {
            get {
                return ResourceManager.GetString("Chk_Pass", resourceCulture);
            }
        }
        
        internal static string cnt_Timeout {
            get {
                return ResourceManager.GetString("cnt_Timeout", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_1 {
            get {
                return ResourceManager.GetString("comRcvMsg_1", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_2 {
            get {
                return ResourceManager.GetString("comRcvMsg_2", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_3 {
            get {
                return ResourceManager.GetString("comRcvMsg_3", resourceCulture);
            }
        }
        
        internal static string comRcvMsg_4 {
            get {
                return ResourceManager.GetString("comRcvMsg_4", resourceCulture);
            }
        }
        
        internal static string comRcvStart {
            get {
                return ResourceManager.GetString("comRcvStart", resourceCulture);
            }
        }
        
        internal static string comSndMsg_1 {
            get {
                return ResourceManager.GetString("comSndMsg_1", resourceCulture);
            }
        }
        
        internal static string comSndMsg_2 {
            get {
                return ResourceManager.GetString("comSndMsg_2", resourceCulture);
            }
        }
        
        internal static string comSndMsg_3 {
            get {
                return ResourceManager.GetString("comSndMsg_3", resourceCulture);
            }
        }
        
        internal static string comSndMsg_4 {
            get {
                return ResourceManager.GetString("comSndMsg_4", resourceCulture);
            }
        }
        
        internal static string comSndMsg_5 {
            get {
                return ResourceManager.GetString("comSndMsg_5", resourceCulture);
            }
        }
        
        internal static string comSndStart {
            get {
                return ResourceManager.GetString("comSndStart", resourceCulture);
            }
        }
        
        internal static string DefFile {
            get {
                return ResourceManager.GetString("DefFile", resourceCulture);
            }
        }
        
        internal static string Extension {
            get {
                return ResourceManager.GetString("Extension", resourceCulture);
            }
        }
        
        internal static string FCC_RANGE1 {
            get {
                return ResourceManager.GetString("FCC_RANGE1", resourceCulture);
            }
        }
        
        internal static string FCC_RANGE2 {
            get {
                return ResourceManager.GetString("FCC_RANGE2", resourceCulture);
            }
        }
        
        internal static string FormHeight {
            get {
                return ResourceManager.GetString("FormHeight", resourceCulture);
            }
        }
        
        internal static string FormWidth {
            get {
                return ResourceManager.GetString("FormWidth", resourceCulture);
            }
        }
        
        internal static string HelpFile {
            get {
                return ResourceManager.GetString("HelpFile", resourceCulture);
            }
        }
        
        internal static string HelpFile2 {
            get {
                return ResourceManager.GetString("HelpFile2", resourceCulture);
            }
        }
        
        internal static string Menu_Get {
            get {
                return ResourceManager.GetString("Menu_Get", resourceCulture);
            }
        }
        
        internal static string Menu_Send {
            get {
                return ResourceManager.GetString("Menu_Send", resourceCulture);
            }
        }
        
        internal static string ModeDealer {
            get {
                return ResourceManager.GetString("ModeDealer", resourceCulture);
            }
        }
        
        internal static string ModeFactory {
            get {
                return ResourceManager.GetString("ModeFactory", resourceCulture);
            }
        }
        
        internal static string ModeManufacture {
            get {
                return ResourceManager.GetString("ModeManufacture", resourceCulture);
            }
        }
        
        internal static string msg_BandChange {
            get {
                return ResourceManager.GetString("msg_BandChange", resourceCulture);
            }
        }
        
        internal static string msg_Close {
            get {
                return ResourceManager.GetString("msg_Close", resourceCulture);
            }
        }
        
        internal static string msg_ComportError {
            get {
                return ResourceManager.GetString("msg_ComportError", resourceCulture);
            }
        }
        
        internal static string msg_ComportTitle {
            get {
                return ResourceManager.GetString("msg_ComportTitle", resourceCulture);
            }
        }
        
        internal static string Msg_DiffBandErr_Manufacture {
            get {
                return ResourceManager.GetString("Msg_DiffBandErr_Manufacture", resourceCulture);
            }
        }
        
        internal static string Msg_DiffBandErr_Normal {
            get {
                return ResourceManager.GetString("Msg_DiffBandErr_Normal", resourceCulture);
            }
        }
        
        internal static string Msg_DownloadEnd {
            get {
                return ResourceManager.GetString("Msg_DownloadEnd", resourceCulture);
            }
        }
        
        internal static string msg_ErrValid {
            get {
                return ResourceManager.GetString("msg_ErrValid", resourceCulture);
            }
        }
        
        internal static string msg_Fcc1 {
            get {
                return ResourceManager.GetString("msg_Fcc1", resourceCulture);
            }
        }
        
        internal static string msg_Fcc2 {
            get {
                return ResourceManager.GetString("msg_Fcc2", resourceCulture);
            }
        }
        
        internal static string msg_Fcc3 {
            get {
                return ResourceManager.GetString("msg_Fcc3", resourceCulture);
            }
        }
        
        internal static string Msg_FileError {
            get {
                return ResourceManager.GetString("Msg_FileError", resourceCulture);
            }
        }
        
        internal static string Msg_FileNotFound {
            get {
                return ResourceManager.GetString("Msg_FileNotFound", resourceCulture);
            }
        }
        
        internal static string msg_FileWriteError {
            get {
                return ResourceManager.GetString("msg_FileWriteError", resourceCulture);
            }
        }
        
        internal static string msg_FreqError1 {
            get {
                return ResourceManager.GetString("msg_FreqError1", resourceCulture);
            }
        }
        
        internal static string msg_FreqTitle {
            get {
                return ResourceManager.GetString("msg_FreqTitle", resourceCulture);
            }
        }
        
        internal static string Msg_NoPrinter {
            get {
                return ResourceManager.GetString("Msg_NoPrinter", resourceCulture);
            }
        }
        
        internal static string msg_StepChange {
            get {
                return ResourceManager.GetString("msg_StepChange", resourceCulture);
            }
        }
        
        internal static string Msg_Title_Conf {
            get {
                return ResourceManager.GetString("Msg_Title_Conf", resourceCulture);
            }
        }
        
        internal static string Msg_Title_Error {
            get {
                return ResourceManager.GetString("Msg_Title_Error", resourceCulture);
            }
        }
        
        internal static string Msg_Title_Fcc {
            get {
                return ResourceManager.GetString("Msg_Title_Fcc", resourceCulture);
            }
        }
        
        internal static string Msg_Title_Info {
            get {
                return ResourceManager.GetString("Msg_Title_Info", resourceCulture);
            }
        }
        
        internal static string Msg_Title_Warn {
            get {
                return ResourceManager.GetString("Msg_Title_Warn", resourceCulture);
            }
        }
        
        internal static string Msg_UploadEnd {
            get {
                return ResourceManager.GetString("Msg_UploadEnd", resourceCulture);
            }
        }
        
        internal static string new_File {
            get {
                return ResourceManager.GetString("new_File", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string num_On {
            get {
                return ResourceManager.GetString("num_On", resourceCulture);
            }
        }
        
        internal static string OpenFilters {
            get {
                return ResourceManager.GetString("OpenFilters", resourceCulture);
            }
        }
        
        internal static string ProductName {
            get {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }
        
        internal static string scrl_On {
            get {
                return ResourceManager.GetString("scrl_On", resourceCulture);
            }
        }
        
        internal static string title_DataRcv {
            get {
                return ResourceManager.GetString("title_DataRcv", resourceCulture);
            }
        }
        
        internal static string title_DataSend {
            get {
                return ResourceManager.GetString("title_DataSend", resourceCulture);
            }
        }
        
        internal static string title_FileWriteError {
            get {
                return ResourceManager.GetString("title_FileWriteError", resourceCulture);
            }
        }
        
        internal static string tsp_Config {
            get {
                return ResourceManager.GetString("tsp_Config", resourceCulture);
            }
        }
        
        internal static string tsp_Copy {
            get {
                return ResourceManager.GetString("tsp_Copy", resourceCulture);
            }
        }
        
        internal static string tsp_Down {
            get {
                return ResourceManager.GetString("tsp_Down", resourceCulture);
            }
        }
        
        internal static string tsp_Exit {
            get {
                return ResourceManager.GetString("tsp_Exit", resourceCulture);
            }
        }
        
        internal static string tsp_Help {
            get {
                return ResourceManager.GetString("tsp_Help", resourceCulture);
            }
        }
        
        internal static string tsp_History {
            get {
                return ResourceManager.GetString("tsp_History", resourceCulture);
            }
        }
        
        internal static string tsp_New {
            get {
                return ResourceManager.GetString("tsp_New", resourceCulture);
            }
        }
        
        internal static string tsp_Open {
            get {
                return ResourceManager.GetString("tsp_Open", resourceCulture);
            }
        }
        
        internal static string tsp_Paste {
            get {
                return ResourceManager.GetString("tsp_Paste", resourceCulture);
            }
        }
        
        internal static string tsp_PPreview {
            get {
                return ResourceManager.GetString("tsp_PPreview", resourceCulture);
            }
        }
        
        internal static string tsp_Print {
            get {
                return ResourceManager.GetString("tsp_Print", resourceCulture);
            }
        }
        
        internal static string tsp_PSetup {
            get {
                return ResourceManager.GetString("tsp_PSetup", resourceCulture);
            }
        }
        
        internal static string tsp_Ready {
            get {
                return ResourceManager.GetString("tsp_Ready", resourceCulture);
            }
        }
        
        internal static string tsp_Save {
            get {
                return ResourceManager.GetString("tsp_Save", resourceCulture);
            }
        }
        
        internal static string tsp_Saveas {
            get {
                return ResourceManager.GetString("tsp_Saveas", resourceCulture);
            }
        }
        
        internal static string tsp_Up {
            get {
                return ResourceManager.GetString("tsp_Up", resourceCulture);
            }
        }
    }
}
