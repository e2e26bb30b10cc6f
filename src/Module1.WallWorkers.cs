// Worker threads of the wall irradiance computation.
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

internal unsafe partial class Module1
{
    internal delegate uint WallWorker(void* lpParam);

    /// <summary>Frees every thread handle of the list and its storage, zeroes the pointers.</summary>
    internal static void ReleaseHandleList(MultiThreading.HandleList* self)
    {
        int first = *(int*)self;
        if (first != 0) {
            for (int slot = first; slot != *(int*)((nint)self + 4); slot += 4) {
                GCHandle.FromIntPtr((IntPtr)(long)*(uint*)slot).Free();
            }
            delete((void*)first);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    /// <summary>
    /// Splits the zenith steps 0..360 among one thread a processor, each running worker on its band
    /// (record: first step 0, last step 4, direction 8, light map 16, LockedValue accumulator 20, and the
    /// normal zenith 24 when given; the worker deletes it), waits for all and returns the sum.
    /// </summary>
    internal static double RunWallWorkers(TLightMap2* lightMap, WallWorker worker, double direction, double* normalZenith)
    {
        LockedValue* accumulator = (LockedValue*)@new(16u);
        InitLockedValue(accumulator, 0d);
        int count = Math.Max(1, Math.Min(361, Environment.ProcessorCount));
        MultiThreading.HandleList* handles = (MultiThreading.HandleList*)@new(16u);
        int storage = (int)@new((uint)(count * 4));
        *(int*)handles = storage;
        *(int*)((nint)handles + 4) = storage + count * 4;
        *(int*)((nint)handles + 8) = storage + count * 4;
        Exception failure = null;
        for (int i = 0; i < count; i++) {
            void* lpParam = @new(normalZenith != null ? 32u : 24u);
            *(int*)lpParam = 361 * i / count;
            *(int*)((nint)lpParam + 4) = 361 * (i + 1) / count - 1;
            *(double*)((nint)lpParam + 8) = direction;
            *(int*)((nint)lpParam + 16) = (int)lightMap;
            *(int*)((nint)lpParam + 20) = (int)accumulator;
            if (normalZenith != null) {
                *(double*)((nint)lpParam + 24) = *normalZenith;
            }
            IntPtr param = (IntPtr)lpParam;
            Thread thread = new Thread(() => {
                try {
                    worker((void*)param);
                } catch (Exception ex) {
                    failure = ex;
                }
            });
            *(uint*)(storage + i * 4) = (uint)(long)GCHandle.ToIntPtr(GCHandle.Alloc(thread));
            thread.Start();
        }
        for (int slot = storage; slot != *(int*)((nint)handles + 4); slot += 4) {
            ((Thread)GCHandle.FromIntPtr((IntPtr)(long)*(uint*)slot).Target).Join();
        }
        double result = GetValue(accumulator);
        DestroyLockedValue(accumulator);
        delete(accumulator);
        DestroyHandleList(handles, 1u);
        if (failure != null) {
            ExceptionDispatchInfo.Capture(failure).Throw();
        }
        return result;
    }

    /// <summary>
    /// Irradiance of a plane whose normal points to azimuth direction and zenith (radians, at 24),
    /// over the record's zenith steps with the WIM steps and weights: the azimuth band where the
    /// cosine of incidence is not negative, sampled about every 0.25 deg, mean times band width.
    /// </summary>
    internal static uint WallArbitrary_Async(void* lpParam)
    {
        LockedValue* accumulator = (LockedValue*)*(int*)((nint)lpParam + 20);
        TLightMap2* lightMap = (TLightMap2*)*(int*)((nint)lpParam + 16);
        double direction = *(double*)((nint)lpParam + 8);
        double normalZenith = *(double*)((nint)lpParam + 24);
        double sinNormal = Math.Sin(normalZenith);
        double cosNormal = Math.Cos(normalZenith);
        int lastStep = *(int*)((nint)lpParam + 4);
        double sum = 0d;
        for (int step = *(int*)lpParam; step <= lastStep; step++) {
            double zenith = step / 360d * HalfPi;
            double sinZenith = Math.Sin(zenith);
            double horizontalPart = sinNormal * sinZenith;
            double verticalPart = cosNormal * Math.Cos(zenith);
            double halfBand;
            if (horizontalPart > 0d) {
                halfBand = Math.Acos(Math.Max(-1d, Math.Min(1d, -verticalPart / horizontalPart)));
            } else {
                halfBand = verticalPart >= 0d ? Math.PI : 0d;
            }
            int samples = (int)Math.Round(halfBand / (HalfPi / 360d));
            if (samples == 0) {
                continue;
            }
            // a whole circle is sampled 0..360 deg as the denominator does
            double center = halfBand < Math.PI ? direction : Math.PI;
            double rowSum = 0d;
            for (int offset = -samples; offset <= samples; offset++) {
                double azimuth = offset * (halfBand / samples) + center;
                normalizeRadianAngle(&azimuth);
                double incidence = horizontalPart * Math.Cos(direction - azimuth) + verticalPart;
                if (incidence > 0d) {
                    rowSum = InterpolateLightMap(lightMap, zenith * RadiansToDegrees, azimuth * RadiansToDegrees) * incidence + rowSum;
                }
            }
            sum = rowSum * sinZenith * (2d * halfBand / (2 * samples + 1)) + sum;
        }
        LockValue(accumulator);
        double updated = sum * (HalfPi / 361d) + GetValue(accumulator);
        AssignValue(accumulator, &updated);
        UnlockValue(accumulator);
        delete(lpParam);
        return 0u;
    }

    /// <summary>Irradiance of the vertical wall whose normal points to azimuthDeg.</summary>
    internal static double VerticalWallIrradiance(TLightMap2* lightMap, double azimuthDeg)
    {
        double direction = azimuthDeg / RadiansToDegrees;
        normalizeRadianAngle(&direction);
        return RunWallWorkers(lightMap, WIM_GetIllumination_Async, direction, null);
    }

    /// <summary>Irradiance of the horizontal plane (the WIM denominator).</summary>
    internal static double HorizontalIrradiance(TLightMap2* lightMap)
    {
        return RunWallWorkers(lightMap, WIM_GetIlluminationDenominator_Async, 0d, null);
    }

    /// <summary>Irradiance of the plane whose normal points to azimuthDeg and zenithDeg.</summary>
    internal static double PlaneIrradiance(TLightMap2* lightMap, double azimuthDeg, double zenithDeg)
    {
        double direction = azimuthDeg / RadiansToDegrees;
        normalizeRadianAngle(&direction);
        double zenith = zenithDeg / RadiansToDegrees;
        return RunWallWorkers(lightMap, WallArbitrary_Async, direction, &zenith);
    }
}
