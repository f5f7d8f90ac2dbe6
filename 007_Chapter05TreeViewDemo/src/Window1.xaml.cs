using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Chapter_05_TreeViewDemo
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void btnAddChild_Click(object sender, RoutedEventArgs e)
        {
            //Test to ensure that the textbox to show how many are to be added has a value
            int currChildren;
            // TryParse leaves currChildren at 0 when the text is empty or not a whole number, so
            // "abc" and "-3" both reach the check below.
            int.TryParse(txtItemCount.Text, out currChildren);
            //If we don't have at least one item to add, make sure to configure it so that there is 1.
            if (currChildren < 1)
            {
                // The box is rewritten to show the count actually used, so any value below 1
                // becomes a single row.
                txtItemCount.Text = "1";
                currChildren = 1;
            }
            //Create a treeview item to add to the complete tree
            TreeViewItem tviToAdd = new TreeViewItem();
            //Create a new header using the header user control, and set the display text
            TreeHeader thHeader = new TreeHeader();
            thHeader.SetLabelContent("Item added: " + DateTime.Now.ToLongDateString() + " " +
                                     DateTime.Now.ToLongTimeString());
            thHeader.MinWidth = 300;

            //Indicate that the header created is the header of the new treeviewitem
            tviToAdd.Header = thHeader;

            //Create as many items as dictated according to the value in the Item text box
            //Populate the tree view item with childen.
            //IMPORTANT: add the tree item to the tree view item, not to the tree
            for (int i = 0; i < currChildren; i++)
            {
                //Create a new tree item
                TreeItem tiAdd = new TreeItem();
                //Set the value of the label in the tree item to indicate which number of children
                //is being displayed
                tiAdd.SetLabelValue(Convert.ToString(i + 1) + " of " + currChildren.ToString() + " children");
                // Row labels count from 1, so a count of 3 gives rows reading "1 of 3 children" to
                // "3 of 3 children".
                tiAdd.MinWidth = 500;
                //Add the new tree item to the tree view item TREEVIEWITEM being created.
                tviToAdd.Items.Add(tiAdd);
                tiAdd = null;
            }
            //Using the tree tview, determine where the child will be added.
            //Must first check whether there is one selected or not.
            //If not, just add the TreeViewItem to the TreeView as a "root" TreeViewItem
            if (tvMain.SelectedItem != null)
            {
                //Is the selection a tree item
                if (tvMain.SelectedItem is TreeItem)
                {
                    //Get the parent of the tree item, and make sure it is a treeviewitem
                    //then use the parent's Items collection to add the new TreeView to it
                    TreeViewItem adder = (tvMain.SelectedItem as TreeItem).Parent as TreeViewItem;
                    //Begin setting of items within the tree
                    tvMain.BeginInit();
                    // A row's parent is the node that holds it, so selecting a row adds the new
                    // node next to that node's rows, not under the row.
                    adder.Items.Add(tviToAdd);
                    //Complete setting of the items in the treeview
                    tvMain.EndInit();
                }
                //Is the selection the treeheader?  
                if (tvMain.SelectedItem is TreeHeader)
                {
                    // TreeItem and TreeHeader are UserControls and TreeViewItem is not, so at most
                    // one of these three branches runs per click.
                    TreeViewItem adder = (tvMain.SelectedItem as TreeHeader).Parent as TreeViewItem;
                    tvMain.BeginInit();
                    adder.Items.Add(tviToAdd);
                    tvMain.EndInit();
                }

                //Lastly, is the selection the tree view item itself
                if (tvMain.SelectedItem is TreeViewItem)
                {
                    TreeViewItem adder = tvMain.SelectedItem as TreeViewItem;
                    tvMain.BeginInit();
                    adder.Items.Add(tviToAdd);
                    tvMain.EndInit();
                }
            }
            //If there was no selection, simply add the tree view item to the root valu eof the tree
            else
            {
                // With no selection the node becomes a new root entry; BeginInit and EndInit stay
                // paired around every addition.
                tvMain.BeginInit();
                tvMain.Items.Add(tviToAdd);
                tvMain.EndInit();
            }
        }
    }
}
