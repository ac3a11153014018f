/*
 * Base for option classes that announce changes: subclasses pass a property name to
 * OnPropertyChanged to raise PropertyChanged. ScreenSize carries a width and height as doubles.
 */
using System.ComponentModel;

namespace ScreenRecorderLib
{
    public class DynamicOutputOptions : INotifyPropertyChanged
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string info)
        {
            // The null-conditional call turns raising into a no-op when nobody has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }

    public struct ScreenSize
    {
        public ScreenSize(double width, double height)
        {
            Width = width;
            Height = height;
        }
        public double Width { get; }
        public double Height { get; }
    }

    public enum StretchMode
    {
        Uniform
    }

    public enum RecorderMode
    {
        Video
    }
}
