using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace MyCustomControl
{
    /// <summary>
    /// A TextBox that, as the user types, lists under itself the STORED_LIST entries that begin
    /// with the typed text, ignoring case. Clicking an entry puts it into the box.
    /// </summary>
    public class AutoComplete_TextBox : TextBox
    {
        private ListBox lstSuggestions = new ListBox();
        private Popup popSuggestions = new Popup();

        public AutoComplete_TextBox()
        {
            lstSuggestions.SelectionChanged += lstSuggestions_SelectionChanged;
            popSuggestions.Child = lstSuggestions;
            popSuggestions.PlacementTarget = this;
            popSuggestions.Placement = PlacementMode.Bottom;
            popSuggestions.StaysOpen = false;
        }

        public List<string> STORED_LIST { get; set; }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (STORED_LIST == null || Text.Length == 0)
            {
                popSuggestions.IsOpen = false;
                return;
            }
            List<string> matches = STORED_LIST.FindAll(
                entry => entry.StartsWith(Text, StringComparison.OrdinalIgnoreCase));
            lstSuggestions.ItemsSource = matches;
            popSuggestions.IsOpen = matches.Count > 0;
        }

        private void lstSuggestions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A new list of matches clears the selection, which comes here with nothing selected.
            string entry = lstSuggestions.SelectedItem as string;
            if (entry == null)
                return;
            // Setting Text lists the matches again, so the list is closed after it.
            Text = entry;
            CaretIndex = Text.Length;
            popSuggestions.IsOpen = false;
        }
    }
}
