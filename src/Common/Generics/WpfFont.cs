namespace Fragenlernsoftware.Common.Generics
{
    public class WpfFont
    {
    } // CLASS
} // NAMESPACE
