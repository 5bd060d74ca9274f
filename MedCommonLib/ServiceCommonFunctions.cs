namespace MedCommonLib
{
    public class ServiceCommonFunctions
    {
    }
}
