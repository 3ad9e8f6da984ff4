/*
 * An attribute holding a height and a width, both set once through its constructor and read-only
 * afterwards.
 */
using System;

namespace Telbebex.CommonLibrary.Enums
{
    public class PageSize : Attribute
    {
        public PageSize(double height, double width)
        {
            Height = height;
            Width = width;
        }

        public double Height { get; private set; }

        public double Width { get; private set; }
    }
}
