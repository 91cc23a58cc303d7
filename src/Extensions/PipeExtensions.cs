/*
 * Produces the declaration of an enum named p for a case's pipes, as Visual Basic or C# text
 * chosen by isVb. Each pipe becomes one member whose name is Pipename with everything but letters
 * and digits dropped and whose value is its position in the list, between a comment header and a
 * closing line.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Titan.Dal.Models;

namespace Titan.Domain.Extensions
{
    public static class PipeExtensions
    {
        public static string GetUserConstants(this IEnumerable<datPipe> pipes, bool isVb)
        {
            var sb = new StringBuilder();
            var dup = new HashSet<string>();
            var source = pipes.ToList();

            sb.AppendLine(isVb ? "'Pipe User Constants" : "// Pipe User Constants");
            sb.AppendLine(isVb ? "Public Enum p" : "public enum p {");
            sb.AppendLine();

            for (var i = 0; i < source.Count; i++)
            {
                var pipe = source.ElementAt(i);
                var sResult = new string(pipe.Pipename.Where(char.IsLetterOrDigit).ToArray());
                // The repeat check uses the written name, so a second "P-1" (or a "P1") at index 3
                // is written as "P13".
                if (dup.Contains(sResult))
                {
                    sResult = string.Format("{0}{1}", sResult, i);
                }
                else
                {
                    dup.Add(sResult);
                }

                // In C# each member line, the last one included, ends with a comma, which the
                // language allows.
                sb.AppendFormat(isVb ? "{0} = {1}" : "{0} = {1},", sResult, i);
                sb.AppendLine();
            }

            sb.AppendLine(isVb ? "End Enum" : "}");
            sb.AppendLine();

            return sb.ToString();
        }
    }
}
