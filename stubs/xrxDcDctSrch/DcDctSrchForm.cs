// Stand-in for the host program's xrxDcDctSrch control (doctor search); see talriraDcSrch.SearchForm.
namespace xrxDcDctSrch
{
    public class DcDctSrchForm : talriraDcSrch.SearchForm
    {
        public string DctId
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
