/*
 * Holds the application's fixed strings as public constants in three static-use classes:
 * ProcedureConstant gives the procedure mode codes (regist, update, show), the Japanese screen
 * titles for registering and editing, the field labels for name, kana name, phone, mail and
 * address, an encoding name and the "other" combo box entry; MsgConstant gives dialog captions and
 * message texts for confirmations, selection errors, missing required fields, duplicates,
 * unchanged data and empty searches; AppConstant gives two directory names. No member holds state
 * or runs logic, so nothing depends on call order. Because every member is a const, C# copies each
 * value into any assembly that references it when that assembly is compiled. Editing a value
 * therefore takes effect elsewhere only after those callers are rebuilt.
 */
namespace AddressFilerConstant
{
    /// <summary>
    /// 手続情報定数クラス
    /// </summary>
    public class ProcedureConstant
    {
        /// <summary>手続情報登録コード</summary>
        public const string REGIST_CODE = "regist";

        /// <summary>手続情報更新コード</summary>
        public const string UPDATE_CODE = "update";

        /// <summary>手続情報表示コード</summary>
        public const string SHOW_CODE = "show";

        /// <summary>手続情報登録画面名称</summary>
        public const string REGIST = "登録";

        /// <summary>手続情報更新画面名称</summary>
        public const string UPDATE = "修正";

        /// <summary>姓</summary>
        public const string LAST_NAME = "姓";

        /// <summary>姓（かな）</summary>
        public const string LAST_NAME_KANA = "姓（かな）";

        /// <summary>名</summary>
        public const string FIRST_NAME = "名";

        /// <summary>名（かな）</summary>
        public const string FIRST_NAME_KANA = "名（かな）";

        /// <summary>電話番号</summary>
        public const string PHONE = "電話番号";

        /// <summary>メールアドレス</summary>
        public const string MAIL = "メールアドレス";

        /// <summary>住所</summary>
        public const string ADDRESS = "住所";

        /// <summary>文字コードシフトJIS</summary>
        public const string SHIFT_JIS = "Shift_Jis";

        /// <summary>コンボボックス「その他」</summary>
        public const string COMBOBOX_OTHER = "その他";
    }

    /// <summary>
    /// メッセージ定数クラス
    /// </summary>
    public class MsgConstant
    {
        #region 削除確認メッセージ
        /// <summary>削除確認見出し</summary>
        public const string DELETE_CAPTION = "削除確認";

        /// <summary>削除確認文章</summary>
        public const string DELETE_KAKUNIN = "選択された情報を削除します。よろしいですか？";
        #endregion

        #region 登録確認メッセージ
        /// <summary>登録確認見出し</summary>
        public const string REGIST_CAPTION = "登録確認";

        /// <summary>登録確認文章</summary>
        public const string REGIST_KAKUNIN = "入力された情報を登録します。よろしいですか？";
        #endregion

        #region 修正確認メッセージ
        /// <summary>修正確認見出し</summary>
        public const string UPDATE_CAPTION = "修正確認";

        /// <summary>修正確認文章</summary>
        public const string UPDATE_KAKUNIN = "入力された情報で修正します。よろしいですか？";
        #endregion

        #region データ初期化確認メッセージ
        /// <summary>データ初期化確認見出し</summary>
        public const string INITIALIZE_CAPTION = "データ初期化確認";

        /// <summary>データ初期確認文章</summary>
        public const string INITIALIZE_KAKUNIN = "データを初期化します。よろしいですか？";

        /// <summary>データ初期完了文章</summary>
        public const string INITIALIZE_END = "データを初期化しました。";
        #endregion

        #region 未選択エラーメッセージ
        /// <summary>エラー見出し</summary>
        public const string ERROR_CAPTION = "エラー";

        /// <summary>未選択エラー文章</summary>
        public const string NO_SELECT_ERROR = "対象情報を選択してください。";
        #endregion

        #region 一件も該当なし
        /// <summary>一件も該当なし</summary>
        public const string NO_GAITO_ERROR = "該当情報は存在しません。";
        #endregion

        #region 入力不備エラーメッセージ
        /// <summary>必須項目未入力見出し</summary>
        public const string NO_INPUT_CAPTION = "必須項目未入力";

        /// <summary>姓が未入力文章</summary>
        public const string NO_INPUT_LASTNAME = "姓は必須入力です。";

        /// <summary>名が未入力文章</summary>
        public const string NO_INPUT_FIRSTNAME = "名は必須入力です。";

        /// <summary>姓（かな）が未入力文章</summary>
        public const string NO_INPUT_LASTNAME_KANA = "姓（かな）は必須入力です。";

        /// <summary>名（かな）が未入力文章</summary>
        public const string NO_INPUT_FIRSTNAME_KANA = "名（かな）は必須入力です。";
        #endregion

        #region 存在有りエラー
        /// <summary>該当情報が既に存在</summary>
        public const string EXIST_GAITO_ERROR = "該当情報が既に存在しています。";
        #endregion

        #region データ未修正メッセージ
        /// <summary>データ未修正見出し</summary>
        public const string NO_CHANGE_CAPTION = "データ未修正";

        /// <summary>データ未修正文章</summary>
        public const string NO_CHANGE_EXCLAMINATION = "修正が行われていません。データを変更してから修正ボタンを押してください。";
        #endregion

        #region データ検索 メッセージ
        /// <summary>検索条件未入力見出し</summary>
        public const string NO_SEARCH_CAPTION = "検索条件未入力";

        /// <summary>検索条件未入力文章</summary>
        public const string NO_SEARCH_CONDITION = "検索条件が入力されていません。";
        #endregion
        #region ユーザーID,パスワードの入力チェック
        /// <summary>
        /// Message meaning "the user ID or password has not been entered", the only member of this
        /// region. It has no caption constant of its own, whereas the other error regions pair
        /// their text with one. It also names the ID and the password in a single text, so it
        /// cannot say which of the two is empty. Both sit among the MsgConstant members, beside the
        /// other entry-check texts that use the same polite style.
        /// </summary>
        public const string NO_INPUT_USERID_OR_PASSWORD = "ユーザーID、またはパスワードが未入力です。";
        #endregion
    }

    /// <summary>
    /// アプリケーション定数
    /// </summary>
    public class AppConstant
    {
        /// <summary>コンボボックスCSV格納ディレクトリ名</summary>
        public const string COMBO_CSV = "comboBoxCsv";

        /// <summary>アドレス帳データ格納ディレクトリ名</summary>
        public const string ADDRESS_DATA = "addressData";
    }
}
