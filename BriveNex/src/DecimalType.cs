/*
 * Holds a decimal through the Property base and keeps its default validator unchanged.
 */
namespace BriveNex
{
    public class DecimalType : Property<decimal>
    {
    }
}
