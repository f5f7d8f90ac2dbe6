/*
 * Clicking the find button shades grey every item in the standard combo box whose content reads
 * "Item 2".
 */
namespace Chapter_09_ItemsCollectionSample
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    public partial class Window1 : Window
    {
        public Window1()
        {
            this.InitializeComponent();
        }

        private void btnFindItem_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The loop casts each entry to ComboBoxItem, so an entry of another type throws
            // InvalidCastException.
            foreach (ComboBoxItem item in this.comboStandard.Items)
            {
                // Compares the content's string form, and the loop does not stop at the first
                // match.
                if (Convert.ToString(item.Content) == "Item 2")
                {
                    item.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(185, 185, 185));
                }
            }
        }
    }
}
