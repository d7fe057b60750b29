// Stand-in for SolidWorks.Interop.swconst, the constants of the SolidWorks API (SolidWorks, the CAD host,
// is not on these machines): only what the program uses.
namespace SolidWorks.Interop.swconst
{
    public enum swUserPreferenceStringValue_e
    {
        swDefaultTemplatePart
    }
}
