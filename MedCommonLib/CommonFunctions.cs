namespace MedCommonLib
{
    public class CommonFunctions
    {
    }
}
