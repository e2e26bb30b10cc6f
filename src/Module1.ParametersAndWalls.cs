/*
 * Reads and writes native records at fixed byte offsets: the parameter count, a variable's type,
 * bool, int and double slots, and a version's major, minor and build. The parameter list is
 * created on first request and then kept in ParameterListInstance. Each async worker takes a heap
 * parameter block with a step range, a direction, a light map and a LockedValue. It sums weighted
 * light-map samples over that range, adds the scaled sum to the shared LockedValue under its lock,
 * and frees the block. A LockedValue holds a double at offset 0 and a lock pointer at offset 8,
 * created by InitLockedValue and freed by DestroyLockedValue.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal unsafe partial class Module1 {
    /// <summary>
    /// The workers divide a step by 360 and multiply by this quarter turn, so one step is a quarter
    /// degree of arc.
    /// </summary>
    private const double HalfPi = 1.5707963267948966;
    private const double TwoPi = 6.283185307179586;
    private const double RadiansToDegrees = 57.29577951308232;

    internal static TUIManager* InitUIManager(TUIManager* c) {
        return c;
    }

    /// <summary>
    /// The types are compared exactly, so a control derived from one of these classes matches no
    /// branch; a null sender is ignored.
    /// </summary>
    internal static void OnControlValueChanged(object sender, EventArgs e) {
        if (sender != null) {
            if (sender.GetType() == typeof(CheckBox)) {
                OnCheckBoxChanged(sender, e);
            }
            if (sender.GetType() == typeof(NumericUpDown)) {
                OnNumericUpDownChanged(sender, e);
            }
            if (sender.GetType() == typeof(TextBox)) {
                OnTextBoxChanged(sender, e);
            }
            if (sender.GetType() == typeof(ComboBox)) {
                OnComboBoxChanged(sender, e);
            }
        }
    }

    internal static TParameterListSingleton* InitParameterListSingleton(TParameterListSingleton* c) {
        return c;
    }

    /// <summary>
    /// The first call allocates 128 bytes and passes them to ConstructParameterList; if
    /// construction throws, the finally block frees the memory before the exception leaves. If
    /// allocation gives null, the instance stays null and the next call tries again.
    /// </summary>
    internal static TParameterList* GetParameterList() {
        if (ParameterListInstance == null) {
            TParameterList* list = (TParameterList*)@new(128u);
            bool constructed = false;
            TParameterList* result;
            try {
                if (list != null) {
                    result = ConstructParameterList(list);
                } else {
                    result = null;
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    delete((void*)list);
                }
            }
            ParameterListInstance = result;
        }
        return ParameterListInstance;
    }

    internal static int GetParameterCount(TParameterList* c) {
        return *(int*)((nint)c + 8);
    }

    /// <summary>
    /// Offsets 52 and 56 hold the start and end of an item array with a 28-byte stride, so a gap of
    /// 84 bytes gives 3 items.
    /// </summary>
    internal static int GetItemCount(TVariable* c) {
        return (*(int*)((nint)c + 52 + 4) - *(int*)((nint)c + 52)) / 28;
    }

    /// <summary>
    /// A variable keeps its type, bool, int and double slots at offsets 0, 4, 8 and 16.
    /// </summary>
    internal static void SetType(TVariable* c, int T) {
        *(int*)c = T;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetBoolValue(TVariable* c) {
        return *(byte*)((nint)c + 4) != 0;
    }

    internal static int GetIntValue(TVariable* c) {
        return *(int*)((nint)c + 8);
    }

    internal static double GetDoubleValue(TVariable* c) {
        return *(double*)((nint)c + 16);
    }

    /// <summary>
    /// Only the bool bytes at offset 4 are read; any nonzero byte counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AndValues(TVariable* c, TVariable* Var) {
        int tx;
        if (*(byte*)((nint)c + 4) != 0 && *(byte*)((nint)Var + 4) != 0) {
            tx = 1;
        } else {
            tx = 0;
        }
        return tx != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool OrValues(TVariable* c, TVariable* Var) {
        int tx;
        if (*(byte*)((nint)c + 4) == 0 && *(byte*)((nint)Var + 4) == 0) {
            tx = 0;
        } else {
            tx = 1;
        }
        return tx != 0;
    }

    /// <summary>
    /// Major, minor and build are 32-bit ints at offsets 0, 4 and 8, and all start at 0.
    /// </summary>
    internal static TVersion* InitVersion(TVersion* c) {
        *(int*)c = 0;
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 8) = 0;
        return c;
    }

    /// <summary>
    /// Subtracts the code of '0' (48), so '7' (55) gives 7; any byte outside '0' to '9' gives -1.
    /// </summary>
    internal static int CharToInt(sbyte c) {
        return (c - 48) switch {
            0 => 0,
            1 => 1,
            2 => 2,
            3 => 3,
            4 => 4,
            5 => 5,
            6 => 6,
            7 => 7,
            8 => 8,
            9 => 9,
            _ => -1,
        };
    }

    internal static void SetMajor(TVersion* c, int Value) {
        *(int*)c = Value;
    }

    internal static void SetMinor(TVersion* c, int Value) {
        *(int*)((nint)c + 4) = Value;
    }

    internal static void SetBuild(TVersion* c, int Value) {
        *(int*)((nint)c + 8) = Value;
    }

    internal static int GetMajor(TVersion* c) {
        return *(int*)c;
    }

    internal static int GetMinor(TVersion* c) {
        return *(int*)((nint)c + 4);
    }

    internal static int GetBuild(TVersion* c) {
        return *(int*)((nint)c + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqual(TVersion* c, TVersion* Version) {
        if (*(int*)c != *(int*)Version) {
            return false;
        }
        if (*(int*)((nint)c + 4) != *(int*)((nint)Version + 4)) {
            return false;
        }
        int tx;
        if (*(int*)((nint)c + 8) == *(int*)((nint)Version + 8)) {
            tx = 1;
        } else {
            tx = 0;
        }
        return tx != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqual(TVersion* c, TVersion* Version) {
        int tx;
        if (*(int*)c != *(int*)Version || *(int*)((nint)c + 4) != *(int*)((nint)Version + 4) || *(int*)((nint)c + 8) != *(int*)((nint)Version + 8)) {
            tx = 1;
        } else {
            tx = 0;
        }
        return tx != 0;
    }

    /// <summary>
    /// Compares major, then minor, then build, deciding at the first field that differs: 1.3.0
    /// against 1.2.9 is true at the minor step, and equal versions give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGreater(TVersion* c, TVersion* Version) {
        int otherMajor = *(int*)Version;
        int major = *(int*)c;
        if (major > otherMajor) {
            return true;
        }
        if (major < otherMajor) {
            return false;
        }
        int otherMinor = *(int*)((nint)Version + 4);
        int minor = *(int*)((nint)c + 4);
        if (minor > otherMinor) {
            return true;
        }
        if (minor < otherMinor) {
            return false;
        }
        return *(int*)((nint)c + 8) > *(int*)((nint)Version + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLess(TVersion* c, TVersion* Version) {
        int otherMajor = *(int*)Version;
        int major = *(int*)c;
        if (major < otherMajor) {
            return true;
        }
        if (major > otherMajor) {
            return false;
        }
        int otherMinor = *(int*)((nint)Version + 4);
        int minor = *(int*)((nint)c + 4);
        if (minor < otherMinor) {
            return true;
        }
        if (minor > otherMinor) {
            return false;
        }
        return *(int*)((nint)c + 8) < *(int*)((nint)Version + 8);
    }

    /// <summary>
    /// Equal versions give true here, where IsGreater gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsGreaterOrEqual(TVersion* c, TVersion* Version) {
        if (IsGreater(c, Version)) {
            return true;
        }
        if (*(int*)c == *(int*)Version && *(int*)((nint)c + 4) == *(int*)((nint)Version + 4) && *(int*)((nint)c + 8) == *(int*)((nint)Version + 8)) {
            return true;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLessOrEqual(TVersion* c, TVersion* Version) {
        if (IsLess(c, Version)) {
            return true;
        }
        if (*(int*)c == *(int*)Version && *(int*)((nint)c + 4) == *(int*)((nint)Version + 4) && *(int*)((nint)c + 8) == *(int*)((nint)Version + 8)) {
            return true;
        }
        return false;
    }

    internal static XmlParser* InitXmlParser(XmlParser* c) {
        return c;
    }

    /// <summary>
    /// True only for space (32), tab (9), line feed (10) and carriage return (13).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool isWhiteSpace(sbyte c) {
        if (c == 32) {
            return true;
        }
        if (c == 9) {
            return true;
        }
        if (c == 10) {
            return true;
        }
        return c == 13;
    }

    /// <summary>
    /// At 0 the sine is 0, so the result is positive infinity.
    /// </summary>
    internal static double cotan(double* x) {
        return Math.Cos(*x) / Math.Sin(*x);
    }

    internal static WallIlluminationResult* InitWallIlluminationResult(WallIlluminationResult* c) {
        *(double*)c = 0d;
        *(double*)((nint)c + 8) = 0d;
        *(double*)((nint)c + 16) = 0d;
        *(double*)((nint)c + 24) = 0d;
        return c;
    }

    /// <summary>
    /// Adds or removes whole turns in place until the angle lies in [0, 2π]: -1 gains one turn to
    /// about 5.283, -7 gains two to about 5.566, and 7 loses one to about 0.717. Exactly 2π is left
    /// as it is because the test is strictly greater.
    /// </summary>
    internal static void normalizeRadianAngle(double* angle) {
        while (*angle < 0d) {
            *angle = Math.Ceiling(*angle / -TwoPi) * TwoPi + *angle;
        }
        while (*angle > TwoPi) {
            *angle = *angle - Math.Floor(*angle / TwoPi) * TwoPi;
        }
    }

    /// <summary>
    /// Plain subtraction with no wrapping, so 6.2 and 0.1 give 6.1.
    /// </summary>
    internal static double AngleDifference(double A1, double A2) {
        return A1 - A2;
    }

    /// <summary>
    /// The block holds the first step at 0, the last step at 4, the direction in radians at 8, the
    /// light map at 16 and the accumulator at 20, with both pointers read as 32-bit ints.
    /// </summary>
    internal static uint WIM_GetIllumination_Async(void* lpParam) {
        LockedValue* accumulator = (LockedValue*)*(int*)((nint)lpParam + 20);
        TLightMap2* lightMap = (TLightMap2*)*(int*)((nint)lpParam + 16);
        double direction = *(double*)((nint)lpParam + 8);
        int lastStep = *(int*)((nint)lpParam + 4);
        double sum = 0d;
        // Step 0 is the horizon and step 360 is straight up; step 180 gives π/4, or 45 degrees. A
        // step outside 0 to 360 returns at once and leaves the accumulator unchanged.
        for (int step = *(int*)lpParam; step <= lastStep; step++) {
            double altitude = step / 360d * HalfPi;
            if (altitude > HalfPi || altitude < 0d) {
                return 0u;
            }
            double sinAltitude = Math.Sin(altitude);
            double altitudeDegrees = altitude * RadiansToDegrees;
            // Weighting by the squared sine makes samples at the horizon add nothing.
            double weight = sinAltitude * sinAltitude;
            // Offsets -360 to 360 cover a half circle centred on direction in quarter-degree
            // steps; the cosine factor is 1 at offset 0 and about 0 at ±360, a quarter turn away.
            for (int offset = -360; offset <= 360; offset++) {
                double azimuth = offset / 360d * HalfPi + direction;
                // Normalising keeps the azimuth passed to the light map between 0 and 360 degrees,
                // and the cosine of the difference is unchanged because it repeats every turn.
                normalizeRadianAngle(&azimuth);
                sum = InterpolateLightMap(lightMap, altitudeDegrees, azimuth * RadiansToDegrees) * (Math.Cos(direction - azimuth) * weight) + sum;
            }
        }
        // Holding the lock across GetValue and AssignValue keeps the read and the write together,
        // so workers adding at the same time cannot overwrite each other's sums.
        LockValue(accumulator);
        double current = GetValue(accumulator);
        double updated = sum * 1.8959517600380663e-05 + current;
        AssignValue(accumulator, &updated);
        UnlockValue(accumulator);
        delete(lpParam);
        return 0u;
    }

    /// <summary>
    /// Uses the same block layout as the first worker, but the direction at offset 8 is never read,
    /// because each step samples the whole circle.
    /// </summary>
    internal static uint WIM_GetIlluminationDenominator_Async(void* lpParam) {
        LockedValue* accumulator = (LockedValue*)*(int*)((nint)lpParam + 20);
        TLightMap2* lightMap = (TLightMap2*)*(int*)((nint)lpParam + 16);
        int lastStep = *(int*)((nint)lpParam + 4);
        double sum = 0d;
        for (int step = *(int*)lpParam; step <= lastStep; step++) {
            double altitude = step / 360d * HalfPi;
            double altitudeDegrees = altitude * RadiansToDegrees;
            // The cosine-sine product is 0 at the horizon, about 0 at step 360 and largest at step
            // 180.
            double weight = Math.Cos(altitude) * Math.Sin(altitude);
            // Takes 1441 samples from 0 to 360 degrees in quarter-degree steps, and steps 0 and
            // 1440 fall on the same direction.
            for (int azimuthStep = 0; azimuthStep <= 1440; azimuthStep++) {
                sum = InterpolateLightMap(lightMap, altitudeDegrees, azimuthStep / 1440d * TwoPi * RadiansToDegrees) * weight + sum;
            }
        }
        LockValue(accumulator);
        double current = GetValue(accumulator);
        double updated = sum * 1.8972674795106813e-05 + current;
        AssignValue(accumulator, &updated);
        UnlockValue(accumulator);
        delete(lpParam);
        return 0u;
    }

    internal static FiveDoubles* InitFiveDoubles(FiveDoubles* c, double* A, double* Z, double* ID, double* I, double* F) {
        *(double*)c = *A;
        *(double*)((nint)c + 8) = *Z;
        *(double*)((nint)c + 16) = *ID;
        *(double*)((nint)c + 24) = *I;
        *(double*)((nint)c + 32) = *F;
        return c;
    }

    /// <summary>
    /// InitSyncLock sets up a 24-byte lock object, and the finally block frees it if that call
    /// throws. Its pointer must be stored at offset 8 before the value is written, because the
    /// write goes through that lock.
    /// </summary>
    internal static LockedValue* InitLockedValue(LockedValue* c, double value) {
        SyncLockObject* lockObject = (SyncLockObject*)@new(24u);
        bool constructed = false;
        SyncLockObject* created;
        try {
            if (lockObject != null) {
                created = InitSyncLock(lockObject);
            } else {
                created = null;
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)lockObject);
            }
        }
        *(SyncLockObject**)((nint)c + 8) = created;
        EnterSyncLock(created);
        *(double*)c = value;
        LeaveSyncLock(*(SyncLockObject**)((nint)c + 8));
        return c;
    }

    /// <summary>
    /// Clearing the pointer means a second call finds null and frees nothing.
    /// </summary>
    internal static void DestroyLockedValue(LockedValue* c) {
        SyncLockObject* lockObject = *(SyncLockObject**)((nint)c + 8);
        if (lockObject != null) {
            DeleteSyncLock(lockObject);
            delete((void*)lockObject);
        }
        *(SyncLockObject**)((nint)c + 8) = null;
    }

    internal static void LockValue(LockedValue* c) {
        EnterSyncLock(*(SyncLockObject**)((nint)c + 8));
    }

    internal static void UnlockValue(LockedValue* c) {
        LeaveSyncLock(*(SyncLockObject**)((nint)c + 8));
    }

    internal static LockedValue* AssignValue(LockedValue* c, double* newValue) {
        EnterSyncLock(*(SyncLockObject**)((nint)c + 8));
        *(double*)c = *newValue;
        LeaveSyncLock(*(SyncLockObject**)((nint)c + 8));
        return c;
    }

    /// <summary>
    /// Reads the double under the lock, so a concurrent AssignValue cannot change it in the middle
    /// of the read.
    /// </summary>
    internal static double GetValue(LockedValue* c) {
        EnterSyncLock(*(SyncLockObject**)((nint)c + 8));
        double value = *(double*)c;
        LeaveSyncLock(*(SyncLockObject**)((nint)c + 8));
        return value;
    }
}
