/*
 * Holds a bool value through the Property base and keeps its default validator unchanged.
 */
namespace BriveNex
{
    public class BoolType : Property<bool>
    {
    }
}
