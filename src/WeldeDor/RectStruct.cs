/*
 * Holds a rectangle as four integer edges, declared Left, Right, Top, Bottom.
 */
namespace WeldeDor
{
    internal struct RectStruct
    {
        public int Left;
        public int Right;
        public int Top;
        public int Bottom;
    }
}
