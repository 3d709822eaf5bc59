/*
 * Computes where content of one size should sit inside a target area, all in floats. GetScaledSize
 * scales uniformly so the content either fits inside or covers the target. GetAlignedRectangle
 * places a rectangle by a ContentAlignment. GetScaledRectangle chains the two: it scales first,
 * then aligns.
 */
using System;
using System.Drawing;

namespace TALTARIA.Print
{
    static class ScaleHelper
    {
        public static SizeF GetScaledSize(SizeF currentSize, SizeF targetSize, bool crop)
        {
            // For example, current 200x100 and target 100x100 give ratios 0.5 and 1. Crop uses 1
            // and returns 200x100, overflowing the width, while fit uses 0.5 and returns 100x50. A
            // zero current width or height divides to infinity or NaN rather than throwing.
            float widthRatio = targetSize.Width / currentSize.Width;
            float heightRatio = targetSize.Height / currentSize.Height;

            //If crop is true, use the larger ratio; if false (meaning image must fit) use the smaller factor
            float ratio = crop ? Math.Max(widthRatio, heightRatio) : Math.Min(widthRatio, heightRatio);

            //Return new size
            return new SizeF(currentSize.Width * ratio, currentSize.Height * ratio);
        }

        public static RectangleF GetAlignedRectangle(RectangleF currentRect, RectangleF targetRect, ContentAlignment alignment)
        {
            //default to top/left
            RectangleF resultRect = new RectangleF(targetRect.Location, currentRect.Size);

            // X and Y in the cases are offsets worked out from the sizes alone, measured from 0
            // rather than added to targetRect's location. TopLeft and any value not listed keep
            // the target location. With a 100x100 target and a 200x100 rectangle, MiddleCenter
            // gives X = -50 and Y = 0, so a cropped image overhangs both sides equally.
            switch (alignment)
            {
                case ContentAlignment.TopCenter:
                    resultRect.X = (targetRect.Width - currentRect.Width) / 2;
                    break;

                case ContentAlignment.TopRight:
                    resultRect.X = targetRect.Width - currentRect.Width;
                    break;

                case ContentAlignment.MiddleLeft:
                    resultRect.Y = (targetRect.Height - currentRect.Height) / 2;
                    break;

                case ContentAlignment.MiddleCenter:
                    resultRect.Y = (targetRect.Height - currentRect.Height) / 2;
                    resultRect.X = (targetRect.Width - currentRect.Width) / 2;
                    break;

                case ContentAlignment.MiddleRight:
                    resultRect.Y = (targetRect.Height - currentRect.Height) / 2;
                    resultRect.X = targetRect.Width - currentRect.Width;
                    break;

                case ContentAlignment.BottomLeft:
                    resultRect.Y = targetRect.Height - currentRect.Height;
                    break;

                case ContentAlignment.BottomCenter:
                    resultRect.Y = targetRect.Height - currentRect.Height;
                    resultRect.X = (targetRect.Width - currentRect.Width) / 2;
                    break;

                case ContentAlignment.BottomRight:
                    resultRect.Y = targetRect.Height - currentRect.Height;
                    resultRect.X = targetRect.Width - currentRect.Width;
                    break;
            }
            return resultRect;
        }

        public static RectangleF GetScaledRectangle(RectangleF currentRect, RectangleF targetRect, bool crop, ContentAlignment alignment)
        {
            //Get the target size and emulate the upper left corner of 0,0 for alignment calculations
            SizeF newSize = GetScaledSize(currentRect.Size, targetRect.Size, crop);
            // Placed at the origin because only the scaled size matters to the alignment step.
            RectangleF tempRect = new RectangleF(new Point(0, 0), newSize);

            //Return a new rectangle that is the interpretation of that part in the scaled size
            return GetAlignedRectangle(tempRect, targetRect, alignment);
        }

    }
}
