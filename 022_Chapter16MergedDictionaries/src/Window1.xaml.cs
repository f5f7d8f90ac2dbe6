using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace Chapter_16_MergedDictionaries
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

        /// <summary>
        /// Later merged dictionaries win resource lookups over earlier ones, so the selected skin
        /// is either added at the end or moved there.
        /// </summary>
        private void ComboBox_SelectionChanged(object sender,
          SelectionChangedEventArgs e)
        {
            if (sender != null)
            {
                // Retrieve the name of the selected skin.
                string skinName = ((e.OriginalSource as ComboBox).
                    SelectedItem as ComboBoxItem).Content.ToString();
                // Does the file exists in the merged dictionaries already?
                int skinIndex =
                    FindResourceDictionaryByName(skinName);
                // If skinned does not already exists, load it from disk.
                if (skinIndex == -1)
                {
                    // Load the selected resource dictionary.
                    ResourceDictionary resourceDictionary =
                        Application.LoadComponent(
                            new Uri(skinName + ".xaml",
                            UriKind.Relative)) as ResourceDictionary;

                    // We need to set the Source property on our own.
                    resourceDictionary.Source = new Uri(skinName + ".xaml",
                        UriKind.RelativeOrAbsolute);

                    // Add in newly loaded Resource Dictionary.
                    Application.Current.Resources.MergedDictionaries.Add(
                        resourceDictionary);
                }
                else
                {
                    // Reposition the skin at the bottom of the
                    //  merged dictionaries.
                    RepositionRD(skinIndex);
                }
            }
        }

        /// <summary>
        /// Returns the index in MergedDictionaries of the dictionary whose Source file name equals
        /// rdName plus ".xaml", or -1. Only the file name is compared, so same-named files from
        /// different folders match the first one.
        /// </summary>
        private int FindResourceDictionaryByName(string rdName)
        {
            int skinCount = 0;
            string fileName = String.Empty;

            // Look for the dictionary by walking list of loaded dictionaries.
            foreach (ResourceDictionary rd in
                Application.Current.Resources.MergedDictionaries)
            {
                // Get the filename form the dictionary path;
                fileName = System.IO.Path.GetFileName(rd.Source.OriginalString);

                // Is this the one we're looking for?
                if (fileName == rdName + ".xaml")
                {
                    // Yup found it.
                    break;
                }

                // Bump the counter.
                skinCount++;
            }

            // The loop leaves skinCount equal to Count when no file name matched, so any smaller
            // value is the index of the match. With three dictionaries and no match, skinCount is
            // 3 and -1 is returned.
            if (skinCount <= Application.Current.Resources.MergedDictionaries.Count - 1)
            {
                // Return the index within the list.
                return skinCount;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Moving the dictionary to the end makes its resources take precedence.
        /// </summary>
        private void RepositionRD(int OldPostion)
        {
            // Skip over the repositioning if the skin is already at
            // the bottom of the collection.
            if (OldPostion == Application.Current.Resources.MergedDictionaries.Count - 1)
                return;

            // Grab the skin thats already loaded.
            ResourceDictionary rd =
                Application.Current.Resources.MergedDictionaries[OldPostion];

            // Remove the skin from the collection.
            Application.Current.Resources.MergedDictionaries.RemoveAt(OldPostion);

            // Put the skinned back at the end of collection.
            Application.Current.Resources.MergedDictionaries.Add(rd);
        }

        /// <summary>
        /// Files whose root element is not a ResourceDictionary are neither merged nor listed.
        /// </summary>
        private void btnLoadSkin_Click(object sender, RoutedEventArgs e)
        {
            // Create OpenFileDialog 
            OpenFileDialog loadSkin = new OpenFileDialog();

            // Set filter for XAML file (.xaml)
            loadSkin.DefaultExt = ".xaml";
            loadSkin.Filter = "XAML Files|*.xaml";

            // Start looking in the current directory.
            loadSkin.InitialDirectory = System.Environment.CurrentDirectory;

            // Did the user pick a file?
            if (loadSkin.ShowDialog() == true)
            {
                // Open the stream; it is closed when this block ends, also when parsing throws.
                using System.IO.Stream fileStream = loadSkin.OpenFile();

                // Create resource dictionary and assign it the skin file selected.
                ResourceDictionary rd =
                    System.Windows.Markup.XamlReader.Load(fileStream)
                        as ResourceDictionary;


                // Check to see if the skin was loaded and load it into the application.
                if (rd != null)
                {
                    // Source is set to the chosen path so FindResourceDictionaryByName can later
                    // match this dictionary by its file name.
                    rd.Source = new Uri(loadSkin.FileName, UriKind.RelativeOrAbsolute);
                    Application.Current.Resources.MergedDictionaries.Add(rd);
                    
                    // Add the item to the combo box.
                    ComboBoxItem itemName = new ComboBoxItem();
                    itemName.Content =
                       System.IO.Path.GetFileNameWithoutExtension(
                            loadSkin.FileName);
                    // The item text is the file name without ".xaml", the form
                    // FindResourceDictionaryByName compares against. Because this dictionary is
                    // already merged, selecting the item later moves it rather than loading it
                    // again.
                    cmboSkinSelector.Items.Add(itemName);
                }
            }
            loadSkin = null;
        }
    }
}
