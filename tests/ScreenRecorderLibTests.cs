/*
 * xUnit tests fix the public behaviour of the encoder, output options and probe result. The first
 * two check starting values, then subscribe to PropertyChanged, set properties and compare the
 * collected names in order. The third feeds rows of probe fields and checks both verdict flags.
 */
using System.Collections.Generic;
using Xunit;

namespace ScreenRecorderLib.Tests
{
    public class ScreenRecorderLibTests
    {
        [Fact]
        public void AV1EncoderReportsItsSettingsThroughTheProbeOptions()
        {
            var encoder = new AV1VideoEncoder();
            var probeOptions = new VideoEncoderProbeOptions { Encoder = encoder };
            Assert.Equal(VideoEncoderFormat.AV1, probeOptions.Encoder.EncodingFormat);
            Assert.Equal(1u, probeOptions.Encoder.GetEncoderProfile());
            // A fresh encoder is expected to report CBR, numbered 0, before any change.
            Assert.Equal(0u, probeOptions.Encoder.GetBitrateMode());

            var changed = new List<string>();
            encoder.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            encoder.BitrateMode = AV1BitrateControlMode.PeakConstrainedVBR;
            Assert.Equal(new[] { "BitrateMode" }, changed);
            // The same probe options now read 1, so the interface reflects the encoder's current
            // setting.
            Assert.Equal(1u, probeOptions.Encoder.GetBitrateMode());
        }

        [Fact]
        public void OutputOptionsStartWithDefaultsAndAnnounceEachChange()
        {
            var options = new OutputOptions();
            Assert.Equal(StretchMode.Uniform, options.Stretch);
            Assert.Equal(double.PositiveInfinity, options.OutputFrameSize.Width);
            Assert.Equal(double.PositiveInfinity, options.OutputFrameSize.Height);
            Assert.Equal(RecorderMode.Video, options.RecorderMode);

            var changed = new List<string>();
            DynamicOutputOptions dynamicOptions = options;
            dynamicOptions.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            // Stretch and RecorderMode are set to the values they already hold, yet events are
            // expected, so every set is announced.
            options.Stretch = StretchMode.Uniform;
            options.OutputFrameSize = new ScreenSize(1920, 1080);
            options.RecorderMode = RecorderMode.Video;
            Assert.Equal(new[] { "Stretch", "OutputFrameSize", "RecorderMode" }, changed);
        }

        /// <summary>
        /// By these rows, Succeeded needs Result 0 and Stage exactly "complete", so other casing or
        /// null fails. IsDecoded also needs DecodeResult 0 and DecodedFrameCount 1 rather than 0. A
        /// failed decode leaves Succeeded true.
        /// </summary>
        [Theory]
        [InlineData(0, "complete", 0, 1, true, true)]
        [InlineData(-1, "complete", 0, 1, false, false)]
        [InlineData(0, "Complete", 0, 1, false, false)]
        [InlineData(0, null, 0, 1, false, false)]
        [InlineData(0, "complete", -1, 1, true, false)]
        [InlineData(0, "complete", 0, 0, true, false)]
        public void ProbeResultVerdictFollowsItsRules(int result, string stage, int decodeResult, int decodedFrameCount, bool succeeded, bool decoded)
        {
            var probeResult = new VideoEncoderProbeResult
            {
                Result = result,
                Stage = stage,
                DecodeResult = decodeResult,
                DecodedFrameCount = decodedFrameCount
            };
            Assert.Equal(succeeded, probeResult.Succeeded);
            Assert.Equal(decoded, probeResult.IsDecoded);
        }
    }
}
