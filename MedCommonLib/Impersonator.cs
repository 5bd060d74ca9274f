namespace MedCommonLib
{
    public class Impersonator
    {
    }
}
