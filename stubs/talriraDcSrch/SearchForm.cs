// Stand-in base for the host program's search controls: the host's look-up lists can't be had, so
// the value is typed into a text box; ValueChanged is raised whenever it changes.
using System.Windows;
using System.Windows.Controls;

namespace talriraDcSrch
{
    public class SearchForm : UserControl
    {
        private readonly TextBox _valueBox = new TextBox();

        public SearchForm()
        {
            Content = _valueBox;
            _valueBox.TextChanged += (sender, e) =>
            {
                if (ValueChanged != null)
                    ValueChanged(this, new RoutedEventArgs());
            };
        }

        /// <summary>The host's database, where the real control looks its values up.</summary>
        public string ConnectionString { get; set; }

        public event RoutedEventHandler ValueChanged;

        protected string Value
        {
            get { return _valueBox.Text; }
            set { _valueBox.Text = value ?? string.Empty; }
        }
    }
}
