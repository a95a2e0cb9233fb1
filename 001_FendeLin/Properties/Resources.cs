using System.IO;

namespace FendeLin.Properties
{
    /// <summary>
    /// The font files that the download step installs into the Windows fonts folder, embedded in
    /// the assembly from Properties/Fonts. The files shipped here are blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static byte[] Foobar_Pro_Regular
        {
            get { return read("Foobar_Pro_Regular.otf"); }
        }

        internal static byte[] FuturaLT_Bold
        {
            get { return read("FuturaLT_Bold.ttf"); }
        }

        private static byte[] read(string fileName)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("FendeLin.Properties.Fonts." + fileName))
            using (MemoryStream bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return bytes.ToArray();
            }
        }
    }
}
