// Light maps, piecewise functions and thread handle lists.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

internal unsafe partial class Module1
{
    /// Frees the columns of the light map (the record itself stays).
    internal static void DestroyLightMap(TLightMap2* self)
    {
        // The column vector starts at byte offset 48 of the record, the same place
        // InterpolateLightMap and CreateLightMap read and fill.
        DestroyNestedVector((std.ColumnVector*)((byte*)self + 48));
    }

    /// Value at zenith / azimuth (degrees): Hermite patch between the four surrounding grid
    /// points, azimuth taken modulo 360, both axes clamped at the edges.
    internal static double InterpolateLightMap(TLightMap2* self, double zenith, double azimuth)
    {
        // The ints at offsets 40 and 44 are the column and row counts of the grid.
        int columnCount = *(int*)((byte*)self + 40);
        int rowCount = *(int*)((byte*)self + 44);
        // A zero first int in the column vector means no columns were allocated, so the map yields
        // 0, as does an empty grid.
        if (*(int*)((byte*)self + 48) == 0 || columnCount < 1 || rowCount < 1)
        {
            return 0d;
        }
        // C# remainder keeps the sign of the dividend: -30 % 360 is -30, which the next step turns
        // into 330.
        azimuth %= 360d;
        if (azimuth < 0d)
        {
            azimuth += 360d;
        }
        // Positions are measured in grid steps. For example, azimuth 45 with a step of 10 gives
        // 4.5, so column 4 and u = 0.5.
        GridCell(azimuth / GetLightMapStepX(self), columnCount, out int column, out double u);
        GridCell(zenith / GetLightMapStepY(self), rowCount, out int row, out double v);
        // Reading column + 1 and row + 1 needs count + 1 nodes per axis, which CreateLightMap
        // provides with its inclusive loops.
        double* left = (double*)*(int*)ColumnVectorAt((std.ColumnVector*)((byte*)self + 48), (uint)column);
        double* right = (double*)*(int*)ColumnVectorAt((std.ColumnVector*)((byte*)self + 48), (uint)column + 1u);
        // The corners are taken around the cell: (column, row), (column + 1, row), (column + 1,
        // row + 1), (column, row + 1).
        double a = left[row], b = right[row], c = right[row + 1], d = left[row + 1];
        return HermitePatch(self, &a, &b, &c, &d, &u, &v);
    }

    /// Cell index (0..count-1) and fraction (0..1) of a position given in grid steps.
    static void GridCell(double position, int count, out int index, out double fraction)
    {
        // The negated test also sends NaN to 0, because NaN > 0 is false.
        if (!(position > 0d))
        {
            position = 0d;
        }
        if (position > count)
        {
            position = count;
        }
        // A position equal to count lands in the last cell with fraction 1, not in a cell beyond
        // it. For example, count 36 and position 36 give index 35 and fraction 1.
        index = Math.Min((int)Math.Floor(position), count - 1);
        fraction = position - index;
    }

    /// Piecewise-linear value of the (x, y) points (sorted by x), clamped at both ends.
    internal static double EvaluateSimpleFunction(SimpleFunction* self, double x)
    {
        std.Point* first = (std.Point*)*(int*)self;
        // The vector is read as a begin and an end pointer, 16 bytes per point (x and y doubles).
        int count = (*(int*)((byte*)self + 4) - *(int*)self) / 16;
        if (count == 0)
        {
            return 0d;
        }
        double* point = (double*)first;
        // Below the first x the first y is returned unchanged.
        if (x <= point[0])
        {
            return point[1];
        }
        for (int index = 1; index < count; index++)
        {
            double* next = (double*)first + index * 2;
            if (x <= next[0])
            {
                double* previous = next - 2;
                // Earlier iterations guarantee previous x < x <= next x, so the divisor is
                // positive. For example, points (0, 0) and (10, 20) at x = 5 give 10.
                return previous[1] + (next[1] - previous[1]) * (x - previous[0]) / (next[0] - previous[0]);
            }
        }
        // Beyond the last x the last y is returned.
        return ((double*)first)[count * 2 - 1];
    }

    /// Appends one point to a vector of LoadFromFileDataType.
    internal static void LoadDataVectorPushBack(std.LoadDataVector* self, double x, double y, double value)
    {
        // The end pointer has reached the capacity pointer, so storage is grown before writing.
        if (*(int*)((byte*)self + 4) == *(int*)((byte*)self + 8))
        {
            uint capacity = VectorGrowCapacity(self, 24u, LoadDataVectorSize(self) + 1u);
            RelocateVector(self, @new(capacity * 24u), capacity * 24u);
        }
        // Each element is three doubles (24 bytes), built in place at the end pointer, which then
        // advances.
        InitLoadFromFileData((LoadFromFileDataType*)*(int*)((byte*)self + 4), x, y, value);
        *(int*)((byte*)self + 4) += 24;
    }

