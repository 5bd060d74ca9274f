namespace MedCommonLib
{
    public class DBClass
    {
    }
}
