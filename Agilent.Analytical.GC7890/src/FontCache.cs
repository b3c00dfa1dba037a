using System.Collections.Generic;
using System.Drawing;

namespace Agilent.Analytical.GC7890
{
    /// <summary>
    /// Represents a cache of Font objects.
    /// </summary>
    public static class FontCache
    {
        /// <summary>
        /// Converts a length in pixels to a length in points.
        /// </summary>
        /// <param name="pixels">The length in pixels to be converted.</param>
        /// <returns>The equivalent length in points.</returns>
        public static float PixelsToPoints(float pixels)
        {
            // This assumes 96 pixels per inch against 72 points per inch, a ratio of 0.75, so 16
            // px becomes 12 pt.
            return 0.75f * pixels;
        }

        /// <summary>
        /// Gets a font suitable for drawing onto a Graphics derived object at a specific point size, with a specific
        /// style.  The new font will have the same typeface as the original.  If you specify a value for
        /// <paramref name="pointSize"/> that is less than or equal to zero (the default), then the point size of the
        /// original font is applied.  This method returns a cached
        /// font if possible, otherwise a new font is created. Do not attempt to dispose of the font returned from this
        /// method.
        /// </summary>
        /// <param name="baseFont">Original font upon which to base the new font.</param>
        /// <param name="style">Form of the new font.</param>
        /// <param name="pointSize">Point size of the new font, or in the case that a non-positive value that is passed
        /// in, the original's point size is applied.</param>
        /// <returns>A new font or a cached font which matches the parameters.</returns>
        /// <see cref="GetFont(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFont(string,float,FontStyle)"/>
        /// <see cref="GetFontX(Font,FontStyle,float)"/>
        /// <see cref="GetFontX(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFontX(string,float,FontStyle)"/>
        public static Font GetFont(Font baseFont, FontStyle style, float pointSize = 0)
        {
            // A size of zero or below means "keep the base font's size", read in points so it
            // lines up with the cache's point sizes.
            if (pointSize <= 0) pointSize = baseFont.SizeInPoints;
            // GetName(0) gives the family name in the neutral language, which is the same key
            // SearchCache compares against.
            string familyName = baseFont.FontFamily.GetName(0);
            return SearchCache(familyName, style, pointSize);
        }

        /// <summary>
        /// Gets a font suitable for drawing onto a Graphics derived object at a specific pixel size, with a specific
        /// style.  The new font will have the same typeface as the original.  If you specify a value for
        /// <paramref name="pixelSize"/> that is less than or equal to zero (the default), then the size of the
        /// original font is applied.  This method returns a
        /// cached font if possible, otherwise a new font is created. Do not attempt to dispose of the font returned from
        /// this method.
        /// </summary>
        /// <param name="baseFont">Original font upon which to base the new font.</param>
        /// <param name="style">Form of the new font.</param>
        /// <param name="pixelSize">Pixel size of the new font.</param>
        /// <returns>A new or cached font which matches the parameters.</returns>
        /// <see cref="GetFont(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFont(string,float,FontStyle)"/>
        /// <see cref="GetFont(Font,FontStyle,float)"/>
        /// <see cref="GetFontX(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFontX(string,float,FontStyle)"/>
        public static Font GetFontX(Font baseFont, FontStyle style, float pixelSize = 0)
        {
            string familyName = baseFont.FontFamily.GetName(0);
            // A non-positive pixel size falls back to the base font's point size, with no
            // conversion. A positive size is converted, so 20 px becomes 15 pt.
            return SearchCache(familyName, style, pixelSize <= 0 ? baseFont.SizeInPoints : PixelsToPoints(pixelSize));
        }

        /// <summary>
        /// Gets a font suitable for drawing onto a Graphics derived object at a specific point size, with a specific
        /// style, from a font family.  This method returns a cached font if possible, otherwise a new
        /// font is created. Do not attempt to dispose of the font returned from this method.
        /// </summary>
        /// <param name="family">Font family.</param>
        /// <param name="pointSize">Point size of the new font.</param>
        /// <param name="style">Style of the new font.</param>
        /// <returns>A new or cached font which matches the parameters.</returns>
        /// <see cref="GetFont(Font,FontStyle,float)"/>
        /// <see cref="GetFont(string,float,FontStyle)"/>
        /// <see cref="GetFontX(Font,FontStyle,float)"/>
        /// <see cref="GetFontX(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFontX(string,float,FontStyle)"/>
        public static Font GetFont(FontFamily family, float pointSize, FontStyle style = FontStyle.Regular)
        {
            return SearchCache(family.GetName(0), style, pointSize);
        }