    /// Reads a data file (lines "azimuth zenith value") into a new light map; null and the
    /// reason in error when the file cannot be read or its points are not a grid.
    internal static TLightMap2* LoadLightMapFile(string path, out string error)
    {
        std.LoadDataVector* points = InitLoadDataVector((std.LoadDataVector*)@new(16u));
        // The finally block frees the point vector on every path, including early error returns
        // and exceptions not caught here.
        try
        {
            string[] lines;
            try
            {
                // Only I/O and access errors become an error message; other exceptions propagate.
                lines = File.ReadAllLines(path);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                error = ex.Message;
                return null;
            }
            for (int index = 0; index < lines.Length; index++)
            {
                // Null separators split on any whitespace, and blank lines are skipped.
                string[] parts = lines[index].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                double[] numbers = new double[3];
                bool valid = parts.Length == 3;
                for (int i = 0; valid && i < 3; i++)
                {
                    // Invariant culture makes '.' the decimal separator whatever the machine
                    // locale.
                    valid = double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out numbers[i]);
                }
                if (!valid)
                {
                    error = "Line " + (index + 1) + " is not \"azimuth zenith value\".";
                    return null;
                }
                LoadDataVectorPushBack(points, numbers[0], numbers[1], numbers[2]);
            }
            // CreateLightMap sets error itself, to null on success.
            return CreateLightMap(points, out error);
        }
        finally
        {
            LoadDataVectorTidy(points);
            delete(points);
        }
    }

    /// A light map 360 x 90 deg from points on a full azimuth x zenith grid; nodes of the map
    /// that are not points of the file are interpolated linearly between them.
    internal static TLightMap2* CreateLightMap(std.LoadDataVector* points, out string error)
    {
        uint count = LoadDataVectorSize(points);
        // The sets both sort the coordinates and drop duplicates.
        var azimuths = new SortedSet<double>();
        var zeniths = new SortedSet<double>();
        for (uint index = 0; index < count; index++)
        {
            LoadFromFileDataType* point = LoadDataVectorAt(points, index);
            azimuths.Add(*(double*)point);
            zeniths.Add(*(double*)((byte*)point + 8));
        }
        double[] xs = new double[azimuths.Count];
        double[] ys = new double[zeniths.Count];
        azimuths.CopyTo(xs);
        zeniths.CopyTo(ys);
        error = "The points do not form an azimuth (0..360) x zenith (0..90) grid.";
        // A full grid of distinct pairs has exactly |azimuths| × |zeniths| points, so 3 azimuths
        // and 2 zeniths need exactly 6 lines.
        if (xs.Length < 2 || ys.Length < 2 || count != (uint)(xs.Length * ys.Length)
            || xs[0] < 0d || xs[xs.Length - 1] > 360d || ys[0] < 0d || ys[ys.Length - 1] > 90d)
        {
            return null;
        }
        double[,] values = new double[xs.Length, ys.Length];
        bool[,] seen = new bool[xs.Length, ys.Length];
        for (uint index = 0; index < count; index++)
        {
            LoadFromFileDataType* point = LoadDataVectorAt(points, index);
            // The search always succeeds because every value came from these sets.
            int x = Array.BinarySearch(xs, *(double*)point);
            int y = Array.BinarySearch(ys, *(double*)((byte*)point + 8));
            if (seen[x, y])
            {
                // A repeated pair means another pair is missing, so this fails with the grid error
                // already set.
                return null;
            }
            seen[x, y] = true;
            values[x, y] = *(double*)((byte*)point + 16);
        }
        error = null;
        TLightMap2* map = (TLightMap2*)@new(64u);
        InitColumnVector((std.ColumnVector*)((byte*)map + 48));
        // The step is the mean spacing. For example, azimuths 0, 90, 180, 270, 360 give 90.
        double stepX = (xs[xs.Length - 1] - xs[0]) / (xs.Length - 1);
        double stepY = (ys[ys.Length - 1] - ys[0]) / (ys.Length - 1);
        SetLightMapSize(map, 360d, 90d, stepX, stepY);
        double level = double.MinValue;
        // The bound is inclusive, creating the extra edge node that InterpolateLightMap reads as
        // column + 1.
        for (int column = 0; column <= *(int*)((byte*)map + 40); column++)
        {
            double* cells = (double*)*(int*)ColumnVectorAt((std.ColumnVector*)((byte*)map + 48), (uint)column);
            // Node positions count from 0, not from xs[0]. Nodes outside the file's range take the
            // edge values through AxisCell's clamping.
            AxisCell(xs, column * stepX, out int x, out double u);
            for (int row = 0; row <= *(int*)((byte*)map + 44); row++)
            {
                AxisCell(ys, row * stepY, out int y, out double v);
                // Bilinear blend of the four surrounding file points.
                double value = (values[x, y] * (1d - u) + values[x + 1, y] * u) * (1d - v)
                    + (values[x, y + 1] * (1d - u) + values[x + 1, y + 1] * u) * v;
                cells[row] = value;
                // The map level becomes the largest node value.
                level = Math.Max(level, value);
            }
        }
        SetLightMapLevel(map, level);
        return map;
    }

    /// Interval of the sorted axis holding position (clamped) and the fraction inside it.
    static void AxisCell(double[] axis, double position, out int index, out double fraction)
    {
        index = Array.BinarySearch(axis, position);
        if (index < 0)
        {
            // The complement of a negative result is the insertion point, so minus one gives the
            // interval's lower end. For example, axis 0, 10, 20 and position 15 give index 1 and
            // fraction 0.5.
            index = ~index - 1;
        }
        // Clamping keeps index + 1 valid, which relies on CreateLightMap rejecting axes shorter
        // than two.
        index = Math.Max(0, Math.Min(index, axis.Length - 2));
        fraction = Math.Max(0d, Math.Min(1d, (position - axis[index]) / (axis[index + 1] - axis[index])));
    }
}
