using System;

/// <summary>
/// Creates version strings for both public and internal use for the project
/// </summary>
class AFRVersionInfo
{
    #region Constants
    /// <summary>
    /// These product identity strings are constants, so assemblies that use them get the values at
    /// build time and must be rebuilt to pick up a change.
    /// </summary>
    public const string CompanyName = "Northwind Systems, Inc.";
    public const string LegalTrademark = "NorthwindSys is a registered trademark of Northwind Systems, Inc.";
    public const string LegalCopyright = "Copyright © Northwind Systems, Inc. 2008-2016";
    public const string ProductName = "Northwind Fidelis Reliability";

    public const string VisibleVersionName = "V10";

    // Years the company has worked on this product
    public const short CopyrightFrom = 2008;
    public const short CopyrightTo = 2016;

    // Convert the build into a standard .Net acceptable format
    public const string FileVersion = "36.0.0.1019";

    /// <summary>
    /// Matches the first field of FileVersion. LocalDBInstanceName below ends with the same number.
    /// </summary>
    public const string InternalMajorVersion = "36";
    public const string InternalMinorVersion = "0";
    // Representative of the Major version
    public const string LocalDBInstanceName = "AFRInstance36";
    #endregion
}
