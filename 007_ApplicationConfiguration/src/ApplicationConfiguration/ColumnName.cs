namespace ApplicationConfiguration
{
    /// <summary>
    /// Column names of the application list and product tables; each member's name is the
    /// column name (used through ToString()).
    /// </summary>
    public enum ColumnName
    {
        imsdep,
        imsdbdependent,
        databasename,
        imsenginename,
        applicationname,
        applicationpath,
        productcode,
        imsdate,
        imsdb,
        servicename,
        guid,
        isfolder,
        machinename,
        remotemachineusername,
        remotemachinepassword,
        remotedomainname,
        drugdb,
        is64bit,
        applicationbuilddate,
        applicationversion,
        imsversion
    }
}
