/*
 * Holds a string through the Property base and returns a new StringValidator whenever its default
 * validator is requested.
 */
namespace BriveNex
{
    /// <summary>
    /// Property of string type
    /// </summary>
    public class StringType : Property<string>
    {
        /// <summary>
        /// Get default validator 
        /// </summary>
        /// <returns></returns>
        public override IDataValidator GetDefaultValidator()
        {
            return new StringValidator();
        }

    }
}
