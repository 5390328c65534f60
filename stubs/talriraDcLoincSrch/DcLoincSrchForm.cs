// Stand-in for the host program's talriraDcLoincSrch control (LOINC code search); see talriraDcSrch.SearchForm.
namespace talriraDcLoincSrch
{
    public class DcLoincSrchForm : talriraDcSrch.SearchForm
    {
        public string LoincCode
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
