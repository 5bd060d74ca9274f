namespace MedCommonLib
{
    /// <summary>
    /// Level of a line written by FileOperations.LevelWriteLog.
    /// </summary>
    public enum Level
    {
        Info
    }
}
