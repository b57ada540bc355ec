using System.Drawing;
using GsEditor;
using NUnit.Framework;

namespace Editor.Tests
{
    public class PreviewTests
    {
        [Test]
        public void PreviewFormIsNotTopLevelAndDrawsItsBorderInsideTheBounds()
        {
            using (FormWithPreview form = new FormWithPreview())
            using (Bitmap bitmap = new Bitmap(40, 30))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Assert.That(form.TopLevel, Is.False);
                graphics.Clear(Color.White);
                // The border is drawn inside the rectangle. For x 5 and width 20, the last pixel
                // is 5 + 20 - 1 = 24, and likewise y runs 5..14. Pixel 25,15 stays white, and so
                // does the unfilled interior.
                form.DrawPreview(new Rectangle(5, 5, 20, 10), graphics);
                int darkGray = Color.DarkGray.ToArgb();
                Assert.That(bitmap.GetPixel(5, 5).ToArgb(), Is.EqualTo(darkGray));
                Assert.That(bitmap.GetPixel(24, 14).ToArgb(), Is.EqualTo(darkGray));
                Assert.That(bitmap.GetPixel(25, 15).ToArgb(), Is.EqualTo(Color.White.ToArgb()));
                Assert.That(bitmap.GetPixel(10, 10).ToArgb(), Is.EqualTo(Color.White.ToArgb()));
            }
        }
    }
}
