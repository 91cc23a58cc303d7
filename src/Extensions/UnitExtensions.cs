/*
 * Writes a case's units as one enum named u, in Visual Basic when isVb is true and in C#
 * otherwise: a comment header, the opening line and a blank line, then one member per unit, then
 * the closing line and a blank line. Each member name is the UnitName with every character that is
 * not a letter or digit removed, and its value is the unit's list index.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Titan.Dal.Models;

namespace Titan.Domain.Extensions
{
     public static class UnitExtensions
     {
         public static string GetUserConstants(this IEnumerable<datUnit> units, bool isVb)
         {
             var sb = new StringBuilder();
             var dup = new HashSet<string>();
             var source = units.ToList();

             sb.AppendLine(isVb ? "'Unit User Constants" : "// Unit User Constants");
             sb.AppendLine(isVb ? "Public Enum u" : "public enum u {");
             sb.AppendLine();

             for (var i = 0; i < source.Count; i++)
             {
                 var unit = source.ElementAt(i);
                 var sResult = new string(unit.UnitName.Where(char.IsLetterOrDigit).ToArray());
                 // A repeated written name gets its index appended, so a repeat at index 2 becomes
                 // "Unit12".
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