        /// <summary>
        /// Gets a font suitable for drawing onto a Graphics derived object at a specific pixel size, with a specific
        /// style, from a font family. This method returns a cached font if possible, otherwise a new
        /// font is created. Do not attempt to dispose of the font returned from this method.
        /// </summary>
        /// <param name="family">Font family.</param>
        /// <param name="pixelSize">Pixel size of the new font.</param>
        /// <param name="style">Style of the new font.</param>
        /// <returns>A new or cached font.</returns>
        /// <see cref="GetFont(Font,FontStyle,float)"/>
        /// <see cref="GetFont(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFont(string,float,FontStyle)"/>
        /// <see cref="GetFontX(Font,FontStyle,float)"/>
        /// <see cref="GetFontX(string,float,FontStyle)"/>
        public static Font GetFontX(FontFamily family, float pixelSize, FontStyle style = FontStyle.Regular)
        {
            // Unlike the Font-based overloads, a non-positive size is not replaced here. It is
            // converted and used as given.
            return SearchCache(family.GetName(0), style, PixelsToPoints(pixelSize));
        }

        /// <summary>
        /// Gets a font suitable for drawing onto a Graphics derived object at a specific point size, with a specific
        /// style, from a typeface name.  This method returns a cached font if possible, otherwise a new
        /// font is created. Do not attempt to dispose of the font returned from this method.
        /// </summary>
        /// <param name="familyName">Name of the font family.</param>
        /// <param name="pointSize">Point size of the new font.</param>
        /// <param name="style">Style of the new font.</param>
        /// <returns>A new or cached font which matches the parameters.</returns>
        /// <see cref="GetFont(Font,FontStyle,float)"/>
        /// <see cref="GetFont(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFontX(Font,FontStyle,float)"/>
        /// <see cref="GetFontX(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFontX(string,float,FontStyle)"/>
        public static Font GetFont(string familyName, float pointSize, FontStyle style = FontStyle.Regular)
        {
            return SearchCache(familyName, style, pointSize);
        }

        /// <summary>
        /// Gets a font suitable for drawing onto a Graphics derived object at a specific pixel size, with a specific
        /// style, from a typeface name.  This method returns a cached font if possible, otherwise a
        /// new font is created. Do not attempt to dispose of the font returned from this method.
        /// </summary>
        /// <param name="familyName">Name of the font family.</param>
        /// <param name="pixelSize">Pixel size of the new font.</param>
        /// <param name="style">Style of the new font.</param>
        /// <returns>A new or cached font which matches the parameters.</returns>
        /// <see cref="GetFont(Font,FontStyle,float)"/>
        /// <see cref="GetFont(FontFamily,float,FontStyle)"/>
        /// <see cref="GetFont(string,float,FontStyle)"/>
        /// <see cref="GetFontX(Font,FontStyle,float)"/>
        /// <see cref="GetFontX(FontFamily,float,FontStyle)"/>
        public static Font GetFontX(string familyName, float pixelSize, FontStyle style = FontStyle.Regular)
        {
            // There is no fallback for a non-positive size here either. For example, 0 px becomes
            // 0 pt and is passed to the Font constructor.
            return SearchCache(familyName, style, PixelsToPoints(pixelSize));
        }

        /// <summary>
        /// Lookup is a linear scan, and each match needs the same style, a point size approximately
        /// equal to the request, and the same family name or requested name. A miss creates a font and appends it, so
        /// the cache only grows until ClearCache.
        /// </summary>
        internal static Font SearchCache(string familyName, FontStyle style, float pointSize)
        {
            // check if this font size and style have already been created
            foreach (Font f in FontCache.Cache)
            {
                // Sizes are compared approximately because converted sizes such as 0.75 × pixels
                // can differ slightly from the value stored in the Font. An exact comparison would
                // miss those fonts and add duplicates.
                if (f.Style == style &&
                    Utility.ApproximatelyEqual(f.SizeInPoints, pointSize) &&
                    (f.FontFamily.GetName(0) == familyName || f.OriginalFontName == familyName))
                    return f;
            }

            // not in cache, create the new one
            Font newFont = new Font(familyName, pointSize, style, GraphicsUnit.Point);
            // The cache owns every font it hands out. Callers share these instances and must not
            // dispose them.
            FontCache.Cache.Add(newFont);  // and keep track of it
            return newFont;
        }

        /// <summary>
        /// Every cached font is disposed, so any font obtained earlier from this cache and still
        /// held by a caller becomes unusable. Later requests create fresh fonts.
        /// </summary>
        public static void ClearCache()
        {
            foreach (Font font in Cache)
            {
                font.Dispose();
            }
            // The list is emptied after disposal so that disposed fonts are never returned by
            // SearchCache.
            Cache.Clear();
        }

        private static readonly List<Font> Cache = new List<Font>();
    }
}
