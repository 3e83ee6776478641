/*
 * Names four categories an analysis result can carry.
 */
namespace HTTPAReader.Analyse
{
    public enum AnaliseResultType
    {
        Info,
        Warning,
        Error,
        Accessibility
    }
}
