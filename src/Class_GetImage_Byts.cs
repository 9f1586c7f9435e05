/*
 * Encodes a bitmap as GIF bytes through an in-memory stream, and closes the stream once encoding
 * returns or throws.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;


namespace FendaTec
{
    class Class_GetImage_Byts
    {
        private Byte[] BitmapToBytes(Bitmap Bitmap)
        {
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                // GIF keeps at most 256 colours, so the bytes can differ from the bitmap's
                // original colours.
                Bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                byte[] byteImage = new Byte[ms.Length];
                byteImage = ms.ToArray();
                return byteImage;
            }
            catch (ArgumentNullException ex)
            {
                throw ex;
            }
            finally
            {
                ms.Close();
            }
        }
    }
}
