/*
 * Plays a chosen media file in a MediaElement and keeps a MediaPlayerController in step with it.
 * The controller's events are wired to handlers that forward volume, balance and seek values to
 * the element, and that translate Play, Stop and Pause into element calls plus button enable
 * states. Choosing a file from the menu sets the element's source and starts playback through
 * TryPlayMedia, which also enables the sliders and picks the button states. On every rendered
 * frame, the current position and total duration in milliseconds are pushed back to the controller
 * so its position slider follows playback.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;

namespace Chapter_20_MediaElement
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            this.MediaPlayerController.VolumeChanged += 
                 new MediaPlayerController.VolumeChangedDelegate(MediaPlayerController_VolumeChanged);
            this.MediaPlayerController.BalanceChanged += 
                new MediaPlayerController.BalanceChangedDelegate(MediaPlayerController_BalanceChanged);
            this.MediaPlayerController.PlaybackPostionChanged += 
                new MediaPlayerController.PlaybackPostionChangedDelegate(MediaPlayerController_PlaybackPostionChanged);
            this.MediaPlayerController.MediaController += 
                new MediaPlayerController.MediaControllerDelegate(MediaPlayerController_MediaController);

            // BELOW : The WPF Rendering-Event, which is hooked to event method,
            // is raised continuously while application is running.
            // To be more precise: 
            // The event is raised, before the next pass of the message loop of WPF application 
            // is executed and after completed (usually 60-times per/sec).
            CompositionTarget.Rendering += new EventHandler(CompositionTarget_Rendering);
        }

        private void MediaPlayerController_MediaController(MediaPlayerController.MEDIA_CONTROL Controller)
        {
            switch (Controller)
            {
                case MediaPlayerController.MEDIA_CONTROL.Play:
                    {
                        TryPlayMedia();
                        break;
                    }

                case MediaPlayerController.MEDIA_CONTROL.Stop:
                    {
                        this.mediaMainScreen.Stop();

                        this.MediaPlayerController.SetPlayButtonState(
                            MediaPlayerController.ENABLED_STATE.Enabled);

                        this.MediaPlayerController.SetStopButtonState(
                            MediaPlayerController.ENABLED_STATE.Disabled);

                        // If the element reports that it cannot pause, the Pause button is left in
                        // whatever state it already had.
                        if (this.mediaMainScreen.CanPause == true)
                        {
                            this.MediaPlayerController.SetPauseButtonState(
                                MediaPlayerController.ENABLED_STATE.Disabled);
                        }
                        break;
                    }
                case MediaPlayerController.MEDIA_CONTROL.Pause:
                    {
                        // For media that cannot pause, a Pause request does nothing at all,
                        // neither to the element nor to the buttons.
                        if (this.mediaMainScreen.CanPause == true)
                        {
                            this.mediaMainScreen.Pause();

                            this.MediaPlayerController.SetPlayButtonState(
                                MediaPlayerController.ENABLED_STATE.Enabled);

                            this.MediaPlayerController.SetStopButtonState(
                                MediaPlayerController.ENABLED_STATE.Enabled);

                            this.MediaPlayerController.SetPauseButtonState(
                                MediaPlayerController.ENABLED_STATE.Disabled);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// The slider works in milliseconds because CompositionTarget_Rendering feeds it
        /// TotalMilliseconds, so its value maps straight to a TimeSpan. For example, 83250.6 rounds
        /// to 83251 ms, about 1 min 23.25 s. Convert.ToInt32 rounds halves to even and throws
        /// OverflowException above int.MaxValue milliseconds, about 24.8 days.
        /// </summary>
        private void MediaPlayerController_PlaybackPostionChanged(double NewPosition)
        {
            this.mediaMainScreen.Position =
                new System.TimeSpan(0, 0, 0, 0, Convert.ToInt32(NewPosition));
        }

        /// <summary>
        /// The slider value is passed through unscaled; MediaElement takes balance from -1 (left)
        /// to 1 (right) and volume from 0 to 1.
        /// </summary>
        private void MediaPlayerController_BalanceChanged(double NewBalance)
        {
            this.mediaMainScreen.Balance = NewBalance;
        }

        private void MediaPlayerController_VolumeChanged(double NewVolume)
        {
            this.mediaMainScreen.Volume = NewVolume;
        }


        /// <summary>
        /// The dialog result is not checked here. The file is loaded in the FileOk handler, which
        /// runs only when the user confirms a name that passes the existence check.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();

            OFD.AddExtension = true;
            OFD.Multiselect = false;
            OFD.Title = "Select Media File to Play";
            OFD.DefaultExt = "wmv";
            OFD.Filter = "Windows Media Video (*.wmv)|*.wmv";
            OFD.InitialDirectory = "c:\\";
            OFD.CheckFileExists = true;
            OFD.FileOk += new System.ComponentModel.CancelEventHandler(OFD_FileOk);

            OFD.ShowDialog();

            
        }

        private void OFD_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The sender is the dialog that raised FileOk, so the cast returns that same
            // OpenFileDialog.
            OpenFileDialog Owner = sender as OpenFileDialog;

            string FullPathToFileOpened = Owner.FileName;
            // Assigning Source makes the element open the file. TryPlayMedia is called right away,
            // and mediaMainScreen_MediaOpened calls it again once the media has opened.
            this.mediaMainScreen.Source = new Uri(FullPathToFileOpened);

            TryPlayMedia();
        }

        /// <summary>
        /// Stop returns the element to the start. The sliders are disabled and Play is re-enabled,
        /// while the Stop and Pause buttons keep whatever state they had.
        /// </summary>
        private void mediaMainScreen_MediaEnded(object sender, RoutedEventArgs e)
        {
            this.mediaMainScreen.Stop();
            this.MediaPlayerController.SetPlayerControlStates(MediaPlayerController.ENABLED_STATE.Disabled);
            this.MediaPlayerController.SetPlayButtonState(MediaPlayerController.ENABLED_STATE.Enabled);
        }

        /// <summary>
        /// The error is only reported; all control states are left as they were.
        /// </summary>
        private void mediaMainScreen_MediaFailed(object sender, ExceptionRoutedEventArgs e)
        {
            string MessageToUser = "A Media error has occured with the following message:";
            MessageToUser += Environment.NewLine + Environment.NewLine + e.ErrorException.Message;

            MessageBox.Show(MessageToUser,
                "Media Failed", MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        private void mediaMainScreen_MediaOpened(object sender, RoutedEventArgs e)
        {
            TryPlayMedia();
        }

        /// <summary>
        /// Shared by the Play button, file selection and MediaOpened. An exception from Play or
        /// from any state change is shown in a message box instead of propagating, and the state
        /// changes after the throwing line are skipped.
        /// </summary>
        private void TryPlayMedia()
        {
            try
            {
                this.mediaMainScreen.Play();

                this.MediaPlayerController.SetPlayerControlStates(MediaPlayerController.ENABLED_STATE.Enabled);

                this.MediaPlayerController.SetPlayButtonState(MediaPlayerController.ENABLED_STATE.Disabled);
                this.MediaPlayerController.SetStopButtonState(MediaPlayerController.ENABLED_STATE.Enabled);

                // Pause is offered only for media that the element says can be paused.
                if (this.mediaMainScreen.CanPause == true)
                    this.MediaPlayerController.SetPauseButtonState(MediaPlayerController.ENABLED_STATE.Enabled);
                else
                    this.MediaPlayerController.SetPauseButtonState(MediaPlayerController.ENABLED_STATE.Disabled);

            }
            catch (Exception exc)
            {
                string MessageToUser = " The Media Playback process has failed with the following message:";
                MessageToUser += Environment.NewLine + Environment.NewLine + exc.Message;

                MessageBox.Show(MessageToUser,
                    "Media Playback Failed", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// NaturalDuration has no TimeSpan until media has opened, or for media with no known
        /// length, so in those cases nothing is pushed to the controller.
        /// </summary>
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (this.mediaMainScreen.NaturalDuration.HasTimeSpan == true)
            {
                // Both values go out in milliseconds, the unit
                // MediaPlayerController_PlaybackPostionChanged expects when the user seeks.
                double TotalTime = this.mediaMainScreen.NaturalDuration.TimeSpan.TotalMilliseconds;
                double CurrentPostion = this.mediaMainScreen.Position.TotalMilliseconds;

                this.MediaPlayerController.SetPlayerPostion(CurrentPostion, TotalTime);
            }
        }
    }
}
