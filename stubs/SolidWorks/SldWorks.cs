// Stand-in for SolidWorks.Interop.sldworks.SldWorks, the running SolidWorks (a CAD host that is not on
// these machines). It is a Chinese SolidWorks that makes empty parts from its default part template.
using SolidWorks.Interop.swconst;

namespace SolidWorks.Interop.sldworks
{
    public class SldWorks
    {
        private int partCount;

        public ModelDoc2 ActiveDoc { get; private set; }

        public string GetCurrentLanguage()
        {
            return "chinese-simplified";
        }

        public string GetUserPreferenceStringValue(int UserPreferenceValue)
        {
            return UserPreferenceValue == (int)swUserPreferenceStringValue_e.swDefaultTemplatePart ? "零件.prtdot" : "";
        }

        /// <summary>
        /// A new, empty part from the template, which becomes the active document.
        /// </summary>
        public ModelDoc2 NewDocument(string TemplateName, int PaperSize, double Width, double Height)
        {
            if (string.IsNullOrEmpty(TemplateName)) return null;
            ActiveDoc = new ModelDoc2();
            ModelDoc2.Report("零件" + ++partCount, "Part", TemplateName, "");
            return ActiveDoc;
        }
    }
}
