/*
 * Contract for resizing an image from a URL or file bytes with a maxSize, returning the bytes
 * asynchronously, plus a call to cancel a download.
 */
using System.Threading.Tasks;

namespace RalmeLin.SystemService
{
    public interface IImageResizer
    {
        Task<byte[]> ResizeImage(string url, byte[] fileBytes, int maxSize);

        void cancelDownload();
    }
}
