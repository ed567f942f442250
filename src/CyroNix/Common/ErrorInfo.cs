namespace CyroNix.Common
{
    /// <summary>
    /// エラー情報(Form1の生成時に作られるだけで、まだ何も保持しない)
    /// </summary>
    public class ErrorInfo
    {
    }
}
