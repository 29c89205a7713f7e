// Stand-in for the vendor's image filter (/handler/ImageFilter.ashx), to which the client posts pictures it
// cannot read: decodes the bytes with System.Drawing, or with ImageMagick's convert for formats it cannot
// read (such as WebP), and answers the picture as JPEG, empty when the bytes do not decode.
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace VendorServer
{
    /// <summary>
    /// No data. POST /handler/ImageFilter.ashx with the picture's bytes as body answers image/jpeg.
    /// </summary>
    public class ImageFilterRole
    {
        public bool Handle(HttpListenerContext context, string path)
        {
            if (path != "/handler/ImageFilter.ashx")
            {
                return false;
            }
            MemoryStream body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            byte[] bytes = body.ToArray();
            Server.Send(context, "image/jpeg", ToJpeg(bytes) ?? Convert(bytes) ?? new byte[0]);
            return true;
        }

        /// <summary>
        /// The picture as JPEG through System.Drawing, or null when it cannot read it.
        /// </summary>
        private static byte[] ToJpeg(byte[] bytes)
        {
            try
            {
                using (Image image = Image.FromStream(new MemoryStream(bytes)))
                {
                    MemoryStream jpeg = new MemoryStream();
                    image.Save(jpeg, ImageFormat.Jpeg);
                    return jpeg.ToArray();
                }
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The picture as JPEG through "convert - jpg:-", or null when convert cannot read it.
        /// </summary>
        private static byte[] Convert(byte[] bytes)
        {
            ProcessStartInfo info = new ProcessStartInfo("convert", "- jpg:-");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process process = Process.Start(info))
            {
                Task input = Task.Run(() =>
                {
                    process.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                    process.StandardInput.Close();
                });
                Task<string> errors = process.StandardError.ReadToEndAsync();
                MemoryStream jpeg = new MemoryStream();
                process.StandardOutput.BaseStream.CopyTo(jpeg);
                process.WaitForExit();
                errors.Wait();
                try
                {
                    input.Wait();
                }
                catch (System.AggregateException)
                {
                }
                return process.ExitCode == 0 && jpeg.Length > 0 ? jpeg.ToArray() : null;
            }
        }
    }
}
