namespace MedCommonLib
{
    public class NetworkBrowser
    {
    }
}
