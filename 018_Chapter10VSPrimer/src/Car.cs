/*
 * Models a car as a WPF dependency object. Door and wheel counts live in plain fields, while
 * seats, service status and model are registered dependency properties read and written through
 * GetValue and SetValue. OpenTheDoor raises the DoorOpen event with true. The constructor
 * subscribes an empty handler of the class's own, so invoking the event finds a subscriber even
 * when no outside code has added one.
 */
using System.Windows;

namespace Chapter_10_VSPrimer
{
    public class Car : DependencyObject
    {
        private int Wheels = 4;
        private int Doors = 4;

        public Car()
        {
           DoorOpen += new DoorOpenDelegate(Car_DoorOpen);
        }

        private void Car_DoorOpen(bool IsOpen)
        {
          
        }

        public int NumberOfWheels
        {
            get
            {
                return Wheels;
            }
            set
            {
                Wheels = value;
            }
        }

        public int NumberOfDoors
        {
            get
            {
                return Doors;
            }
            set
            {
                Doors = value;
            }
        }

        /// <summary>
        /// Registered without metadata, so an unset NumberOfSeats reads as the int default, 0.
        /// </summary>
        public static readonly DependencyProperty NumberOfSeatsProperty = DependencyProperty.Register(
          "NumberOfSeats", typeof(int), typeof(Car));

    public int NumberOfSeats
    {
      get 
      { 
              return (int)GetValue(NumberOfSeatsProperty); 
      }

      set 
      { 
          SetValue(NumberOfSeatsProperty, value); 
      }
    }

        /// <summary>
        /// FrameworkPropertyMetadata(false) makes every new car start as not serviced until
        /// IsServiced is set.
        /// </summary>
        public static readonly DependencyProperty IsServicedProperty = DependencyProperty.Register(
            "IsServiced", typeof(bool), typeof(Car), new FrameworkPropertyMetadata(false));

        public bool IsServiced
        {
            get { return (bool)GetValue(IsServicedProperty); }
            set { SetValue(IsServicedProperty, value); }
        }

        public enum CarModel
        { Mustang, Bronco, Escort, Fairlane, Mondeo }

        /// <summary>
        /// An unset Model reads as Fairlane, not Mustang, the enum's first member.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            "Model", typeof(CarModel), typeof(Car), new PropertyMetadata(CarModel.Fairlane));

        public CarModel Model
        {
            get { return (CarModel)GetValue(ModelProperty); }
            set { SetValue(ModelProperty, value); }
        }
        
        public delegate void DoorOpenDelegate(bool IsOpen);
        public event DoorOpenDelegate DoorOpen;

        public void OpenTheDoor()
        {
            DoorOpen(true);
        }

    }
}
