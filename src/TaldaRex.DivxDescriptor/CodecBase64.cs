/*
 * Converts images to and from base64 text. ImageFromBase64 strips CRLF pairs and spaces, then
 * decodes the bytes into an Image, while Base64FromImage saves the image to memory in its own
 * format, or as PNG for an in-memory bitmap, and encodes those bytes.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TaldaRex.DivxDescriptor
{
    class CodecBase64
    {
        static string RemoveEmptySpaces(string originalText)
        {
            StringBuilder sb = new StringBuilder(originalText,
                originalText.Length);
            sb.Replace("\r\n", string.Empty);
            sb.Replace(" ", string.Empty);
            return sb.ToString();
        }

        public static Image ImageFromBase64(string base64Image)
        {
            // An empty string gives null instead of an image, and a null string throws on Length.
            if (base64Image.Length > 0)
            {
                string cleanedImage = RemoveEmptySpaces(base64Image);

                byte[] img = Convert.FromBase64String(cleanedImage);
                // The stream is not disposed because Image.FromStream needs it open for as long as
                // the image is used.
                MemoryStream ms = new MemoryStream(img);

                return Image.FromStream(ms);
            }
            else
                return null;
        }

        public static string Base64FromImage(Image originalImage)
        {
            MemoryStream ms = new MemoryStream();
            // An image made in memory (MemoryBmp) has no encoder of its own: it is written as PNG.
            originalImage.Save(ms, originalImage.RawFormat.Equals(ImageFormat.MemoryBmp) ? ImageFormat.Png : originalImage.RawFormat);
            return Convert.ToBase64String(ms.ToArray());
        }
    }
}
