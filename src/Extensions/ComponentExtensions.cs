/*
 * Writes a case's components as the text of an enum named e, in Visual Basic syntax when isVb is
 * true and C# otherwise, with a comment header, one member per component and a closing line, each
 * block followed by a blank line. Members are numbered by list position, so the enum values follow
 * the caller's order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Titan.Dal.Models;

namespace Titan.Domain.Extensions
{
    public static class ComponentExtensions
    {
        public static string GetUserConstants(this IEnumerable<datComponent> components, bool isVb)
        {
            var sb = new StringBuilder();
            var dup = new HashSet<string>();
            var source = components.ToList();

            sb.AppendLine(isVb ? "'Event User Constants" : "// Event User Constants");
            sb.AppendLine(isVb ? "Public Enum e" : "public enum e {");
            sb.AppendLine();

            for (var i = 0; i < source.Count; i++)
            {
                var component = source.ElementAt(i);
                // Only the letters and digits of the Tag are kept, so "PMP-01/A" becomes "PMP01A",
                // and a Tag made only of symbols gives an empty name.
                var sResult = new string(component.Tag.Where(char.IsLetterOrDigit).ToArray());
                // A written name seen before gets its index appended, so "PMP-01" repeated (or
                // "PMP01") at index 5 is written as "PMP015".
                if (dup.Contains(sResult))
                {
                    sResult = string.Format("{0}{1}", sResult, i);
                }
                else
                {
                    dup.Add(sResult);
                }

                sb.AppendFormat(isVb ? "{0} = {1}" : "{0} = {1},", sResult, i);
                sb.AppendLine();
            }

            sb.AppendLine(isVb ? "End Enum" : "}");
            sb.AppendLine();

            return sb.ToString();
        }
    }
}
