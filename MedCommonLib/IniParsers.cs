namespace MedCommonLib
{
    public class IniParsers
    {
    }
}
