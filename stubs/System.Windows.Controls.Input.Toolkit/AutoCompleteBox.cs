// Stand-in for the WPF Toolkit's AutoCompleteBox: an editable combo box that offers the items
// matching the typed text and raises TextChanged as a routed event.
using System.Windows.Data;

namespace System.Windows.Controls
{
    public enum AutoCompleteFilterMode
    {
        None,
        Contains
    }

    public class AutoCompleteBox : ComboBox
    {
        public static readonly DependencyProperty FilterModeProperty = DependencyProperty.Register("FilterMode", typeof(AutoCompleteFilterMode), typeof(AutoCompleteBox), new PropertyMetadata(AutoCompleteFilterMode.None));
        public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(AutoCompleteBox));

        static AutoCompleteBox()
        {
            TextProperty.OverrideMetadata(typeof(AutoCompleteBox), new FrameworkPropertyMetadata(string.Empty, OnTextChanged));
        }

        public AutoCompleteBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = false;
        }

        public AutoCompleteFilterMode FilterMode
        {
            get { return (AutoCompleteFilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }

        public event RoutedEventHandler TextChanged
        {
            add { AddHandler(TextChangedEvent, value); }
            remove { RemoveHandler(TextChangedEvent, value); }
        }

        /// <summary>
        /// TextChanged is raised first, so a handler may still set FilterMode; then, with
        /// FilterMode Contains, only the items holding the typed text are offered; with None, all.
        /// </summary>
        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AutoCompleteBox box = (AutoCompleteBox)d;
            string text = (string)e.NewValue ?? string.Empty;
            box.RaiseEvent(new RoutedEventArgs(TextChangedEvent, box));
            if (box.FilterMode == AutoCompleteFilterMode.Contains && text.Length > 0)
                box.Items.Filter = item => item != null && item.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
            else
                box.Items.Filter = null;
            box.IsDropDownOpen = box.IsKeyboardFocusWithin && !box.Items.IsEmpty;
        }
    }
}
