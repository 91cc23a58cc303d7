/*
 * Returns the items of one kind from a case, chosen by the type argument: the matching collection
 * is filtered to items whose CaseNumber equals the case's own and is sorted by their ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Titan.Dal.Models;

namespace Titan.Domain.Factories
{
    public class CaseItemsFactory
    {
        public IEnumerable<T> GetItems<T>(Type type, datCase data)
        {
            if (type == typeof(datUnit))
            {
                // The as cast gives null when T differs from the chosen type, e.g.
                // GetItems<datTank>(typeof(datUnit), ...), and a type not listed here also returns
                // null.
                return data.datUnits.Where(item => item.CaseNumber == data.CaseNumber).OrderBy(item => item.UnitID) as IEnumerable<T>;
            }

            if (type == typeof(datTank))
            {
                return data.datTanks.Where(item => item.CaseNumber == data.CaseNumber).OrderBy(item => item.TankID) as IEnumerable<T>;
            }

            if (type == typeof(datPipe))
            {
                return data.datPipes.Where(item => item.CaseNumber == data.CaseNumber).OrderBy(item => item.PipeID) as IEnumerable<T>;
            }

            if (type == typeof(datComponent))
            {
                return data.datComponents.Where(item => item.CaseNumber == data.CaseNumber).OrderBy(item => item.ComponentID) as IEnumerable<T>;
            }

            return null;
        }
    }
}
