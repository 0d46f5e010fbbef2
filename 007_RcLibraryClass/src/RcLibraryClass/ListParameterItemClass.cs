namespace RcLibraryClass;

/// <summary>
///  コマンドの文字列リストパラメータを設定または取得します
/// </summary>
internal class ListParameterItemClass : ListParameterItemBase
{
}
