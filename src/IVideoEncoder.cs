namespace ScreenRecorderLib
{
    public interface IVideoEncoder
    {
        VideoEncoderFormat EncodingFormat { get; }
        uint GetEncoderProfile();
        uint GetBitrateMode();
    }

    public enum VideoEncoderFormat
    {
        AV1
    }

    /// <summary>
    /// Numbered as Media Foundation's eAVEncCommonRateControlMode, since GetBitrateMode hands the
    /// number on as the encoder's rate control mode.
    /// </summary>
    public enum AV1BitrateControlMode
    {
        CBR = 0,
        PeakConstrainedVBR = 1
    }
}
