/*
 * Renders a case's tanks as an enum named t in Visual Basic or C#, depending on isVb: a header
 * comment, an opening line and a blank line, one member per tank, then a closing line and a blank
 * line. A member's name is TankName reduced to its letters and digits, so "Tank #1" gives "Tank1",
 * and its value is the tank's index.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Titan.Dal.Models;

namespace Titan.Domain.Extensions
{
    public static class TankExtensions
    {
         public static string GetUserConstants(this IEnumerable<datTank> tanks, bool isVb)
         {
             var sb = new StringBuilder();
             var dup = new HashSet<string>();
             // The input is turned into a list once, so Count and indexing both run over the same
             // fixed sequence.
             var source = tanks.ToList();

             sb.AppendLine(isVb ? "'Tank User Constants" : "// Tank User Constants");
             sb.AppendLine(isVb ? "Public Enum t" : "public enum t {");
             sb.AppendLine();

             for (var i = 0; i < source.Count; i++)
             {
                 var tank = source.ElementAt(i);
                 var sResult = new string(tank.TankName.Where(char.IsLetterOrDigit).ToArray());
                 // Repeats are matched on the written name, and a repeat gets its index appended,
                 // e.g. "T12".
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
