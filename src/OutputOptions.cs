/*
 * Adds stretch mode, output frame size and recorder mode to DynamicOutputOptions, each stored in a
 * field whose setter raises a change notification through the inherited OnPropertyChanged.
 */
namespace ScreenRecorderLib
{
    public class OutputOptions : DynamicOutputOptions
    {

        private StretchMode _stretch;
        private ScreenSize _outputFrameSize;
        private RecorderMode _recorderMode;
        /// <summary>
        /// The constructor writes the fields directly and raises each notification itself, doing
        /// the same work as the setters.
        /// </summary>
        public OutputOptions()
        {

            _stretch = StretchMode.Uniform;
            OnPropertyChanged(nameof(Stretch));
            // The default frame size is positive infinity for both width and height.
            _outputFrameSize = new ScreenSize(double.PositiveInfinity, double.PositiveInfinity);
            OnPropertyChanged(nameof(OutputFrameSize));
            _recorderMode = RecorderMode.Video;
            OnPropertyChanged(nameof(RecorderMode));
        }
        public StretchMode Stretch { get => _stretch; set { _stretch = value; OnPropertyChanged(nameof(Stretch)); } }
        public ScreenSize OutputFrameSize { get => _outputFrameSize; set { _outputFrameSize = value; OnPropertyChanged(nameof(OutputFrameSize)); } }
        public RecorderMode RecorderMode { get => _recorderMode; set { _recorderMode = value; OnPropertyChanged(nameof(RecorderMode)); } }
    }
}
