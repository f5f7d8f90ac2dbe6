using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Chapter_05_TreeViewDemo
{
    /// <summary>
    /// Interaction logic for TreeHeader.xaml
    /// </summary>
    public partial class TreeHeader : UserControl
    {
        public TreeHeader()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value shows as an empty label. Any other object, not only a string, is used as
        /// the label's content as given.
        /// </summary>
        public void SetLabelContent(object LabelValue)
        {
            //Set the label to the value by assigning the Label Content property to the value
            if (LabelValue == null)
                // So if nothing was passed, we'll forcibly set it to "empty"
                labItemInsertedValue.Content = string.Empty;
            else
                // A value was passed in, so set it
                labItemInsertedValue.Content = LabelValue;
        }
    }
}
