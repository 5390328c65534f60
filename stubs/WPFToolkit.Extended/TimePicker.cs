// Stand-in for the WPF Toolkit Extended TimePicker: the time is typed in; Value is the time read
// from the text, or null when the text is not a time.
using System;
using System.Windows.Controls;

namespace Microsoft.Windows.Controls
{
    public class TimePicker : TextBox
    {
        public DateTime? Value
        {
            get
            {
                DateTime time;
                return DateTime.TryParse(Text, out time) ? time : (DateTime?)null;
            }
            set { Text = value.HasValue ? value.Value.ToLongTimeString() : string.Empty; }
        }
    }
}
