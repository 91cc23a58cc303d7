/*
 * Returns 1 when a value can be read as a decimal and 0 only for a string that Convert.ToDecimal
 * rejects.
 */
using System;

namespace Titan.Domain.Helpers
{
    public class ValidationUtility
    {
        public static int IncludesLetter(Object Value)
        {
            // Null and non-string values skip conversion and always count as 1.
            if (Value is string)
            {
                try
                {
                    Convert.ToDecimal(Value);
                    return 1;
                }
                catch (Exception)
                {
                    return 0;
                }


            }
            else
            {
                return 1;
            }
        }
    }
}
