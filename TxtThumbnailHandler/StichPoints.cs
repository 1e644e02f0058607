/*
 * Turns parallel arrays of embroidery stitch data into a list of points and renders them as a line
 * drawing on a bitmap. Fill the arrays, call GenerateStichData, then GenerateAndDrawStitchPoints.
 * That call flips Y, computes a scale from the point extent, shifts and divides the points,
 * centres them on the bitmap and draws the connecting segments. All these steps share and rewrite
 * ListStichPoint and the scale and zerofy fields, so points change in place and a second pass
 * would transform them again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace TxtThumbnailHandler
{
    /// <summary>
    /// One stitch as copied from the parallel arrays; nPointType holds a PointTypes value as an
    /// int.
    /// </summary>
    public class StichPoint
    {
        public float x_point;
        public float y_point;
        public int nPointColorNumber;
        public int nPointType;
    }
    public class StichPoints
    {
        /// <summary>
        /// Parallel input arrays indexed together. x_points sets the count, so the other three must
        /// be at least as long.
        /// </summary>
        public float[] x_points;
        public float[] y_points;
        public int[] PointColorNumber;
        public int[] PointType;
        /// <summary>
        /// Optional per-colour Win32 COLORREF values indexed by a point's colour number. When null
        /// or empty, mColors is used instead.
        /// </summary>
        public int[] realColors;
        /// <summary>
        /// Numeric codes matched against nPointType. The explicit 9 makes NEEDLEUP 9 and each later
        /// member one more, so TRIM is 10.
        /// </summary>
        private enum PointTypes
        {
            NONE,
            NORMAL,
            COLORCHANGE,
            COLUMNSIDEA,
            COLUMNSIDEB,
            NEEDLEUP = 9,
            TRIM,
            ARCNORMAL,
            COLUMNARCSIDEA,
            COLUMNARCSIDEB,
            END,
            STONE,
            NEWCOLUMN,
            NEWARCCOLUMN,
            COLUMNPOINT,
            ALL,
            CONNECTOR,
            ARCFILLPOINT,
            ONECLICKCOLUMN,
            FILLPOINT,
            VOIDFILLPOINT,
            FIRSTVOIDFILLPOINT,
            NEWFILLPOINT,
            LOCKSTART,
            LOCKEND,
            FLOODFILL,
            OUTLINE,
            COLUMNOUTLINE,
            NORMALOUTLINE,
            CHAIN,
            ARCCHAIN,
            COLUMNCONTSIDE1,
            COLUMNCONTSIDE2,
            MAGICWAND,
            COLUMNCONTADVSIDE1,
            COLUMNCONTADVSIDE2
        };

        public List<StichPoint> ListStichPoint;
        public float paddingX;
        public float paddingY;
        /// <summary>
        /// Fallback palette used when realColors is empty, indexed by point colour number.
        /// </summary>
        public Color[] mColors = new Color[16];
        /// <summary>
        /// Divisor applied by ScalePoints; CalcScale sets it.
        /// </summary>
        public float scale = 1f;
        /// <summary>
        /// Offsets that move the minimum point to the origin; GetUpperLeftBound sets them.
        /// </summary>
        public int zerofyX = 0;
        public int zerofyY = 0;

        public StichPoints()
        {
            ListStichPoint = new List<StichPoint>();
            mColors[0] = Color.FromArgb(255, 0, 0);
            mColors[1] = Color.FromArgb(0, 255, 0);
            mColors[2] = Color.FromArgb(0, 0, 255);
            mColors[3] = Color.FromArgb(255, 255, 0);
            mColors[4] = Color.FromArgb(255, 0, 255);
            mColors[5] = Color.FromArgb(0, 255, 123);
            mColors[5] = Color.FromArgb(156, 255, 255);
            mColors[6] = Color.FromArgb(0, 255, 131);
            mColors[7] = Color.FromArgb(67, 65, 255);
            mColors[8] = Color.FromArgb(1, 33, 27);
            mColors[9] = Color.FromArgb(0, 66, 124);
            mColors[10] = Color.FromArgb(7, 19, 255);
            mColors[11] = Color.FromArgb(231, 75, 54);
            mColors[12] = Color.FromArgb(0, 56, 255);
            mColors[13] = Color.FromArgb(0, 255, 36);
            mColors[14] = Color.FromArgb(123, 255, 255);
            mColors[15] = Color.FromArgb(255, 255, 255);
        }

        /// <summary>
        /// Converts a COLORREF int, with red in the low byte, into a Color.
        /// </summary>
        public Color FromColorref(int colorref)
        {
            return ColorTranslator.FromWin32(colorref);
        }
        /// <summary>
        /// Rebuilds the list from scratch, so earlier transforms are discarded.
        /// </summary>
        public void GenerateStichData()
        {

            ListStichPoint.Clear();
            for (int i = 0; i < x_points.Count(); i++)
            {
                var stichPoint = new StichPoint
                {
                    x_point = x_points[i],
                    y_point = y_points[i],
                    nPointColorNumber = PointColorNumber[i],
                    nPointType = PointType[i]
                };
                ListStichPoint.Add(stichPoint);
            }
        }

        /// <summary>
        /// Negates every Y, so larger source Y values end up nearer the top of a bitmap whose Y
        /// grows downward.
        /// </summary>
        public void InvertYpoints()
        {
            for (int i = 0; i < ListStichPoint.Count; i++)
            {
                ListStichPoint[i].y_point *= -1;
            }
        }

        /// <summary>
        /// Sets the divisor so the larger extent fits the width. For example, an extent of 1000 by
        /// 600 with width 200 gives 1000/200 + 0.1 = 5.1, so 1000 maps to about 196. The added 0.1
        /// keeps a margin. A zero-size extent yields 0.1.
        /// </summary>
        public void CalcScale(float DrawAreaWidth)
        {
            if (ListStichPoint.Count == 0)
            {
                return;
            }
            var minp = GetMinPoint();
            var maxp = GetMaxPoint();
            var width = Math.Abs(maxp.X - minp.X);
            var height = Math.Abs(maxp.Y - minp.Y);
            scale = (Math.Max(width, height) / DrawAreaWidth) + 0.1f;
        }

        public void FilterPoints()
        {
            if (ListStichPoint.Count == 0)
            {
                return;
            }
            ListStichPoint.RemoveAll(e1 => e1.nPointType == (int)PointTypes.NEEDLEUP);
            ListStichPoint.RemoveAll(e1 => e1.nPointType == (int)PointTypes.COLORCHANGE);
            ListStichPoint.RemoveAll(e1 => e1.nPointType == (int)PointTypes.NORMAL);
        }


        /// <summary>
        /// Bounds are truncated toward zero to ints. An empty list gives (0,0).
        /// </summary>
        public Point GetMinPoint()
        {
            if (ListStichPoint.Count == 0)
            {
                return new Point();
            }
            return new Point((int)ListStichPoint.Select(e1 => e1.x_point).Min(), (int)ListStichPoint.Select(e1 => e1.y_point).Min());
        }
        public Point GetMaxPoint()
        {
            if (ListStichPoint.Count == 0)
            {
                return new Point();
            }
            return new Point((int)ListStichPoint.Select(e1 => e1.x_point).Max(), (int)ListStichPoint.Select(e1 => e1.y_point).Max());
        }

        /// <summary>
        /// Stores the negated minimum. For example, a minimum of (-40, 25) gives offsets 40 and
        /// -25, so the minimum moves to (0,0).
        /// </summary>
        public void GetUpperLeftBound()
        {
            if (ListStichPoint.Count == 0)
            {
                return;
            }
            Point minPoint = GetMinPoint();
            zerofyX = minPoint.X * -1;
            zerofyY = minPoint.Y * -1;
        }

        /// <summary>
        /// Each coordinate becomes (value + offset) / scale, which maps the points into roughly 0
        /// to DrawAreaWidth on both axes.
        /// </summary>
        public void ScalePoints()
        {
            if (ListStichPoint.Count == 0)
            {
                return;
            }
            GetUpperLeftBound();
            for (int i = 0; i < ListStichPoint.Count; i++)
            {
                ListStichPoint[i].x_point = (ListStichPoint[i].x_point + zerofyX) / scale;
                ListStichPoint[i].y_point = (ListStichPoint[i].y_point + zerofyY) / scale;
            }
        }

        // ReSharper disable once InconsistentNaming
        public void RecalcPointsByPadding(float DrawAreaWidth, float DrawAreaHeight)
        {
            if (ListStichPoint.Count == 0)
            {
                return;
            }
            // Recomputes the extent after scaling, so this must run after ScalePoints.
            var minx = (int)ListStichPoint.Select(e1 => e1.x_point).Min();
            var miny = (int)ListStichPoint.Select(e1 => e1.y_point).Min();
            var maxx = (int)ListStichPoint.Select(e1 => e1.x_point).Max();
            var maxy = (int)ListStichPoint.Select(e1 => e1.y_point).Max();
            var width = Math.Abs(maxx - minx);
            var height = Math.Abs(maxy - miny);
            // Half the spare room on each axis. For example, a 196-wide drawing in 200 gives 2,
            // which centres it. The shift is truncated to an int.
            var distX = (DrawAreaWidth - width) / 2;
            var distY = (DrawAreaHeight - height) / 2;
            for (int i = 0; i < ListStichPoint.Count; i++)
            {
                ListStichPoint[i].x_point += (int)distX;
                ListStichPoint[i].y_point += (int)distY;
            }
        }

        /// <summary>
        /// Clears the bitmap to white and draws a 2-pixel line from each point to the next,
        /// skipping segments that should not show.
        /// </summary>
        public void DrawStiches(ref Bitmap mBitmap)
        {
            var g = Graphics.FromImage(mBitmap);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillRectangle(Brushes.White, 0, 0, mBitmap.Width, mBitmap.Height);
            var colorUsed = 0;
            var p = new Pen(mColors[0]);
            p.Width += 1f;
            for (int i = 0; i < ListStichPoint.Count - 1; i++)
            {
                // Skips the segment whose second point is directly followed by a needle-up point.
                if (i < (ListStichPoint.Count - 2) && ListStichPoint[i].nPointType != (int)PointTypes.NEEDLEUP && ListStichPoint[i+1].nPointType != (int)PointTypes.NEEDLEUP && ListStichPoint[i+2].nPointType == (int)PointTypes.NEEDLEUP)
                {
                    continue;
                }
                // These checks together skip every segment where either end is a needle-up point.
                if (ListStichPoint[i].nPointType == (int)PointTypes.NEEDLEUP && ListStichPoint[i + 1].nPointType == (int)PointTypes.NEEDLEUP)
                {
                    continue;
                }
                if (ListStichPoint[i].nPointType != (int)PointTypes.NEEDLEUP && ListStichPoint[i + 1].nPointType == (int)PointTypes.NEEDLEUP)
                {
                    continue;
                }
                if (ListStichPoint[i].nPointType == (int)PointTypes.NEEDLEUP && ListStichPoint[i + 1].nPointType != (int)PointTypes.NEEDLEUP)
                {
                    continue;
                }
                // Segments touching a trim or colour-change point are not drawn.
                if (ListStichPoint[i].nPointType == (int)PointTypes.TRIM || ListStichPoint[i+1].nPointType == (int)PointTypes.TRIM)
                {
                    continue;
                }
                if (ListStichPoint[i].nPointType == (int)PointTypes.COLORCHANGE || ListStichPoint[i + 1].nPointType == (int)PointTypes.COLORCHANGE)
                {
                    continue;
                }
                // Coordinates are truncated to whole pixels.
                var p1 = new Point((int)ListStichPoint[i].x_point, (int)ListStichPoint[i].y_point);
                var p2 = new Point((int)ListStichPoint[i + 1].x_point, (int)ListStichPoint[i + 1].y_point);

                // The colour comes from the segment's first point. An out-of-range colour number
                // falls back to index 0 of whichever table is used.
                if (realColors != null && realColors.Length > 0)
                {
                    colorUsed = ListStichPoint[i].nPointColorNumber;
                    if (colorUsed >= realColors.Length || colorUsed < 0) colorUsed = 0;
                    p.Color = FromColorref(realColors[colorUsed]);
                }
                else
                {
                    colorUsed = ListStichPoint[i].nPointColorNumber;
                    if (colorUsed >= mColors.Length || colorUsed < 0) colorUsed = 0;
                    p.Color = mColors[colorUsed];
                }
                g.DrawLine(p, p1, p2);
            }

            // Draws a 90-pixel icon at (520,520) only when the current-user registry key cannot be
            // opened.
            try
            {
                var subKeypath = @"SOFTWARE\TalvoRa Software";
                var registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKeypath, false);
                if (registryKey == null)
                {
                    var ico = new Icon(dllresources.Threads, new Size(90, 90));
                    g.DrawIcon(ico, 520, 520);
                    ico.Dispose();
                }
                registryKey?.Dispose();
            }
            catch (Exception)
            {
                using (var font = new Font("Sylfaen", 15))
                {
                    g.DrawString("icon not found", font, Brushes.Red, 420, 520);
                }
            }
            p.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Does nothing for an empty list. Otherwise it runs the transforms in order, because each
        /// step depends on the coordinates left by the one before.
        /// </summary>
        public void GenerateAndDrawStitchPoints(ref Bitmap mBitmap)
        {
            if (ListStichPoint.Count == 0)
            {
                return;
            }
            InvertYpoints();
            CalcScale(mBitmap.Width);
            ScalePoints();
            RecalcPointsByPadding(mBitmap.Width, mBitmap.Height);
            DrawStiches(ref mBitmap);
        }
    }

}
