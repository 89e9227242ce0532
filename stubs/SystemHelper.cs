// Stand-in for the vendor's GPU, driver and codec probe, a device that is not rebuilt here. It
// reads the machine it stands for from the text file named by the environment variable
// GPU_STATE_FILE, one line a transcoder such as "kGpu_CUDA=kNoDriverFound", anew on every call.
using System;
using System.IO;
using DVDVideoSoft.VideoFileToIPOD_EXTERN;

namespace DVDVideoSoft.Utils
{
    public static class SystemHelper
    {
        public enum ETranscoderAvailability
        {
            kReady,
            kNoGPUsFound,
            kUnsupported,
            kUnknown,
            kNoDriverFound,
            kNoAmdCodecs,
            kNoKLite,
            kNoKLite32
        }

        /// <summary>
        /// The state the file gives for the transcoder; kNoGPUsFound when there is no file or no
        /// line for it.
        /// </summary>
        public static ETranscoderAvailability GetTranscoderAvailability(EGpuTranscoder transcoder)
        {
            string path = Environment.GetEnvironmentVariable("GPU_STATE_FILE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return ETranscoderAvailability.kNoGPUsFound;

            foreach (string line in File.ReadAllLines(path))
            {
                string[] parts = line.Split('=');
                if (parts.Length == 2 && parts[0].Trim() == transcoder.ToString())
                    return (ETranscoderAvailability)Enum.Parse(typeof(ETranscoderAvailability), parts[1].Trim());
            }
            return ETranscoderAvailability.kNoGPUsFound;
        }
    }
}
