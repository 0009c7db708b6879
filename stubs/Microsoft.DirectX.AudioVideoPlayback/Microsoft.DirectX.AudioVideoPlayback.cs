// A plain stand-in for Microsoft.DirectX.AudioVideoPlayback, with only what
// Zennerex.CytaTia.CtrlHeredado.miVideo calls. Nothing is decoded or shown: a video only keeps
// its state (playing, paused, stopped) and its position.
using System;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    public enum SeekPositionFlags { AbsolutePositioning }

    public class Video : IDisposable
    {
        public Video(string fileName, bool autoRun)
        {
            FileName = fileName;
            if (autoRun) Play();
        }

        public string FileName { get; }
        public System.Windows.Forms.Control Owner { get; set; }
        public double CurrentPosition { get; private set; }
        public bool Disposed { get; private set; }
        public bool Stopped { get; private set; } = true;
        public bool Paused { get; private set; }

        public event EventHandler Ending;

        public void Play() { Stopped = false; Paused = false; }
        public void Pause() { Paused = true; }
        public void Stop() { Stopped = true; Paused = false; CurrentPosition = 0; }
        public void SeekCurrentPosition(double position, SeekPositionFlags flags) { CurrentPosition = position; }
        public void Dispose() { Disposed = true; }
    }
}
