/*
 * Collects a case's units, tanks, pipes and components through CaseItemsFactory and joins the enum
 * text that each group's GetUserConstants writes, in that order, passing isVb through to choose
 * Visual Basic or C#.
 */
using System.Linq;
using System.Text;
using Titan.Dal.Models;
using Titan.Domain.Factories;

namespace Titan.Domain.Extensions
{
    public static class CaseExtensions
    {
        public static string GetUserConstants(this datCase data, bool isVb)
        {
            var factory = new CaseItemsFactory();
            var units = factory.GetItems<datUnit>(typeof(datUnit), data);
            var tanks = factory.GetItems<datTank>(typeof(datTank), data);
            var pipes = factory.GetItems<datPipe>(typeof(datPipe), data);
            var components = factory.GetItems<datComponent>(typeof(datComponent), data);

            var sb = new StringBuilder();

            // A null or empty group is skipped, so no empty enum appears, and a case with no items
            // gives an empty string.
            if (units != null && units.Any())
            { sb.Append(units.GetUserConstants(isVb)); }

            if (tanks != null && tanks.Any())
            { sb.Append(tanks.GetUserConstants(isVb)); }

            if (pipes != null && pipes.Any())
            { sb.Append(pipes.GetUserConstants(isVb)); }

            if (components != null && components.Any())
            { sb.Append(components.GetUserConstants(isVb)); }

            return sb.ToString();
        }
    }
}
