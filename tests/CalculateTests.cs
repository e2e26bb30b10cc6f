/*
 * Runs calculations through Form1.RunCalculation on a shown form and checks the result folders it
 * writes under Module1.GetResultsFolder. Each test deletes its result folders before it starts and
 * again in finally, so a failed run does not leave a folder behind that would make the next run's
 * name already exist. Parameters are set through the controls the form built, and data files are
 * read back as rows of space-separated numbers.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValriRio;
using Xunit;

// Calculate > Now !: RunCalculation through a loaded Form1 and the skymodel stand-in.
public unsafe class CalculateTests
{
    /// <summary>
    /// Reads a non-public instance field of the form by reflection.
    /// </summary>
    static T Field<T>(Form1 form, string name) =>
        (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    static Form1 OpenWithModule(string module)
    {
        var form = new Form1();
        // Show raises the form's Load event, which fills the module list before a module is picked
        // by its exact name.
        form.Show();
        var modules = Field<ComboBox>(form, "ComboBox_module");
        modules.SelectedIndex = modules.FindStringExact(module);
        return form;
    }

    static string Folder(string name) => Path.Combine(Module1.GetResultsFolder(), name);

    static void Clean(params string[] names)
    {
        foreach (string name in names)
            if (Directory.Exists(Folder(name))) Directory.Delete(Folder(name), true);
    }

    // the data file's points as (azimuth, zenith, value)
    static double[][] Points(string file) => File.ReadAllLines(file)
        .Select(l => l.Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray()).ToArray();

    [Fact]
    public void CalculationFollowsTheParameters()
    {
        Clean("calc sun east", "calc sun west");
        var form = OpenWithModule("CIE General Sky");
        try
        {
            var sunAzimuth = (NumericUpDown)Field<Panel>(form, "Main_Panel").Controls.Find("sunAzimuth", true)[0];
            sunAzimuth.Value = 90;
            // A null result means the run succeeded; the second run uses the same form with only
            // the azimuth changed.
            Assert.Null(form.RunCalculation("calc sun east"));
            sunAzimuth.Value = 270;
            Assert.Null(form.RunCalculation("calc sun west"));

            // The input file of the later run must record the module, the version, the changed
            // parameter and the data file name.
            string input = File.ReadAllText(Path.Combine(Folder("calc sun west"), "input.dat"));
            Assert.Contains("module=CIE General Sky\r\nversion=1.2.0\r\n", input);
            Assert.Contains("sunAzimuth=270", input);
            Assert.Contains("datafile=luminance.txt", input);
            Assert.Equal("calc sun west", Field<ComboBox>(form, "ComboBox_results").Text);

            // default sky type 12 (clear): the brightest point is the sun, at zenith 40
            var east = Points(Path.Combine(Folder("calc sun east"), "luminance.txt"));
            var west = Points(Path.Combine(Folder("calc sun west"), "luminance.txt"));
            // The east file must hold 73 * 19 = 1387 rows.
            Assert.Equal(73 * 19, east.Length);
            // Sorting by the third column and taking the last row gives the brightest point, whose
            // first two columns must equal the sun's azimuth and zenith.
            Assert.Equal(new[] { 90.0, 40.0 }, east.OrderBy(p => p[2]).Last().Take(2));
            Assert.Equal(new[] { 270.0, 40.0 }, west.OrderBy(p => p[2]).Last().Take(2));
        }
        finally
        {
            form.Dispose();
            Clean("calc sun east", "calc sun west");
        }
    }

    [Fact]
    public void SpectralModuleWritesEveryDataFile()
    {
        Clean("calc spectral");
        var form = OpenWithModule("Spectral Sky Radiance");
        try
        {
            Assert.Null(form.RunCalculation("calc spectral"));
            // Reads the third column of the first row of one wavelength's file, and the test
            // requires that value to fall as the wavelength rises from 450 to 650.
            double Zenith(string nm) => Points(Path.Combine(Folder("calc spectral"), "radiance_" + nm + "nm.txt"))[0][2];
            Assert.True(Zenith("450") > Zenith("550") && Zenith("550") > Zenith("650"));
        }
        finally
        {
            form.Dispose();
            Clean("calc spectral");
        }
    }

    [Fact]
    public void BadNamesAreRefused()
    {
        Clean("calc taken");
        var form = OpenWithModule("CIE General Sky");
        try
        {
            Directory.CreateDirectory(Folder("calc taken"));
            // An empty name and an existing folder are both refused, and the existing folder must
            // stay empty.
            Assert.Contains("Enter a name", form.RunCalculation(""));
            Assert.Contains("already exists", form.RunCalculation("calc taken"));
            Assert.Empty(Directory.GetFiles(Folder("calc taken")));
        }
        finally
        {
            form.Dispose();
            Clean("calc taken");
        }
    }

    [Fact]
    public void FailingModuleProgramLeavesNoFolder()
    {
        Clean("calc failing");
        var form = OpenWithModule("CIE General Sky");
        string script = Path.Combine(Module1.GetExeFolder(), "Modules", "failing.sh");
        // A shell script that exits with 1 is made executable with chmod, so this test needs a
        // Unix-like system.
        File.WriteAllText(script, "#!/bin/sh\nexit 1\n");
        System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
        // The program name lives 316 bytes into the shared module definition and is overwritten in
        // place with a null-terminated ASCII string.
        std.NarrowString* program = (std.NarrowString*)((byte*)Module1.GetModuleDefinition() + 316);
        try
        {
            // A program that fails and a program that does not exist must both return an error and
            // leave no result folder.
            foreach (string name in new[] { "failing.sh", "missing-program" })
            {
                fixed (byte* text = System.Text.Encoding.ASCII.GetBytes(name + "\0"))
                    Module1.AssignCString(program, (sbyte*)text);
                string error = form.RunCalculation("calc failing");
                Assert.NotNull(error);
                Assert.False(Directory.Exists(Folder("calc failing")));
            }
        }
        finally
        {
            // The program is set back to skymodel because the module definition is shared with
            // later tests in the same process.
            fixed (byte* text = System.Text.Encoding.ASCII.GetBytes("skymodel\0"))
                Module1.AssignCString(program, (sbyte*)text);
            File.Delete(script);
            form.Dispose();
            Clean("calc failing");
        }
    }
}
