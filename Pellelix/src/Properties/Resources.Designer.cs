namespace Pellelix.Properties
{
    using System.Drawing;
    using System.IO;
    using System.Resources;

    /// <summary>The program's images from Resources.resx, where they are kept as PNG bytes.</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("Pellelix.Properties.Resources", typeof(Resources).Assembly));

        private static Bitmap Resim(string name) => new Bitmap(new MemoryStream((byte[])ResourceManager.GetObject(name)));

        internal static Bitmap PELLELIX_Kucuk___Red => Resim("PELLELIX_Kucuk___Red");

        internal static Bitmap PELLELIXIco => Resim("PELLELIXIco");
    }
}
