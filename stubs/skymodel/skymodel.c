/*
 * skymodel - stand-in for the calculation modules' programs.
 *
 * The real modules are outside programs that are not available here; this small program takes
 * their place for both shipped module definitions (Modules/cie_sky.xml, Modules/spectral_sky.xml).
 *
 * Usage: skymodel <input.dat> <result folder>
 *
 * input.dat (written by Calculate > Now !): lines "key=value": module=<name>, version=<a.b.c>,
 * one "<parameter>=<value>" per parameter, one "datafile=<file name>" per data file to write.
 * Each data file gets one line "azimuth zenith value" per point of a regular grid, azimuth
 * 0..360 and zenith 0..90 (degrees, both ends included).
 *
 * Sky model: CIE standard general sky (CIE S 011 / ISO 15469), relative luminance
 *   L/Lz = f(chi) phi(Z) / (f(Zs) phi(0)),
 *   phi(Z) = 1 + a exp(b / cos Z)                      (gradation; phi -> 1 at the horizon)
 *   f(chi) = 1 + c (exp(d chi) - exp(d pi/2)) + e cos^2 chi   (indicatrix)
 * chi = angular distance between the sky point and the sun, Zs = sun zenith angle.
 *
 * "CIE General Sky": skyType (0..14 = type 1..15), zenithLuminance [cd/m2] (result absolute
 *   unless normalize=1), sunZenith, sunAzimuth, gridStep (default 5), normalize, note (ignored).
 * "Spectral Sky Radiance": turbidity T, aerosol (0 rural, 1 urban, 2 maritime), useSun,
 *   sunZenith, sunAzimuth. Sky type from T: T<2.5 -> 12, <4.5 -> 13, <6.5 -> 14, else 15;
 *   useSun=0 -> type 1 (overcast, no sun dependence). The wavelength (nm) is read from each
 *   data file name. Zenith radiance (arbitrary units):
 *     Lz = 10 * (550/lambda)^alpha * k_aerosol * (0.2 + 0.8 cos Zs)   (with useSun=0: cos Zs = 0.5)
 *   alpha = 4 - 3 (T - 1) / 9 (Rayleigh lambda^-4 in a clean sky, flatter as the sky gets turbid),
 *   k_aerosol = 1.0 rural, 0.85 urban, 1.1 maritime.
 *
 * Exit codes: 0 ok, 2 bad usage / unreadable input / unknown or missing value, 3 cannot write.
 */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAXP 32
#define MAXF 32

static const double cie[15][5] = { /* a, b, c, d, e */
    { 4.0, -0.70,  0, -1.0, 0.00}, { 4.0, -0.70,  2, -1.5, 0.15}, { 1.1, -0.80,  0, -1.0, 0.00},
    { 1.1, -0.80,  2, -1.5, 0.15}, { 0.0, -1.00,  0, -1.0, 0.00}, { 0.0, -1.00,  2, -1.5, 0.15},
    { 0.0, -1.00,  5, -2.5, 0.30}, { 0.0, -1.00, 10, -3.0, 0.45}, {-1.0, -0.55,  2, -1.5, 0.15},
    {-1.0, -0.55,  5, -2.5, 0.30}, {-1.0, -0.55, 10, -3.0, 0.45}, {-1.0, -0.32, 10, -3.0, 0.45},
    {-1.0, -0.32, 16, -3.0, 0.30}, {-1.0, -0.15, 16, -3.0, 0.30}, {-1.0, -0.15, 24, -2.8, 0.15}};

static char keys[MAXP][128], vals[MAXP][512], files[MAXF][512];
static int nkeys, nfiles;
static char module[256];

static int fail(int code, const char *msg, const char *what)
{
    fprintf(stderr, "skymodel: %s%s%s\n", msg, what ? ": " : "", what ? what : "");
    exit(code);
}

static const char *find(const char *key)
{
    for (int i = 0; i < nkeys; i++)
        if (strcmp(keys[i], key) == 0) return vals[i];
    return NULL;
}

/* Number parameter; missing or not a number -> exit 2. def < -1e300 means required. */
static double num(const char *key, double def, double lo, double hi)
{
    const char *v = find(key);
    char *end;
    if (!v) {
        if (def > -1e300) return def;
        fail(2, "missing value", key);
    }
    double x = strtod(v, &end);
    if (end == v || *end != 0 || !(x >= lo && x <= hi)) fail(2, "bad value", key);
    return x;
}
#define REQ (-1e308)

static void check_keys(const char *const *known)
{
    for (int i = 0; i < nkeys; i++) {
        int ok = 0;
        for (const char *const *k = known; *k; k++) ok |= strcmp(*k, keys[i]) == 0;
        if (!ok) fail(2, "unknown parameter", keys[i]);
    }
}

static double gradation(const double *p, double zen)
{
    double c = cos(zen);
    if (c < 1e-6) c = 1e-6;
    return 1 + p[0] * exp(p[1] / c);
}

static double indicatrix(const double *p, double chi)
{
    double c = cos(chi);
    return 1 + p[2] * (exp(p[3] * chi) - exp(p[3] * M_PI / 2)) + p[4] * c * c;
}

