using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ValriRio;
using Xunit;

// Results panel: list, parameters, light map (bgk), preview, exports, quality, delete.
public unsafe class ResultsTests
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    static T Field<T>(Form1 form, string name) => (T)typeof(Form1).GetField(name, Private).GetValue(form);

    static void Call(Form1 form, string name) =>
        typeof(Form1).GetMethod(name, Private).Invoke(form, new object[] { form, EventArgs.Empty });

    delegate TLightMap2* MapGetter();

    // Form1.GetCurrentResultLightMap (Mono's Pointer.Unbox of a pointer field is not reliable)
    static TLightMap2* Map(Form1 form) => ((MapGetter)Delegate.CreateDelegate(typeof(MapGetter), form,
        typeof(Form1).GetMethod("GetCurrentResultLightMap", Private)))();

    static string Folder(string name) => Path.Combine(Module1.GetResultsFolder(), name);

    // A result folder as Calculate leaves it; data value = 100 + azimuth + zenith on a 5 deg grid.
    static void MakeResult(string name, string data = null)
    {
        Directory.CreateDirectory(Folder(name));
        File.WriteAllText(Path.Combine(Folder(name), "input.dat"),
            "module=CIE General Sky\r\nversion=1.2.0\r\nskyType=3\r\nsunAzimuth=90.5\r\nnormalize=1\r\nextra=7\r\ndatafile=luminance.txt\r\n");
        if (data == null)
        {
            var text = new StringBuilder();
            for (int a = 0; a <= 360; a += 5)
                for (int z = 0; z <= 90; z += 5)
                    text.Append(a + " " + z + " " + (100 + a + z) + "\n");
            data = text.ToString();
        }
        File.WriteAllText(Path.Combine(Folder(name), "luminance.txt"), data);
    }

    static Form1 OpenResult(string name, List<string> messages)
    {
        var form = new Form1();
        form.ResultMessageHandler = messages.Add;
        form.Show();
        form.RefreshResultsList();
        var results = Field<ComboBox>(form, "ComboBox_results");
        Assert.Contains(name, results.Items.Cast<object>());
        results.SelectedItem = name;
        return form;
    }

    static int DarkPixels(Bitmap image)
    {
        int count = 0;
        for (int x = 0; x < image.Width; x++)
            for (int y = 0; y < image.Height; y++)
            {
                Color c = image.GetPixel(x, y);
                if (c.R + c.G + c.B < 120) count++;
            }
        return count;
    }

    [Fact]
    public void ResultShowsParametersMapPreviewAndExports()
    {
        const string name = "results test sky";
        MakeResult(name);
        var messages = new List<string>();
        var form = OpenResult(name, messages);
        try
        {
            string parameters = Field<TextBox>(form, "TextBox_resultParameters").Text;
            Assert.Contains("Sky type: 4 Overcast, moderate gradation, slight brightening", parameters);
            Assert.Contains("Sun azimuth [deg]: 90.5", parameters);
            Assert.Contains("Relative to the zenith: Yes", parameters);
            Assert.Contains("extra=7", parameters);
            Assert.DoesNotContain("module", parameters);
            Assert.Equal("luminance.txt", Field<ComboBox>(form, "ComboBox_dataFile").Text);

            // bgk at a node, between nodes (Hermite weights 0.84375 / 0.15625 at a quarter), wrapped and clamped
            TLightMap2* map = Map(form);
            Assert.Equal(550d, Module1.GetLightMapLevel(map));
            Assert.Equal(130d, Module1.bgk(map, 10d, 20d), 9);
            Assert.Equal(135d, Module1.bgk(map, 12.5, 22.5), 9);
            Assert.Equal(130.78125, Module1.bgk(map, 10d, 21.25), 9);
            Assert.Equal(130d, Module1.bgk(map, 10d, -340d), 9);
            Assert.Equal(210d, Module1.bgk(map, 95d, 20d), 9);

            // preview, then isolines add black lines
            var preview = Field<PictureBox>(form, "PictureBox_resultPreview");
            int plain = DarkPixels(new Bitmap(preview.Image));
            Field<CheckBox>(form, "checkBoxIsoLines").Checked = true;
            Field<NumericUpDown>(form, "numericUpDownIsoLines").Value = 5;
            Assert.True(DarkPixels(new Bitmap(preview.Image)) > plain + 50);

            string png = Path.Combine(Folder(name), "out.png"), svg = Path.ChangeExtension(png, "svg"), eps = Path.ChangeExtension(png, "eps");
            Field<TrackBar>(form, "TrackBar_exportQuality").Value = 25;
            Assert.True(form.ExportPng(png) && form.ExportSvg(svg) && form.ExportEps(eps));
            using (var image = new Bitmap(png)) Assert.Equal(300, image.Width);
            string svgText = File.ReadAllText(svg), epsText = File.ReadAllText(eps);
            Assert.StartsWith("<svg", svgText);
            Assert.Contains("<polygon", svgText);
            Assert.Contains("L", svgText.Substring(svgText.IndexOf("<path")));
            Assert.StartsWith("%!PS-Adobe", epsText);
            Assert.Contains(" l\n", epsText);
            Assert.EndsWith("%%EOF\n", epsText);
            Assert.Empty(messages);
        }
        finally
        {
            form.Dispose();
            if (Directory.Exists(Folder(name))) Directory.Delete(Folder(name), true);
        }
    }

    [Fact]
    public void QualityLabelFollowsTheTrackBar()
    {
        using (var form = new Form1())
        {
            var bar = Field<TrackBar>(form, "TrackBar_exportQuality");
            var label = Field<Label>(form, "Label_exportQuality");
            foreach (var (value, text) in new[] { (50, "Normal (100 %)"), (10, "Low (20 %)"), (0, "Low (10 %)"), (90, "High (180 %)") })
            {
                bar.Value = value;
                Call(form, "TrackBar_exportQuality_Scroll");
                Assert.Equal(text, label.Text);
            }
        }
    }

    [Fact]
    public void DeleteRemovesTheResultAndClearsTheView()
    {
        const string name = "results test delete";
        MakeResult(name);
        var messages = new List<string>();
        var form = OpenResult(name, messages);
        try
        {
            Assert.Null(form.DeleteCurrentResult());
            Assert.False(Directory.Exists(Folder(name)));
            Assert.DoesNotContain(name, Field<ComboBox>(form, "ComboBox_results").Items.Cast<object>());
            Assert.True(Map(form) == null);
            Assert.Null(Field<PictureBox>(form, "PictureBox_resultPreview").Image);
            Assert.False(form.ExportSvg(Path.Combine(Module1.GetResultsFolder(), "none.svg")));
            Assert.False(File.Exists(Path.Combine(Module1.GetResultsFolder(), "none.svg")));
            Call(form, "Button_savePng_Click");
            Assert.Equal(new[] { "No result selected" }, messages);
        }
        finally
        {
            form.Dispose();
        }
    }

    [Fact]
    public void MalformedDataFileGivesNoMap()
    {
        const string name = "results test malformed";
        MakeResult(name, "0 0 1\n0 5 x\n");
        var messages = new List<string>();
        var form = OpenResult(name, messages);
        try
        {
            Assert.True(Map(form) == null);
            Assert.Single(messages);
            Assert.Contains("Line 2", messages[0]);
            Assert.Null(Field<PictureBox>(form, "PictureBox_resultPreview").Image);
            // an incomplete grid fails too
            File.WriteAllText(Path.Combine(Folder(name), "luminance.txt"), "0 0 1\n5 0 2\n0 5 3\n");
            Assert.True(Module1.LoadLightMapFile(Path.Combine(Folder(name), "luminance.txt"), out string error) == null);
            Assert.NotNull(error);
        }
        finally
        {
            form.Dispose();
            Directory.Delete(Folder(name), true);
        }
    }

    [Fact]
    public void SimpleFunctionInterpolatesLinearly()
    {
        SimpleFunction* f = Module1.InitSimpleFunction((SimpleFunction*)Module1.@new(16u));
        Module1.bjf((std.dg*)f, 3);
        double* points = (double*)*(int*)f;
        double[] xy = { 0, 1, 10, 3, 20, -1 };
        for (int i = 0; i < 6; i++) points[i] = xy[i];
        *(int*)((byte*)f + 4) = *(int*)f + 48;
        Assert.Equal(1d, Module1.bhf(f, -5d));
        Assert.Equal(2d, Module1.bhf(f, 5d));
        Assert.Equal(1d, Module1.bhf(f, 15d));
        Assert.Equal(-1d, Module1.bhf(f, 99d));
        Module1.ReleaseSimpleFunction(f);
        Module1.delete(f);
    }
}
