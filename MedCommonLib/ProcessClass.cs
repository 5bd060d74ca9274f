namespace MedCommonLib
{
    public class ProcessClass
    {
    }
}
