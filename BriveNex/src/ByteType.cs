/*
 * Holds a byte array through the Property base and adds no override of its own.
 */
namespace BriveNex
{
    public class ByteType : Property<byte[]>
    {
    }
}
