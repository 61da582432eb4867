using System.Drawing;
using System.Drawing.Imaging;

namespace Seltania
{
  static class ImageExtensions
  {
    /// <summary>
    /// Returns a new gray copy of the image, of the same size; the source is left untouched.
    /// </summary>
    public static Image ToGrayScale(this Image source)
    {
      Bitmap gray = new Bitmap(source.Width, source.Height);
      ColorMatrix matrix = new ColorMatrix(new float[][]
      {
        new float[] { 0.3f, 0.3f, 0.3f, 0, 0 },
        new float[] { 0.59f, 0.59f, 0.59f, 0, 0 },
        new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
        new float[] { 0, 0, 0, 1, 0 },
        new float[] { 0, 0, 0, 0, 1 }
      });
      using (ImageAttributes attributes = new ImageAttributes())
      using (Graphics g = Graphics.FromImage(gray))
      {
        attributes.SetColorMatrix(matrix);
        g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, attributes);
      }
      return gray;
    }
  }
}
