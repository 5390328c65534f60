// Stand-in for the host program's talriraDcCptSrch control (procedure code search); see talriraDcSrch.SearchForm.
namespace talriraDcCptSrch
{
    public class DcCptSrchForm : talriraDcSrch.SearchForm
    {
        public string CptName
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
