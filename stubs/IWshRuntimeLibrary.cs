// Stand-in for IWshRuntimeLibrary, the Windows Script Host object model (a COM library of Windows
// that no package registry serves). It holds only the shortcut members that DownloadStepView
// calls: WshShell.CreateShortcut, and IWshShortcut's Description, TargetPath and Save. Save writes
// a Windows shell link (.lnk) file that points at TargetPath on a local drive and carries the
// description.
using System;
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Description { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string pathLink)
        {
            return new WshShortcut(pathLink);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private const int HasLinkInfo = 0x02, HasName = 0x04, IsUnicode = 0x80;
        private readonly string pathLink;

        public string Description { get; set; } = "";
        public string TargetPath { get; set; } = "";

        public WshShortcut(string pathLink)
        {
            this.pathLink = pathLink;
        }

        public void Save()
        {
            byte[] basePath = Encoding.Latin1.GetBytes(TargetPath + "\0");
            const int linkInfoHeaderSize = 0x1C, volumeIdSize = 0x11;
            int linkInfoSize = linkInfoHeaderSize + volumeIdSize + basePath.Length + 1;

            using (BinaryWriter w = new BinaryWriter(File.Create(pathLink)))
            {
                // Header: size, class id, flags, attributes, three times, file size, icon, show
                // command (normal window), hot key and reserved fields.
                w.Write(0x4C);
                w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                w.Write(HasLinkInfo | HasName | IsUnicode);
                w.Write(new byte[4 + 3 * 8 + 4 + 4]);
                w.Write(1);
                w.Write(new byte[2 + 2 + 4 + 4]);

                // Link info: a fixed local drive and the target's full path.
                w.Write(linkInfoSize);
                w.Write(linkInfoHeaderSize);
                w.Write(1);
                w.Write(linkInfoHeaderSize);
                w.Write(linkInfoHeaderSize + volumeIdSize);
                w.Write(0);
                w.Write(linkInfoHeaderSize + volumeIdSize + basePath.Length);
                w.Write(volumeIdSize);
                w.Write(3);
                w.Write(0);
                w.Write(0x10);
                w.Write((byte)0);
                w.Write(basePath);
                w.Write((byte)0);

                // The description, then the empty block that ends the extra data.
                w.Write((ushort)Description.Length);
                w.Write(Encoding.Unicode.GetBytes(Description));
                w.Write(0);
            }
        }
    }
}
