/*
 * Data holders for probing a video encoder: the options to probe with, the adapter that encodes,
 * the encoder identity found, and the result gathered across the probe's stages. Only
 * VideoEncoderProbeResult has logic, deriving success from its result code, stage name and decode
 * counts.
 */
namespace ScreenRecorderLib
{
	public class VideoEncoderProbeOptions
	{
		public IVideoEncoder Encoder { get; set; }
		public string DisplayDeviceName { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int Framerate { get; set; }
		public int Bitrate { get; set; }
		public bool IsAudioEnabled { get; set; }
		public string OutputPath { get; set; }
	}

	public class EncodeAdapterInfo
	{
		public string Description { get; set; }
		public long Luid { get; set; }
		public int VendorId { get; set; }
		public int DeviceId { get; set; }
		public int SubSysId { get; set; }
		public int Revision { get; set; }
		public long DriverVersion { get; set; }
		public bool IsSoftware { get; set; }
	}

	public class VideoEncoderIdentity
	{
		public VideoEncoderFormat Format { get; set; }
		public bool EncoderFound { get; set; }
		public string Name { get; set; }
		public bool IsHardware { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int Profile { get; set; }
		public int Level { get; set; }
		public int KeyframeInterval { get; set; }
		public int CodedWidth { get; set; }
		public int CodedHeight { get; set; }
		public int RateControlApplied { get; set; }
	}

	public class VideoEncoderProbeResult
	{
		/// <summary>
		/// Negative values count as failure, since Succeeded and IsDecoded both test for a value of
		/// zero or above.
		/// </summary>
		public int Result { get; set; }
		public string Stage { get; set; }
		public string AdapterDescription { get; set; }
		public long AdapterLuid { get; set; }
		public int AdapterVendorId { get; set; }
		public EncodeAdapterInfo Adapter { get; set; }
		public int EncoderProfile { get; set; }
		public int EncoderLevel { get; set; }
		public int KeyframeInterval { get; set; }
		public bool HardwareEncoderFound { get; set; }
		public string EnumeratedEncoderName { get; set; }
		public string EncoderName { get; set; }
		public bool EncoderIsHardware { get; set; }
		public int RateControlApplied { get; set; }
		public int FramesWritten { get; set; }
		public bool SequenceHeaderValid { get; set; }
		public int CodedWidth { get; set; }
		public int CodedHeight { get; set; }
		public int SampleCount { get; set; }
		public int KeyframeCount { get; set; }
		public bool FirstSampleIsKeyframe { get; set; }
		public bool HasAudioTrack { get; set; }
		public bool LocalDecoderFound { get; set; }
		public string DecoderName { get; set; }
		public int DecodeResult { get; set; }
		public int DecodedFrameCount { get; set; }
		/// <summary>
		/// Success needs both a Result of zero or above and a Stage exactly equal to "complete"
		/// (case-sensitive); a Result of 0 with any other stage, or a null Stage, gives false.
		/// </summary>
		public bool Succeeded
		{
			get
			{
				return Result >= 0 && Stage == "complete";
			}
		}
		/// <summary>
		/// Decoding counts only on top of Succeeded, with a non-negative DecodeResult and at least
		/// one frame; for example, Succeeded with DecodeResult 0 and DecodedFrameCount 0 still
		/// gives false.
		/// </summary>
		public bool IsDecoded => Succeeded && DecodeResult >= 0 && DecodedFrameCount > 0;
	}
}
