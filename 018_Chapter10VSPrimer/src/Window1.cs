/*
 * Handles the main window's button clicks and holds the sample data they work on. The single car
 * in MyCar is set up by Make Car, which also enables Open Door and wires the door event to a
 * message box; Car Details reports that car's model. Make Cars fills CarsInStock keyed by plate
 * number and enables Update Service Status, which marks every stored car of the radio-chosen model
 * as serviced. The constructor also listens for TestButtonClickedEvent from GrandChildControl as
 * it routes through the window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Chapter_10_VSPrimer
{
    public partial class Window1 : System.Windows.Window
    {

        /// <summary>
        /// Shared by Make Car, Car Details and Open Door; until Make Car runs, its Model is the
        /// registered default, Fairlane.
        /// </summary>
        private Car MyCar = new Car();

        private List<int> myIntCollection = new List<int>();
        private Dictionary<int, String> myDictionary = new Dictionary<int, String>();

        public Dictionary<int, Car> CarsInStock = new Dictionary<int, Car>();
        

        public Window1()
        {
            InitializeComponent();
            // AddHandler on the window receives TestButtonClickedEvent when it is routed through
            // the window from a descendant element, so no direct reference to the raising control
            // is needed.
            AddHandler(GrandChildControl.TestButtonClickedEvent, new RoutedEventHandler(OnTestButtonClickedEvent));
        }

        private void OnTestButtonClickedEvent(object sender, RoutedEventArgs e)
        { MessageBox.Show("Event Worked!"); }



        private void btnShowResult_Click(object sender, RoutedEventArgs e)
        {
            string strFirstName = "Alex";
            string strLastName = "Morgan";
            string strFullName = strFirstName + " " + strLastName;

            int intNumberOne = 34;
            int intNumberTwo = 54;

            // Integer division: 54 / 2 is 27, plus 34 gives 61, so the text box shows the full
            // name followed by " feels 61".
            int intAnswer = (intNumberTwo / 2) + intNumberOne;

            string strResult = strFullName + " feels " + Convert.ToString(intAnswer);

            txtResult.Text = strResult;
        }

        private void btnMakeCar_Click(object sender, RoutedEventArgs e)
        {
            MyCar.NumberOfDoors = 2;
            MyCar.NumberOfWheels = 4;
            MyCar.NumberOfSeats = 7;
            MyCar.Model = Car.CarModel.Mustang;
            btnOpenDoor.IsEnabled = true;
            // Removing the handler first keeps a single one however often Make Car is clicked, so
            // one door opening shows one message box.
            MyCar.DoorOpen -= new Car.DoorOpenDelegate(MyCar_DoorOpen);
            MyCar.DoorOpen += new Car.DoorOpenDelegate(MyCar_DoorOpen);
        }

        private void MyCar_DoorOpen(bool IsOpen)
        {
            MessageBox.Show("The Car Door was opened");
        }

        private void btnCarDetails_Click(object sender, RoutedEventArgs e)
        {
            // Before Make Car runs this reports Fairlane, the registered default; the default
            // branch is reached only by a value outside the five enum members.
            switch (MyCar.Model)
            {
                case Car.CarModel.Mustang:
                    MessageBox.Show("The car is a Mustang");
                    break;

                case Car.CarModel.Bronco:
                    MessageBox.Show("The car is a Bronco");
                    break;

                case Car.CarModel.Escort:
                    MessageBox.Show("The car is a Escort");
                    break;

                case Car.CarModel.Fairlane:
                    MessageBox.Show("The car is a Fairlane");
                    break;

                case Car.CarModel.Mondeo:
                    MessageBox.Show("The car is a Mondeo");
                    break;

                default:
                    MessageBox.Show("Error.. the car model is not set");
                    break;
            }
        }

        private void btnCallMethods_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int intNewWidthValue;
                // Text that is not a whole number, or that falls outside the int range, throws
                // here and is shown by the catch block.
                intNewWidthValue = Convert.ToInt32(txtResult.Text);
                txtResult.Width = ValidateWidth(intNewWidthValue);
            }

            catch (Exception ex)
            {
                MessageBox.Show("There is an error : " + ex.ToString());
            }
        }

        private int ValidateWidth(int NewWidthValue)
        {
            // Clamps the width to 100..250: 80 gives 100, 300 gives 250, and 180 stays 180.
            if (NewWidthValue < 100)
                return 100;

            if (NewWidthValue > 250)
                return 250;

            return NewWidthValue;
        }

        public int AddTwoNumbers(int NumberOne, int NumberTwo)
        {
            int iAnswer = NumberOne + NumberTwo;

            return iAnswer;
        }

        /// <summary>
        /// Each string is parsed with Convert.ToInt32, which throws on non-numeric text; "2" and
        /// "3" give 5.
        /// </summary>
        public int AddTwoNumbers(string NumberOne, string NumberTwo)
        {
            int iAnswer = Convert.ToInt32(NumberOne) + Convert.ToInt32(NumberTwo);

            return iAnswer;
        }

        /// <summary>
        /// Raises DoorOpen on MyCar; Make Car is the code that enables this button and attaches the
        /// message box handler.
        /// </summary>
        private void btnOpenDoor_Click(object sender, RoutedEventArgs e)
        {
            MyCar.OpenTheDoor();
        }

        private void btnListMaker_Click(object sender, RoutedEventArgs e)
        {
            // 000 is just the integer 0. Each click appends 1, 4, 19, 0 and 0 again, while 62 is
            // added only once because of the Contains check.
            int intNumberOne = 000;
            myIntCollection.Add(1);
            myIntCollection.Add(4);
            myIntCollection.Add(Convert.ToInt32("19"));
            myIntCollection.Add(intNumberOne);
            myIntCollection.Add(intNumberOne);

            if (!myIntCollection.Contains(62))
                myIntCollection.Add(62);

            // The indexer replaces an existing key, so a second click stores the same entries again.
            myDictionary[4] = "The number 4";
            myDictionary[14] = "The number 14";
            myDictionary[24] = "The number 24";
            myDictionary[34] = "The number 34";

            // Key 15 is added only on the first click, since Add throws on a key that already
            // exists.
            if (!myDictionary.ContainsKey(15))
                myDictionary.Add(15, "The number is 15");

            // The indexer above has just stored "The number 34", so this check finds it and the
            // Add is skipped.
            if (!myDictionary.ContainsValue("The number 34"))
                myDictionary.Add(34, "The number 34");
        }

        public enum DayOfTheWeek
        { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }

        private void btnMakeCars_Click(object sender, RoutedEventArgs e)
        {
            int intPlateNumber1 = 5552129;
            int intPlateNumber2 = 5553241;
            int intPlateNumber3 = 5555481;
            int intPlateNumber4 = 5553197;
            int intPlateNumber5 = 5558724;

            // Plate numbers are the keys, so clicking again replaces the cars on the same plates.
            CarsInStock[intPlateNumber1] = MakeNewCar(4, 4, 3, Car.CarModel.Bronco);
            CarsInStock[intPlateNumber2] = MakeNewCar(2, 4, 2, Car.CarModel.Mustang);
            CarsInStock[intPlateNumber3] = MakeNewCar(2, 4, 4, Car.CarModel.Mustang);
            CarsInStock[intPlateNumber4] = MakeNewCar(4, 4, 4, Car.CarModel.Escort);
            CarsInStock[intPlateNumber5] = MakeNewCar(4, 4, 3, Car.CarModel.Bronco);
            btnUpdateServiceStatus.IsEnabled = true;
        }

        /// <summary>
        /// Builds a new Car on each call, so every plate gets its own object whose IsServiced
        /// starts false.
        /// </summary>
        private Car MakeNewCar(int NumberOfDoors, int NumberOfWheels, int NumberOfSeats, Car.CarModel CarModel)
        {
            Car NewCar = new Car();
            NewCar.NumberOfDoors = NumberOfDoors;
            NewCar.NumberOfWheels = NumberOfWheels;
            NewCar.NumberOfSeats = NumberOfSeats;
            NewCar.Model = CarModel;

            return NewCar;
        }

        private void btnUpdateServiceStatus_Click(object sender, RoutedEventArgs e)
        {
            Car.CarModel cmCarModel;
            // IsChecked is a nullable bool, so comparing with true treats unchecked and
            // indeterminate alike: anything but a checked Bronco button selects Mustang.
            if (radBronco.IsChecked == true)
                cmCarModel = Car.CarModel.Bronco;
            else
                cmCarModel = Car.CarModel.Mustang;

            // Only properties of the stored cars change, so the dictionary is not altered while it
            // is being enumerated.
            foreach (Car CarToCheck in CarsInStock.Values)
            {
                if (CarToCheck.Model == cmCarModel)
                    CarToCheck.IsServiced = true;
            }
            MessageBox.Show("All " + cmCarModel.ToString() + " are now serviced.");
        }
    }
}
