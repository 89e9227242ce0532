// Stand-in for the vendor's transcoder interop: the GPU transcoders it knows.
namespace DVDVideoSoft.VideoFileToIPOD_EXTERN
{
    public enum EGpuTranscoder
    {
        kGpu_None,
        kGpu_CUDA,
        kGpu_ATI
    }
}
