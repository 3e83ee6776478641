/*
 * Defines enums for three orientation kinds and two rotation directions.
 */
namespace HTTPAReader
{
    public enum Orientation
    {
        Circle,
        Arc,
        Rotate
    }
    public enum Direction
    {
        Clockwise,
        AntiClockwise
    }
}