/* L/Lz of CIE type (1..15) at zenith/azimuth (radians) for the sun at zs/as. */
static double relative(int type, double zen, double az, double zs, double as)
{
    const double *p = cie[type - 1];
    double cc = cos(zs) * cos(zen) + sin(zs) * sin(zen) * cos(az - as);
    if (cc > 1) cc = 1;
    if (cc < -1) cc = -1;
    return indicatrix(p, acos(cc)) * gradation(p, zen) / (indicatrix(p, zs) * gradation(p, 0));
}

static void write_grid(const char *folder, const char *name, int type, double scale, double step,
                       double zs, double as)
{
    char path[1200];
    snprintf(path, sizeof path, "%s/%s", folder, name);
    FILE *f = fopen(path, "w");
    if (!f) fail(3, "cannot write", path);
    int na = (int)ceil(360 / step - 1e-9), nz = (int)ceil(90 / step - 1e-9);
    for (int i = 0; i <= na; i++) {
        double az = i == na ? 360 : i * step;
        for (int j = 0; j <= nz; j++) {
            double zen = j == nz ? 90 : j * step;
            double v = scale * relative(type, zen * M_PI / 180, az * M_PI / 180, zs, as);
            fprintf(f, "%.6g %.6g %.6g\n", az, zen, v);
        }
    }
    if (ferror(f) | fclose(f)) fail(3, "cannot write", path);
}

/* Wavelength in nm: the first number in the file name. */
static double wavelength(const char *name)
{
    for (const char *s = name; *s; s++)
        if (*s >= '0' && *s <= '9') {
            double w = strtod(s, NULL);
            if (w >= 200 && w <= 2000) return w;
            break;
        }
    fail(2, "no wavelength in data file name", name);
    return 0;
}

int main(int argc, char **argv)
{
    if (argc != 3) fail(2, "usage: skymodel <input.dat> <result folder>", NULL);
    FILE *in = fopen(argv[1], "r");
    if (!in) fail(2, "cannot read", argv[1]);
    char line[1024];
    while (fgets(line, sizeof line, in)) {
        line[strcspn(line, "\r\n")] = 0;
        if (!line[0]) continue;
        char *eq = strchr(line, '=');
        if (!eq) fail(2, "bad line", line);
        *eq = 0;
        if (strcmp(line, "module") == 0) snprintf(module, sizeof module, "%s", eq + 1);
        else if (strcmp(line, "version") == 0) continue;
        else if (strcmp(line, "datafile") == 0) {
            if (nfiles == MAXF) fail(2, "too many data files", NULL);
            snprintf(files[nfiles++], sizeof files[0], "%s", eq + 1);
        } else {
            if (nkeys == MAXP) fail(2, "too many parameters", NULL);
            snprintf(keys[nkeys], sizeof keys[0], "%s", line);
            snprintf(vals[nkeys++], sizeof vals[0], "%s", eq + 1);
        }
    }
    fclose(in);
    if (!module[0]) fail(2, "missing value", "module");
    if (nfiles == 0) fail(2, "missing value", "datafile");
    const double rad = M_PI / 180;

    if (strcmp(module, "CIE General Sky") == 0) {
        static const char *const known[] = {"skyType", "zenithLuminance", "sunZenith", "sunAzimuth",
                                            "gridStep", "normalize", "note", NULL};
        check_keys(known);
        int type = (int)num("skyType", REQ, 0, 14) + 1;
        double lz = num("zenithLuminance", REQ, 0, 1e9);
        double zs = num("sunZenith", REQ, 0, 90) * rad, as = num("sunAzimuth", REQ, 0, 360) * rad;
        double step = num("gridStep", 5, 1, 90);
        double scale = num("normalize", 0, 0, 1) != 0 ? 1 : lz;
        for (int i = 0; i < nfiles; i++) write_grid(argv[2], files[i], type, scale, step, zs, as);
    } else if (strcmp(module, "Spectral Sky Radiance") == 0) {
        static const char *const known[] = {"turbidity", "aerosol", "useSun", "sunZenith", "sunAzimuth", NULL};
        static const double kaer[3] = {1.0, 0.85, 1.1};
        check_keys(known);
        double t = num("turbidity", REQ, 1, 20);
        int aerosol = (int)num("aerosol", REQ, 0, 2);
        int sun = num("useSun", REQ, 0, 1) != 0;
        double zs = sun ? num("sunZenith", REQ, 0, 90) * rad : 0, as = sun ? num("sunAzimuth", REQ, 0, 360) * rad : 0;
        int type = !sun ? 1 : t < 2.5 ? 12 : t < 4.5 ? 13 : t < 6.5 ? 14 : 15;
        double alpha = 4 - 3 * (t - 1) / 9;
        for (int i = 0; i < nfiles; i++) {
            double lz = 10 * pow(550 / wavelength(files[i]), alpha) * kaer[aerosol] *
                        (0.2 + 0.8 * (sun ? cos(zs) : 0.5));
            write_grid(argv[2], files[i], type, lz, 5, zs, as);
        }
    } else
        fail(2, "unknown module", module);
    return 0;
}
