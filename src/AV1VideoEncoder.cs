/*
 * Holds AV1 encoder settings: a bitrate control mode that raises PropertyChanged when set and
 * starts as CBR, plus peak bitrate and minimum QP values, and reports a fixed profile number and
 * the mode's numeric value.
 */
using System.ComponentModel;

namespace ScreenRecorderLib
{
    public class AV1VideoEncoder : IVideoEncoder, INotifyPropertyChanged
    {
        public virtual event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
        private AV1BitrateControlMode _bitrateMode;

        public virtual VideoEncoderFormat EncodingFormat => VideoEncoderFormat.AV1;
        public AV1BitrateControlMode BitrateMode
        {
            get => _bitrateMode;
            set
            {
                _bitrateMode = value;
                OnPropertyChanged(nameof(BitrateMode));
            }
        }
        /// <summary>
        /// PeakBitrate and MinimumQp are auto-properties, so changing them raises no
        /// PropertyChanged.
        /// </summary>
        public uint PeakBitrate { get; set; }
        public uint MinimumQp { get; set; }
        public AV1VideoEncoder()
        {
            BitrateMode = AV1BitrateControlMode.CBR;
        }

        public virtual uint GetEncoderProfile() => 1u;
        /// <summary>
        /// The enum is cast to its underlying number, so the value returned follows how
        /// AV1BitrateControlMode numbers its members.
        /// </summary>
        public virtual uint GetBitrateMode() => (uint)BitrateMode;
    }
}
