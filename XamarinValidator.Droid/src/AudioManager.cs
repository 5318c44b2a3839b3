/*
 * Plays sound files from the app's assets through one MediaPlayer field. Each call tears that
 * player down and rebuilds it before loading the new file, so a new sound cuts off one still
 * playing. Playback errors are written to the console instead of thrown.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Media;
using XamarinValidator.Helpers;

[assembly: Xamarin.Forms.Dependency(typeof(XamarinValidator.Droid.AudioManager))]

namespace XamarinValidator.Droid
{
    public class AudioManager : ISound
    {
        protected MediaPlayer player;
        AssetManager assets;

        public AudioManager()
        {
            player = new MediaPlayer();
            player.Completion += finishPlayback;
            assets = Android.App.Application.Context.Assets;
        }

        public void playSound(String filePath)
        {
            try
            {
                // The old player is stopped, reset and released before it is replaced, which frees
                // its native resources.
                player.Stop();
                player.Reset();
                player.Release();
                player = new Android.Media.MediaPlayer();
                player.Completion += finishPlayback;

                var FileDescriptor = assets.OpenFd(filePath);
                player.SetDataSource(FileDescriptor.FileDescriptor, FileDescriptor.StartOffset, FileDescriptor.Length);
                // SetDataSource has already been given the descriptor, offset and length, so the
                // asset file handle is closed here.
                FileDescriptor.Close();
                player.Prepare();
                player.Start();
            }
            catch (Exception e)
            {
               Console.WriteLine("Error while playing sound: " + e.Message);
            }
        }

        /// <summary>
        /// Runs when playback ends. It frees the finished player and leaves a new, unprepared one
        /// in the field.
        /// </summary>
        private void finishPlayback(object sender, EventArgs e)
        {
            player.Reset();
            player.Release();
            player = new Android.Media.MediaPlayer();
        }
    }
}
