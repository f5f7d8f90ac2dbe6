/*
 * A playback control strip that turns button clicks and slider moves into events and lets its host
 * decide which controls are enabled. Clicks on Play, Stop and Pause all raise the single
 * MediaController event, each carrying a different MEDIA_CONTROL value. The volume, balance and
 * position sliders each raise their own event with the slider's current value. The host pushes
 * playback progress back in through SetPlayerPostion. The UserUpdatePosition flag, set between
 * mouse down and mouse up on the position slider, keeps that progress from moving the thumb while
 * the user drags it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;

namespace Chapter_20_MediaElement
{
    /// <summary>
    /// Interaction logic for MediaPlayerController.xaml
    /// </summary>
    public partial class MediaPlayerController : UserControl
    {
        /// <summary>
        /// Every event here passes a bare double or enum rather than sender and EventArgs, so a
        /// handler must match these delegate signatures exactly.
        /// </summary>
        public delegate void VolumeChangedDelegate(
           double NewVolume);
        public event VolumeChangedDelegate VolumeChanged;

        public delegate void BalanceChangedDelegate(
            double NewBalance);
        public event BalanceChangedDelegate BalanceChanged;

        public delegate void PlaybackPostionChangedDelegate(
            double NewPosition);
        /// <summary>
        /// Raised only when the mouse is released over the position slider, with the slider value
        /// in the same units the host passed as TotalTime to SetPlayerPostion.
        /// </summary>
        public event PlaybackPostionChangedDelegate PlaybackPostionChanged;

       public delegate void MediaControllerDelegate(
            MEDIA_CONTROL Controller);
        public event MediaControllerDelegate MediaController;
       
        /// <summary>
        /// True from mouse down to mouse up on the position slider; while it is true,
        /// SetPlayerPostion ignores progress updates so the thumb stays where the user holds it.
        /// </summary>
        bool UserUpdatePosition = false;

        /// <summary>
        /// Each Set...State method maps Enabled to true and anything else, including an integer
        /// cast to an undefined ENABLED_STATE, to false.
        /// </summary>
        public void SetPlayButtonState(ENABLED_STATE State)
        {
            switch (State)
            {
                case ENABLED_STATE.Enabled:
                    {
                        this.btnPlay.IsEnabled = true;
                        break;
                    }
                case ENABLED_STATE.Disabled:
                    {
                        this.btnPlay.IsEnabled = false;
                        break;
                    }
                default:
                    {
                        this.btnPlay.IsEnabled = false;
                        break;
                    }
            }
        }

        public void SetStopButtonState(ENABLED_STATE State)
        {
            switch (State)
            {
                case ENABLED_STATE.Enabled:
                    {
                        this.btnStop.IsEnabled = true;
                        break;
                    }
                case ENABLED_STATE.Disabled:
                    {
                        this.btnStop.IsEnabled = false;
                        break;
                    }
                default:
                    {
                        this.btnStop.IsEnabled = false;
                        break;
                    }
            }
        }

        public void SetPauseButtonState(ENABLED_STATE State)
        {
            switch (State)
            {
                case ENABLED_STATE.Enabled:
                    {
                        this.btnPause.IsEnabled = true;
                        break;
                    }
                case ENABLED_STATE.Disabled:
                    {
                        this.btnPause.IsEnabled = false;
                        break;
                    }
                default:
                    {
                        this.btnPause.IsEnabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Switches the three sliders together; the Play, Stop and Pause buttons are set only
        /// through their own methods.
        /// </summary>
        public void SetPlayerControlStates(ENABLED_STATE State)
        {
            switch (State)
            {
                case ENABLED_STATE.Enabled:
                    {
                        this.slidBalance.IsEnabled = true;
                        this.slidVolume.IsEnabled = true;
                        this.slidPosition.IsEnabled = true;
                        break;
                    }
                case ENABLED_STATE.Disabled:
                    {
                        this.slidBalance.IsEnabled = false;
                        this.slidVolume.IsEnabled = false;
                        this.slidPosition.IsEnabled = false;
                        break;
                    }
                default:
                    {
                        this.slidBalance.IsEnabled = false;
                        this.slidVolume.IsEnabled = false;
                        this.slidPosition.IsEnabled = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// The host calls this once per rendered frame. The early return keeps a drag in progress
        /// from being overwritten, and Maximum is refreshed on each call so it follows the current
        /// media's duration.
        /// </summary>
        public void SetPlayerPostion(double CurrentPostion, double TotalTime)
        {
            if (UserUpdatePosition == true)
                return;

            this.slidPosition.Maximum = TotalTime;
            this.slidPosition.Value = CurrentPostion;           
        }

        private void slidVolume_ValueChanged(object sender, RoutedEventArgs e)
        {
            if (VolumeChanged != null)
                this.VolumeChanged(this.slidVolume.Value);
        }

        private void slidBalance_ValueChanged(object sender, RoutedEventArgs e)
        {
            this.BalanceChanged(this.slidBalance.Value);
        }

        private void btnPause_Click(object sender, RoutedEventArgs e)
        {
            this.MediaController(MEDIA_CONTROL.Pause);
        }

        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            this.MediaController(MEDIA_CONTROL.Stop);  
        }

        private void btnPlay_Click(object sender, RoutedEventArgs e)
        {
            this.MediaController(MEDIA_CONTROL.Play); 
        }

        /// <summary>
        /// Preview events run before the slider handles the mouse itself, so the flag is already
        /// set when the drag starts moving the thumb.
        /// </summary>
        private void slidPosition_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            UserUpdatePosition = true;
        }

        /// <summary>
        /// The event is raised first and the host seeks synchronously, so by the time the flag
        /// clears, the next progress update already reflects the new position.
        /// </summary>
        private void slidPosition_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.PlaybackPostionChanged(this.slidPosition.Value);
            UserUpdatePosition = false;
        }

        public enum ENABLED_STATE
        {
            Enabled,
            Disabled
        }

        public enum MEDIA_CONTROL
        {
            Play,
            Stop,
            Pause
        }

        /// <summary>
        /// Each event gets an empty anonymous handler right after the markup is loaded. Raising an
        /// event therefore never finds a null invocation list, even before the host subscribes, and
        /// the raise sites without a null check rely on this.
        /// </summary>
        public MediaPlayerController()
        {
            InitializeComponent();
            VolumeChanged += delegate(double NewVolume)
            {

            };
            BalanceChanged += delegate(double NewBalance)
            {
             
            };

            PlaybackPostionChanged += delegate(double NewPosition)
            {

            };

            MediaController += delegate(MEDIA_CONTROL Controller)
            {
              
            };

        }


 
    }
}
