/*
 * Holds a Guid and returns a new GuidValidator as its default validator.
 */
using System;

namespace BriveNex
{
    public class GuidType : Property<System.Guid>
    {
        public override IDataValidator GetDefaultValidator()
        {
            return new GuidValidator();
        }
    }
}
