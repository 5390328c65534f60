// Stand-in for the host program's talriraDcVacSrch control (vaccine search); see talriraDcSrch.SearchForm.
namespace talriraDcVacSrch
{
    public class DcVacSrchForm : talriraDcSrch.SearchForm
    {
        public string VaccineName
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
