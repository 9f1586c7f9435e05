// Stand-in for the WIA scanner library (a device): the scan dialog "scans" the image file that the
// setting ScanImageFile (appSettings of the program's config) names; without one it returns nothing,
// as the real dialog does when the user cancels.
using System;
using System.Configuration;
using System.IO;

namespace WIA
{
    public enum WiaDeviceType { UnspecifiedDeviceType = 0, ScannerDeviceType = 1, CameraDeviceType = 2, VideoDeviceType = 3 }
    public enum WiaImageIntent { UnspecifiedIntent = 0, ColorIntent = 1, GrayscaleIntent = 2, TextIntent = 4 }
    public enum WiaImageBias { MinimizeSize = 65536, MaximizeQuality = 131072 }

    public static class FormatID
    {
        public const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
    }

    public class CommonDialog
    {
        /// <summary>The image file the scanner gives: the setting ScanImageFile, unless set here.</summary>
        public static string ScanFile { get; set; } = ConfigurationManager.AppSettings["ScanImageFile"];

        public ImageFile ShowAcquireImage(WiaDeviceType DeviceType = WiaDeviceType.ScannerDeviceType, WiaImageIntent Intent = WiaImageIntent.UnspecifiedIntent, WiaImageBias Bias = WiaImageBias.MaximizeQuality, string FormatID = WIA.FormatID.wiaFormatJPEG, bool AlwaysSelectDevice = false, bool UseCommonUI = true, bool CancelError = false)
        {
            if (string.IsNullOrEmpty(ScanFile) || !File.Exists(ScanFile))
            {
                if (CancelError) throw new InvalidOperationException("No scanner: the setting ScanImageFile names no image file.");
                return null;
            }
            return new ImageFile(File.ReadAllBytes(ScanFile), Path.GetExtension(ScanFile).TrimStart('.'));
        }
    }

    public class ImageFile
    {
        readonly byte[] data;

        internal ImageFile(byte[] data, string extension)
        {
            this.data = data;
            FileExtension = extension;
        }

        public string FileExtension { get; private set; }

        /// <summary>Writes the scan; like WIA it refuses to overwrite a file.</summary>
        public void SaveFile(string Filename)
        {
            if (File.Exists(Filename)) throw new IOException("The file exists: " + Filename);
            File.WriteAllBytes(Filename, data);
        }
    }
}
