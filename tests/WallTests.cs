/*
 * Integrates irradiance over synthetic light maps on a 5-degree grid, checks the wall export of
 * Form1, and counts under LockedValue across threads. MakeMap fills the node columns through raw
 * offsets and SetLightMapSize, and each map is freed with DeleteLightMap.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

public unsafe class WallTests
{
    // Light map 360 x 90 deg, step 5, value f(azimuth, zenith) at every node.
    static TLightMap2* MakeMap(Func<double, double, double> f)
    {
        TLightMap2* map = (TLightMap2*)Module1.@new(64u);
        // Offset 48 holds the column vector, and SetLightMapSize sizes it and stores the column
        // and row counts at 40 and 44.
        Module1.InitColumnVector((std.ColumnVector*)((byte*)map + 48));
        Module1.SetLightMapSize(map, 360d, 90d, 5d, 5d);
        int columns = *(int*)((byte*)map + 40), rows = *(int*)((byte*)map + 44);
        // Both loops run to <= so the last node is included; column i is azimuth i*5 and row j
        // zenith j*5.
        for (int i = 0; i <= columns; i++)
        {
            // Each column entry is 16 bytes, and its first 4 hold the address of that column's
            // doubles.
            double* column = (double*)*(int*)(*(int*)((byte*)map + 48) + i * 16);
            for (int j = 0; j <= rows; j++) column[j] = f(i * 5d, j * 5d);
        }
        *(double*)((byte*)map + 32) = 2d;
        return map;
    }

    [Fact]
    public void UniformSkyWallsHorizontalAndPlane()
    {
        TLightMap2* map = MakeMap((a, z) => 1d);
        foreach (double azimuth in new[] { 10d, 190d, -80d, 100d })
            Assert.InRange(Module1.VerticalWallIrradiance(map, azimuth), Math.PI / 2 * 0.99, Math.PI / 2 * 1.01);
        double horizontal = Module1.HorizontalIrradiance(map);
        Assert.InRange(horizontal, Math.PI * 0.99, Math.PI * 1.01);
        // A plane with zenith 0 is horizontal, so its azimuth of 33 must not matter.
        Assert.Equal(horizontal, Module1.PlaneIrradiance(map, 33d, 0d), 9);
        Module1.DeleteLightMap(map, 1u);
    }

    [Fact]
    public void PlaneAtZenith90EqualsVerticalWall()
    {
        // Radiance rises toward azimuth 0 as the zenith grows, so a wall facing 20 sees more than
        // one facing 200.
        TLightMap2* map = MakeMap((a, z) => 1d + 0.5 * Math.Cos(a * Math.PI / 180d) * z / 90d);
        double vertical = Module1.VerticalWallIrradiance(map, 20d);
        Assert.True(Math.Abs(Module1.PlaneIrradiance(map, 20d, 90d) / vertical - 1d) < 1e-6);
        Assert.True(vertical > Module1.VerticalWallIrradiance(map, 200d));
        Module1.DeleteLightMap(map, 1u);
    }

    [Fact]
    public void AppendTwiceThenExport()
    {
        using (var form = new ValriRio.Form1())
        {
            TLightMap2* map = MakeMap((a, z) => 1d);
            form.AppendWallIrradiance(map, 0d, 90d);
            form.AppendWallIrradiance(map, 45d, 30d);
            string path = Path.GetTempFileName();
            form.WriteWallIrradiances(path);
            string[] lines = File.ReadAllLines(path);
            File.Delete(path);
            // One header line plus one line for each of the two appended walls.
            Assert.Equal(3, lines.Length);
            string[] first = lines[1].Split('\t');
            Assert.Equal(5, first.Length);
            // 0.5 is pi/2 over pi, the uniform-sky vertical and horizontal values.
            Assert.InRange(double.Parse(first[4], System.Globalization.CultureInfo.InvariantCulture), 0.49, 0.51);
            Module1.DeleteLightMap(map, 1u);
        }
    }

    [Fact]
    public void LockedValueUnderThreads()
    {
        LockedValue* value = (LockedValue*)Module1.@new(16u);
        Module1.InitLockedValue(value, 0d);
        var threads = new Thread[8];
        for (int t = 0; t < threads.Length; t++)
        {
            threads[t] = new Thread(() =>
            {
                for (int i = 0; i < 1000; i++)
                {
                    // The read, add and write happen under the lock, so 8 threads times 1000
                    // increments can lose no update and must reach 8000.
                    Module1.LockValue(value);
                    double next = Module1.GetValue(value) + 1d;
                    Module1.AssignValue(value, &next);
                    Module1.UnlockValue(value);
                }
            });
            threads[t].Start();
        }
        foreach (Thread thread in threads) thread.Join();
        Assert.Equal(8000d, Module1.GetValue(value));
        Module1.DestroyLockedValue(value);
        Module1.delete(value);
    }
}
