namespace LayerMemoConstant {
  /// <summary>
  /// 処理系定数クラス
  /// </summary>
  public class ProcedureConstant {
    /// <summary>
    /// ファイル表示時のディレクトリ表示文字
    /// </summary>
    public const string SHOW_DIR = "(DIR)";

    /// <summary>
    /// 保存完了メッセージ
    /// </summary>
    public const string SAVE_KAKUNIN = "に保存しました。";

    /// <summary>
    /// Composite format string: {0} is the row and {1} the column, so string.Format(ROW_AND_COLUMN,
    /// 3, 5) yields "3行5列".
    /// </summary>
    public const string ROW_AND_COLUMN = "{0}行{1}列";
  }
  /// <summary>
  /// メッセージ系定数クラス
  /// </summary>
  public class MsgConstant {
    /// <summary>
    /// ウィンドウを閉じる前の確認プロンプト
    /// </summary>
    public const string CLOSE_KAKUNIN = "保存されていないデータは破棄されますがよろしいですか？";
  }

  /// <summary>
  /// Left, Center or Right opening position.
  /// </summary>
  public enum OpenPattern {
    Left,
    Center,
    Right,
  }
}
