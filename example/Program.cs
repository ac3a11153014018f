/*
 * Sets up an AV1 encoder and output options, each with a console handler for PropertyChanged
 * attached before any property is set, so every change they report is printed. It then reads the
 * encoder's settings back through probe options as an IVideoEncoder and prints a probe result's
 * two verdict flags.
 */
using System;
using ScreenRecorderLib;

var encoder = new AV1VideoEncoder();
encoder.PropertyChanged += (sender, e) => Console.WriteLine($"Encoder changed: {e.PropertyName}");
encoder.BitrateMode = AV1BitrateControlMode.PeakConstrainedVBR;

var output = new OutputOptions();
output.PropertyChanged += (sender, e) => Console.WriteLine($"Output changed: {e.PropertyName}");
output.Stretch = StretchMode.Uniform;
output.OutputFrameSize = new ScreenSize(1920, 1080);
output.RecorderMode = RecorderMode.Video;

var probeOptions = new VideoEncoderProbeOptions { Encoder = encoder };
IVideoEncoder probed = probeOptions.Encoder;
Console.WriteLine($"Format {probed.EncodingFormat}, profile {probed.GetEncoderProfile()}, bitrate mode {probed.GetBitrateMode()}");

var result = new VideoEncoderProbeResult { Result = 0, Stage = "complete", DecodeResult = 0, DecodedFrameCount = 30 };
Console.WriteLine($"Succeeded {result.Succeeded}, decoded {result.IsDecoded}");
