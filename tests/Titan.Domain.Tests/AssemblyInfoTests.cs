/*
 * Checks the product attributes on the assembly that holds Case. Their values come from
 * AFRVersionInfo constants, so these expected strings have to change together with those
 * constants.
 */
using System.Reflection;
using Titan.Domain.Models;
using Xunit;

namespace Titan.Domain.Tests
{
    public class AssemblyInfoTests
    {
        [Fact]
        public void LibraryCarriesTheProductIdentity()
        {
            // Any type of that assembly would do here; Case only serves to reach it.
            var assembly = typeof(Case).Assembly;

            Assert.Equal("Northwind Systems, Inc.", assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.Equal("Northwind Fidelis Reliability", assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);
            Assert.Equal("Copyright © Northwind Systems, Inc. 2008-2016", assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);
            Assert.Equal("NorthwindSys is a registered trademark of Northwind Systems, Inc.", assembly.GetCustomAttribute<AssemblyTrademarkAttribute>().Trademark);
            Assert.Equal("36.0.0.1019", assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
        }
    }
}
