using System;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;

namespace mileRel
{
    /// <summary>
    /// Interaction logic for DisplayForm.xaml
    /// </summary>
    public partial class DisplayForm : Window
    {
        /// <summary>
        /// Starts empty rather than null so the StartsWith check in Window_Loaded also works when
        /// the parameterless constructor is used.
        /// </summary>
        private string _desc = "";

        public DisplayForm()
        {
            this.InitializeComponent();
        }

        public DisplayForm(string desc)
        {
            this.InitializeComponent();
            _desc = desc;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string MyText;

            // Need to add RichTextbox in order to format RTF.
            // Have to use this backdoor approach to do so.
            if (_desc.StartsWith(@"{\rtf1"))
            {
                // The RichTextBox is never shown. It only parses the RTF so that its plain text
                // can be pulled out, so bold, colour and other formatting are dropped before
                // display.
                RichTextBox rtb = new RichTextBox();
                // The RTF string is turned back into bytes with the default encoding, because
                // Selection.Load reads a stream, not a string.
                MemoryStream ms = new MemoryStream(ASCIIEncoding.Default.GetBytes(_desc));
                rtb.Selection.Load(ms, DataFormats.Rtf);
                MyText = StringFromRichTextBox(rtb);
            }
            else
            { MyText = _desc; }

            Paragraph para = new Paragraph();
            para.Inlines.Add(MyText);

            Section sec = new Section();
            sec.Blocks.Add(para);

            fd.Blocks.Add(sec);
        }

        private string StringFromRichTextBox(RichTextBox rtb)
        {
            TextRange textRange = new TextRange(
                // TextPointer to the start of content in the RichTextBox. 
                rtb.Document.ContentStart,
                // TextPointer to the end of content in the RichTextBox. 
                rtb.Document.ContentEnd
            );
            // The Text property on a TextRange object returns a string 
            // representing the plain text content of the TextRange. 
            return textRange.Text;
        }

        private void CloseExecuted(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the window. F3 goes through the same handler as the Print menu, so it also
        /// closes the window after printing.
        /// </summary>
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape) this.Close();
            if (e.Key == Key.F3) printBtn_Click(sender, e);
        }

        private void printBtn_Click(object sender, RoutedEventArgs e)
        {
            prvNotesTb.Print();
            Close();
        }
    }
}
