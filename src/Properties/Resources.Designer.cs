namespace WhiteMacro.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WhiteMacro.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Change_A {
            get {
                object obj = ResourceManager.GetObject("Change_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Change_D {
            get {
                object obj = ResourceManager.GetObject("Change_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Change_F {
            get {
                object obj = ResourceManager.GetObject("Change_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Change_H {
            get {
                object obj = ResourceManager.GetObject("Change_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Change_N {
            get {
                object obj = ResourceManager.GetObject("Change_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Detail_A {
            get {
                object obj = ResourceManager.GetObject("Detail_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Detail_D {
            get {
                object obj = ResourceManager.GetObject("Detail_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Detail_F {
            get {
                object obj = ResourceManager.GetObject("Detail_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Detail_H {
            get {
                object obj = ResourceManager.GetObject("Detail_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Detail_N {
            get {
                object obj = ResourceManager.GetObject("Detail_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Edit_A {
            get {
                object obj = ResourceManager.GetObject("Edit_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Edit_D {
            get {
                object obj = ResourceManager.GetObject("Edit_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Edit_F {
            get {
                object obj = ResourceManager.GetObject("Edit_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Edit_H {
            get {
                object obj = ResourceManager.GetObject("Edit_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Edit_N {
            get {
                object obj = ResourceManager.GetObject("Edit_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Eject_A {
            get {
                object obj = ResourceManager.GetObject("Eject_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Eject_D {
            get {
                object obj = ResourceManager.GetObject("Eject_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Eject_F {
            get {
                object obj = ResourceManager.GetObject("Eject_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Eject_H {
            get {
                object obj = ResourceManager.GetObject("Eject_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Eject_N {
            get {
                object obj = ResourceManager.GetObject("Eject_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap List_A {
            get {
                object obj = ResourceManager.GetObject("List_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap List_D {
            get {
                object obj = ResourceManager.GetObject("List_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap List_F {
            get {
                object obj = ResourceManager.GetObject("List_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap List_H {
            get {
                object obj = ResourceManager.GetObject("List_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap List_N {
            get {
                object obj = ResourceManager.GetObject("List_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loop_A {
            get {
                object obj = ResourceManager.GetObject("Loop_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loop_D {
            get {
                object obj = ResourceManager.GetObject("Loop_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loop_F {
            get {
                object obj = ResourceManager.GetObject("Loop_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loop_H {
            get {
                object obj = ResourceManager.GetObject("Loop_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Loop_N {
            get {
                object obj = ResourceManager.GetObject("Loop_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pause_A {
            get {
                object obj = ResourceManager.GetObject("Pause_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pause_D {
            get {
                object obj = ResourceManager.GetObject("Pause_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pause_F {
            get {
                object obj = ResourceManager.GetObject("Pause_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pause_H {
            get {
                object obj = ResourceManager.GetObject("Pause_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Pause_N {
            get {
                object obj = ResourceManager.GetObject("Pause_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Play_A {
            get {
                object obj = ResourceManager.GetObject("Play_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Play_D {
            get {
                object obj = ResourceManager.GetObject("Play_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Play_F {
            get {
                object obj = ResourceManager.GetObject("Play_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Play_H {
            get {
                object obj = ResourceManager.GetObject("Play_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Play_N {
            get {
                object obj = ResourceManager.GetObject("Play_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Record_A {
            get {
                object obj = ResourceManager.GetObject("Record_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Record_D {
            get {
                object obj = ResourceManager.GetObject("Record_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Record_F {
            get {
                object obj = ResourceManager.GetObject("Record_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Record_H {
            get {
                object obj = ResourceManager.GetObject("Record_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Record_N {
            get {
                object obj = ResourceManager.GetObject("Record_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save_A {
            get {
                object obj = ResourceManager.GetObject("Save_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save_D {
            get {
                object obj = ResourceManager.GetObject("Save_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save_F {
            get {
                object obj = ResourceManager.GetObject("Save_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save_H {
            get {
                object obj = ResourceManager.GetObject("Save_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Save_N {
            get {
                object obj = ResourceManager.GetObject("Save_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Set_A {
            get {
                object obj = ResourceManager.GetObject("Set_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Set_D {
            get {
                object obj = ResourceManager.GetObject("Set_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Set_F {
            get {
                object obj = ResourceManager.GetObject("Set_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Set_H {
            get {
                object obj = ResourceManager.GetObject("Set_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Set_N {
            get {
                object obj = ResourceManager.GetObject("Set_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Stop_A {
            get {
                object obj = ResourceManager.GetObject("Stop_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Stop_D {
            get {
                object obj = ResourceManager.GetObject("Stop_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Stop_F {
            get {
                object obj = ResourceManager.GetObject("Stop_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Stop_H {
            get {
                object obj = ResourceManager.GetObject("Stop_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Stop_N {
            get {
                object obj = ResourceManager.GetObject("Stop_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   A のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trash_A {
            get {
                object obj = ResourceManager.GetObject("Trash_A", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   D のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trash_D {
            get {
                object obj = ResourceManager.GetObject("Trash_D", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   F のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trash_F {
            get {
                object obj = ResourceManager.GetObject("Trash_F", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   H のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trash_H {
            get {
                object obj = ResourceManager.GetObject("Trash_H", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   N のキー付きの System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap Trash_N {
            get {
                object obj = ResourceManager.GetObject("Trash_N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Icon WCat {
            get {
                object obj = ResourceManager.GetObject("WCat", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
