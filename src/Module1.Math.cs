using System;

internal unsafe partial class Module1
{
    /// Limit value to the range [minValue, maxValue].
    internal static unsafe double clamp(double* value, double* minValue, double* maxValue)
    {
        if (*value >= *maxValue)
        {
            return *maxValue;
        }
        if (*value <= *minValue)
        {
            return *minValue;
        }
        return *value;
    }

    /// Round value to the given number of significant digits.
    internal static unsafe double round2(double* value, int digits)
    {
        if (*value == 0d)
        {
            return 0d;
        }
        return round(value, digits - (int)Math.Floor(Math.Log10(Math.Abs(*value))) - 1);
    }

    /// Round value to the given number of decimals, halves upward as round(double*) does.
    internal static unsafe double round(double* value, int digits)
    {
        double factor = Math.Pow(10d, digits);
        double scaled = *value * factor;
        return round(&scaled) / factor;
    }

    /// Return the sign of x.
    internal static double sign(double x)
    {
        if (x > 0f)
            return 1f;

        if (x < 0f)
            return -1f;

        return 0f;
    }

    /// Check if two double values are really close for a specified number of digits.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool doubleEquals(double* Val1, double* Val2, int decimals)
    {
        int c;
        if (Math.Abs(round(Val1, decimals) - round(Val2, decimals)) < Math.Pow(10d, -decimals) * 0.5)
        {
            c = 1;
        }
        else
        {
            c = 0;
        }
        return c != 0;
    }

    /// Compare two strings S1 and S2.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool stringEquals(std.NarrowString* S1, std.NarrowString* S2)
    {
        return CompareStrings(S1, S2) == 0;
    }

    /// Check whether Reference equals any of the given strings.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool stringEqualsAtLeastOne(std.NarrowString* Reference, std.NarrowString* S1, std.NarrowString* S2)
    {
        if (CompareStrings(Reference, S1) == 0)
        {
            return true;
        }
        return CompareStrings(Reference, S2) == 0;
    }

    /// Check whether Reference equals any of the given strings.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool stringEqualsAtLeastOne(std.NarrowString* Reference, std.NarrowString* S1, std.NarrowString* S2, std.NarrowString* S3)
    {
        if (CompareStrings(Reference, S1) == 0)
        {
            return true;
        }
        if (CompareStrings(Reference, S2) == 0)
        {
            return true;
        }
        return CompareStrings(Reference, S3) == 0;
    }

    /// Check whether Reference equals any of the given strings.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool stringEqualsAtLeastOne(std.NarrowString* Reference, std.NarrowString* S1, std.NarrowString* S2, std.NarrowString* S3, std.NarrowString* S4)
    {
        if (CompareStrings(Reference, S1) == 0)
        {
            return true;
        }
        if (CompareStrings(Reference, S2) == 0)
        {
            return true;
        }
        if (CompareStrings(Reference, S3) == 0)
        {
            return true;
        }
        return CompareStrings(Reference, S4) == 0;
    }

    /// Check whether Reference equals any of the given strings.
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool stringEqualsAtLeastOne(std.NarrowString* Reference, std.NarrowString* S1, std.NarrowString* S2, std.NarrowString* S3, std.NarrowString* S4, std.NarrowString* S5)
    {
        if (CompareStrings(Reference, S1) == 0)
        {
            return true;
        }
        if (CompareStrings(Reference, S2) == 0)
        {
            return true;
        }
        if (CompareStrings(Reference, S3) == 0)
        {
            return true;
        }
        if (CompareStrings(Reference, S4) == 0)
        {
            return true;
        }
        return CompareStrings(Reference, S5) == 0;
    }
}
