namespace MedCommonLib
{
    /// <summary>
    /// Level of a line written by FileOperations.LevelWriteLog. The library's callers use both
    /// spellings of a level (Info and Information, Error and Errors).
    /// </summary>
    public enum Level
    {
        Info,
        Information,
        Debug,
        L1,
        Warning,
        Error,
        Errors,
        Exception,
        Fatal
    }

    public enum WindowsServiceStatus
    {
        Start,
        Stop,
        START = Start,
        STOP = Stop
    }

    /// <summary>
    /// Ids of the rows of the product's system_parameters table.
    /// </summary>
    public enum SystemParameters
    {
        IMSPath = 11,
        BranezaHospitalCode = 44
    }
}
