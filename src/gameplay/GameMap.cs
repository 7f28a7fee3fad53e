/*
 * Defines constant lowest and highest cell indices for the map's horizontal and vertical axes.
 */
namespace com.ixvoto.gameplay
{
    public static class GameMap
    {
        public const int MinHorizontalCell = 0;
        public const int MaxHorizontalCell = 25;
        public const int MinVerticalCell = 0;
        public const int MaxVerticalCell = 18;
    }
}
