// Light maps, piecewise functions and thread handle lists.
using System;

internal unsafe partial class Module1
{
    internal static void alm(TLightMap2* self) => throw new NotImplementedException();
    internal static double bgk(TLightMap2* self, double zenith, double azimuth) => throw new NotImplementedException();
    internal static double bhf(SimpleFunction* self, double x) => throw new NotImplementedException();
}
