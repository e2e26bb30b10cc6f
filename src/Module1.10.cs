// Worker threads of the wall irradiance computation.
using System;

internal unsafe partial class Module1
{
    internal static void aza(MultiThreading.HandleList* self) => throw new NotImplementedException();
}
