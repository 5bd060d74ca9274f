// Stand-in for the FrameworkCom COM component of another product, which cannot be had here.
// It holds only the three members the ElnoNor service calls, and does none of the component's
// own work: no stored database login, no queries fetched or run, no database changes.
namespace FrameworkCom
{
    public class FrameworkCom_Class
    {
        /// <summary>
        /// No stored login: the caller falls back to its built-in dba login.
        /// </summary>
        public string[] GetDBAPassword(string strProduct, string strFlag, string strEngineName, string strDatabaseName, string strExtra)
        {
            return null;
        }

        public void GetQueriesAndData(string[] strarrValues)
        {
        }

        public void ExecuteDbChanges(string[] strarrValues)
        {
        }
    }
}
