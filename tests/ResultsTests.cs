/*
 * Drives the results panel of Form1 through its private controls, which Field, Call and Map reach
 * by name. Most tests write a fake result folder with MakeResult, then OpenResult lists and
 * selects it. The asserts then read what that selection loaded: parameter text, data-file list,
 * light map, preview and exports. Every test that writes a folder removes it again, because they
 * all share the real folder from Module1.GetResultsFolder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ValriRio;
using Xunit;

// Results panel: switching to it, list, parameters, data files, light map (InterpolateLightMap), preview, exports,
// quality, delete, large picture.
public unsafe class ResultsTests
{
    /// <summary>
    /// Non-public instance members, so the private controls and handlers of Form1 can be reached.
    /// </summary>
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    /// <summary>
    /// GetField returns null for an unknown name, so a misspelled control name fails with a
    /// NullReferenceException rather than an assert.
    /// </summary>
    static T Field<T>(Form1 form, string name) => (T)typeof(Form1).GetField(name, Private).GetValue(form);

    /// <summary>
    /// The handler is invoked with the form as sender and EventArgs.Empty, so it must take exactly
    /// (object, EventArgs).
    /// </summary>
    static void Call(Form1 form, string name) =>
        typeof(Form1).GetMethod(name, Private).Invoke(form, new object[] { form, EventArgs.Empty });

    /// <summary>
    /// Matches the signature of GetCurrentResultLightMap, so the pointer comes back directly
    /// instead of boxed through MethodInfo.Invoke.
    /// </summary>
    delegate TLightMap2* MapGetter();

    // Form1.GetCurrentResultLightMap (Mono's Pointer.Unbox of a pointer field is not reliable)
    static TLightMap2* Map(Form1 form) => ((MapGetter)Delegate.CreateDelegate(typeof(MapGetter), form,
        typeof(Form1).GetMethod("GetCurrentResultLightMap", Private)))();

    /// <summary>
    /// Result folders sit directly under the results folder, named by the result name shown in
    /// ComboBox_results.
    /// </summary>
    static string Folder(string name) => Path.Combine(Module1.GetResultsFolder(), name);

    // A result folder as Calculate leaves it, and a stray .txt that is no data file of it; data
    // value = 100 + azimuth + zenith on a 5 deg grid.
    static void MakeResult(string name)
    {
        // The grid has 73 azimuths (0..360) times 19 zeniths (0..90), so 1387 lines. At azimuth
        // 10, zenith 20 the value is 130.
        Directory.CreateDirectory(Folder(name));
        File.WriteAllText(Path.Combine(Folder(name), "input.dat"),
            "module=CIE General Sky\r\nversion=1.2.0\r\nskyType=3\r\nsunAzimuth=90.5\r\nnormalize=1\r\nextra=7\r\ndatafile=luminance.txt\r\n");
        var data = new StringBuilder();
        for (int a = 0; a <= 360; a += 5)
            for (int z = 0; z <= 90; z += 5)
                data.Append(a + " " + z + " " + (100 + a + z) + "\n");
        File.WriteAllText(Path.Combine(Folder(name), "luminance.txt"), data.ToString());
        // stray.txt has the same content but is not named by datafile=, and the first test expects
        // it to be left out of ComboBox_dataFile.
        File.WriteAllText(Path.Combine(Folder(name), "stray.txt"), data.ToString());
    }

    static Form1 OpenResult(string name)
    {
        var form = new Form1();
        // Shown first, and only then is the list refreshed and an item selected; the later asserts
        // rely on that selection having loaded the result.
        form.Show();
        form.RefreshResultsList();
        var results = Field<ComboBox>(form, "ComboBox_results");
        Assert.Contains(name, results.Items.Cast<object>());
        results.SelectedItem = name;
        return form;
    }

    /// <summary>
    /// Counts pixels whose R+G+B is below 120, so black isolines raise the count while the mid-tone
    /// colour map mostly does not.
    /// </summary>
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
        var form = OpenResult(name);
        try
        {
            string parameters = Field<TextBox>(form, "TextBox_resultParameters").Text;
            // skyType=3 in input.dat is expected to read as sky type 4; normalize=1 reads as
            // "Relative to the zenith: Yes".
            Assert.Contains("Sky type: 4 Overcast, moderate gradation, slight brightening", parameters);
            Assert.Contains("Sun azimuth [deg]: 90.5", parameters);
            Assert.Contains("Relative to the zenith: Yes", parameters);
            // An unknown key is shown raw as key=value, while the module line is hidden.
            Assert.Contains("extra=7", parameters);
            Assert.DoesNotContain("module", parameters);
            Assert.Equal(new[] { "luminance.txt" }, Field<ComboBox>(form, "ComboBox_dataFile").Items.Cast<string>());
            Assert.Equal("luminance.txt", Field<ComboBox>(form, "ComboBox_dataFile").Text);

            // InterpolateLightMap at a node, between nodes (Hermite weights 0.84375 / 0.15625 at a quarter), wrapped and clamped
            TLightMap2* map = Map(form);
            // 550 equals the largest grid value, 100 + 360 + 90 at azimuth 360, zenith 90.
            Assert.Equal(550d, Module1.GetLightMapLevel(map));
            // The first argument is the zenith and the second the azimuth: (95, 20) gives 210 =
            // 100 + 20 + 90 only with zenith clamped to 90.
            Assert.Equal(130d, Module1.InterpolateLightMap(map, 10d, 20d), 9);
            Assert.Equal(135d, Module1.InterpolateLightMap(map, 12.5, 22.5), 9);
            // Azimuth 21.25 is a quarter from 20 to 25: 0.84375 * 130 + 0.15625 * 135 = 130.78125.
            Assert.Equal(130.78125, Module1.InterpolateLightMap(map, 10d, 21.25), 9);
            // -340 wraps to azimuth 20, the same node as (10, 20).
            Assert.Equal(130d, Module1.InterpolateLightMap(map, 10d, -340d), 9);
            Assert.Equal(210d, Module1.InterpolateLightMap(map, 95d, 20d), 9);

            // preview, then isolines add black lines
            var preview = Field<PictureBox>(form, "PictureBox_resultPreview");
            int plain = DarkPixels(new Bitmap(preview.Image));
            Field<CheckBox>(form, "checkBoxIsoLines").Checked = true;
            Field<NumericUpDown>(form, "numericUpDownIsoLines").Value = 5;
            // Changing the checkbox and the count is expected to redraw the preview, with more
            // than 50 extra dark pixels.
            Assert.True(DarkPixels(new Bitmap(preview.Image)) > plain + 50);

            string png = Path.Combine(Folder(name), "out.png"), svg = Path.ChangeExtension(png, "svg"), eps = Path.ChangeExtension(png, "eps");
            // Value 25 is 50 % by the mapping in QualityLabelFollowsTheTrackBar, so the PNG is
            // expected at 300 px wide, half the 600 px large picture.
            Field<TrackBar>(form, "TrackBar_exportQuality").Value = 25;
            form.ExportPng(png);
            form.ExportSvg(svg);
            form.ExportEps(eps);
            using (var image = new Bitmap(png)) Assert.Equal(300, image.Width);
            string svgText = File.ReadAllText(svg), epsText = File.ReadAllText(eps);
            Assert.StartsWith("<svg", svgText);
            Assert.Contains("<polygon", svgText);
            // The path data must hold line-to commands, which the isolines add.
            Assert.Contains("L", svgText.Substring(svgText.IndexOf("<path")));
            Assert.StartsWith("%!PS-Adobe", epsText);
            Assert.Contains(" l\n", epsText);
            Assert.EndsWith("%%EOF\n", epsText);
        }
        finally
        {
            form.Dispose();
            // Deleting the folder recursively also removes the three exported files written into
            // it.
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
                // Setting Value from code does not raise Scroll, so the handler is called by hand
                // after each change.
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
        var form = OpenResult(name);
        try
        {
            // Success is reported as a null message.
            Assert.Null(form.DeleteCurrentResult());
            Assert.False(Directory.Exists(Folder(name)));
            Assert.DoesNotContain(name, Field<ComboBox>(form, "ComboBox_results").Items.Cast<object>());
            // After the delete, the map pointer, list entry and preview image are all gone.
            Assert.True(Map(form) == null);
            Assert.Null(Field<PictureBox>(form, "PictureBox_resultPreview").Image);
            // With nothing selected, SaveResultPicture returns the message before using the null
            // path or the exporter.
            Assert.Equal("No result selected", form.SaveResultPicture(null, form.ExportPng));
        }
        finally
        {
            form.Dispose();
        }
    }

    [Fact]
    public void MalformedDataFileGivesNoMap()
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, "0 0 1\n0 5 x\n");
        Assert.True(Module1.LoadLightMapFile(file, out string error) == null);
        Assert.Contains("Line 2", error);
        // an incomplete grid fails too
        File.WriteAllText(file, "0 0 1\n5 0 2\n0 5 3\n");
        Assert.True(Module1.LoadLightMapFile(file, out error) == null);
        Assert.NotNull(error);
        File.Delete(file);
    }

    [Fact]
    public void ShowResultsSwitchesToTheListedResultsAndBack()
    {
        const string name = "results test listed";
        using (var form = new Form1())
        {
            form.Show();
            // The folder is created after the form, so the toggle must rescan the folder for the
            // name to appear.
            MakeResult(name);
            Call(form, "resultsToolStripMenuItem_Click");
            Assert.True(Field<Panel>(form, "Panel_Results").Visible);
            Assert.False(Field<Panel>(form, "Main_Panel").Visible);
            Assert.Contains(name, Field<ComboBox>(form, "ComboBox_results").Items.Cast<object>());
            // A second click on the same item switches back to the main panel.
            Call(form, "resultsToolStripMenuItem_Click");
            Assert.False(Field<Panel>(form, "Panel_Results").Visible);
            Assert.True(Field<Panel>(form, "Main_Panel").Visible);
        }
        Directory.Delete(Folder(name), true);
    }

    [Fact]
    public void ClickOnThePreviewShowsThePictureLarge()
    {
        const string name = "results test large";
        MakeResult(name);
        var form = OpenResult(name);
        try
        {
            // The large view is an owned form whose first control is the picture; at full quality
            // it is 600 px wide.
            Call(form, "Button_show_Click");
            var picture = (PictureBox)form.OwnedForms.Single().Controls[0];
            Assert.Equal(600, picture.Image.Width);
            form.DeleteCurrentResult();
            Call(form, "Button_show_Click");
            // After the delete, a second click opens no new window, so the first one remains the
            // only owned form.
            Assert.Single(form.OwnedForms);
        }
        finally
        {
            form.Dispose();
        }
    }
}
