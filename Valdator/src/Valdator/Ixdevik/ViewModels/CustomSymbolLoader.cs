using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using log4net;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Makes a custom symbol from a picture file: the picture becomes the node's image and the node takes its
    /// proportions, the longer side at CustomNode.DefaultDimension. Files that cannot be read as a picture,
    /// are empty, or exceed CustomNode.MaxPixSize on a side give null.
    /// </summary>
    internal static class CustomSymbolLoader
    {
        private static readonly ILog s_log = LogManager.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType);

        public static async Task<CustomNode?> LoadCustomSymbolAsync(string path)
        {
            IMatrix? image;
            try
            {
                byte[] bytes = await File.ReadAllBytesAsync(path).ConfigureAwait(true);
                image = RasterImage.FromBytes(bytes);
            }
            catch (Exception ex)
            {
                s_log.Warn($"Symbool '{path}' kon niet als afbeelding gelezen worden: {ex.Message}");
                return null;
            }

            if (image is null)
            {
                return null;
            }

            int width = image.GetHeight();
            int height = image.GetWidth();
            if (width <= 0 || height <= 0 || width > CustomNode.MaxPixSize || height > CustomNode.MaxPixSize)
            {
                s_log.Warn($"Symbool '{path}' heeft een ongeldige grootte {width}x{height}.");
                return null;
            }

            var node = new CustomNode { Image = image };
            const float size = CustomNode.DefaultDimension;
            if (width > height)
            {
                node.Width = size;
                node.Height = size * height / width;
            }
            else
            {
                node.Height = size;
                node.Width = size * width / height;
            }

            return node;
        }
    }
}
