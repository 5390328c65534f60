// Stand-in for the host program's talriraDcSnomedSrch control (SNOMED code search); see talriraDcSrch.SearchForm.
namespace talriraDcSnomedSrch
{
    public class DcSnomedSrchForm : talriraDcSrch.SearchForm
    {
        public string SnomedCode
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
