using System.ComponentModel;

namespace SolbeVex.LoggingUtility.Enums
{
    /// <summary>
    /// 記録ファイルの種類
    /// </summary>
    public enum LoggingType
    {
        /// <summary>
        /// 記録ファイルの種類が無い場合
        /// </summary>
        [Description("EMPTY")]
        Empty = 0,

        /// <summary>
        /// デバッグファイルの種類を示す
        /// </summary>
        [Description("DEBUG")]
        Debug = 1,

        /// <summary>
        /// エラーファイルの種類を示す
        /// </summary>
        [Description("ERROR")]
        Error = 2,

        /// <summary>
        /// ソフトエラーファイルの種類を示す
        /// </summary>
        [Description("SOFT ERROR")]
        SoftError = 3,

        /// <summary>
        /// ハードエラーファイルの種類を示す
        /// </summary>
        [Description("HARD ERROR")]
        HardError = 4
    }

}
