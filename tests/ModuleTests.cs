/*
 * Drives the parameter side of Form1 by reflection: Form1_Load is called directly on a form that
 * is never shown, private members are reached by name, and native values are read back from the
 * parameter list. The tests cover the installed module list, the group boxes and controls built
 * for a module, module switching, conditional visibility, control edits reaching the list,
 * defaults, scenario save and load, and refusal of malformed module files.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Modules and their parameters: module list, parameter panel, edits, visibility, defaults, scenarios.
public unsafe class ModuleTests
{
    /// <summary>
    /// Looks up an instance method of any visibility by name and invokes it with the given
    /// arguments.
    /// </summary>
    static object Call(object target, string name, params object[] arguments) =>
        target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, arguments);

    static T Field<T>(object target, string name) =>
        (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

    /// <summary>
    /// Calling Form1_Load directly fills the module list and builds the first module's panel
    /// without showing the form.
    /// </summary>
    static ValriRio.Form1 Start()
    {
        var form = new ValriRio.Form1();
        Call(form, "Form1_Load", null, EventArgs.Empty);
        return form;
    }

    /// <summary>
    /// Single fails the test if a parameter name matches no control or more than one.
    /// </summary>
    static Control Find(ValriRio.Form1 form, string name) => Field<Panel>(form, "Main_Panel").Controls.Find(name, true).Single();

    /// <summary>
    /// Looks up a parameter value by name in the shared list; the temporary native key is freed,
    /// while the returned variable stays owned by the list.
    /// </summary>
    static TVariable* Value(string name)
    {
        std.NarrowString* key = Module1.NewString(name);
        TVariable* value = Module1.GetParameterValue(Module1.GetParameterList(), key);
        Module1.FreeString(key);
        return value;
    }

    [Fact]
    public void StartListsModulesAndShowsTheFirstModulesParameters()
    {
        var form = Start();
        using (form)
        {
            var modules = Field<ComboBox>(form, "ComboBox_module");
            Assert.Equal(new[] { "CIE General Sky", "Spectral Sky Radiance" }, modules.Items.Cast<string>());
            Assert.Equal(0, modules.SelectedIndex);
            // The direct children of Main_Panel are the group boxes, so their captions list the
            // groups in order; no Other box appears, because every parameter of this module
            // matches a group.
            Assert.Equal(new[] { "Sky", "Sun position", "Output" }, Field<Panel>(form, "Main_Panel").Controls.Cast<Control>().Select(c => c.Text));
            Assert.Equal(40d, (double)((NumericUpDown)Find(form, "sunZenith")).Value);
            Assert.Equal(11, ((ComboBox)Find(form, "skyType")).SelectedIndex);
        }
        // a second Dispose frees the result's native strings only once
        form.Dispose();
    }

    [Fact]
    public void SwitchingModuleRebuildsThePanelAndVisibilityFollowsItsCondition()
    {
        using (var form = Start())
        {
            Field<ComboBox>(form, "ComboBox_module").SelectedIndex = 1;
            // Selecting the second module reloads the definition, and its name is read 288 bytes
            // into it.
            Assert.Equal("Spectral Sky Radiance", Module1.ToManaged((std.NarrowString*)((byte*)Module1.GetModuleDefinition() + 288)));
            Assert.IsType<NumericUpDown>(Find(form, "turbidity"));
            Assert.Empty(Field<Panel>(form, "Main_Panel").Controls.Find("skyType", true));
            // The fourth parameter must be visible before the change and hidden once useSun is
            // unchecked; UpdateParamsVisibility is called directly so the test does not wait for
            // anything else to recompute visibility.
            TParameter* sunZenith = Module1.ParameterAt((std.ParameterVector*)Module1.GetModuleDefinition(), 3);
            Assert.True(Module1.IsParameterVisible(sunZenith));
            ((CheckBox)Find(form, "useSun")).Checked = false;
            Call(form, "UpdateParamsVisibility");
            Assert.False(Module1.IsParameterVisible(sunZenith));
        }
    }

    [Fact]
    public void EditsReachTheParameterListAndDefaultsRestoreThem()
    {
        using (var form = Start())
        {
            ((NumericUpDown)Find(form, "sunAzimuth")).Value = 90.5m;
            ((NumericUpDown)Find(form, "gridStep")).Value = 10;
            ((CheckBox)Find(form, "normalize")).Checked = true;
            ((TextBox)Find(form, "note")).Text = "overcast morning";
            ((ComboBox)Find(form, "skyType")).SelectedIndex = 2;
            // Each edit made through a control must already be in the native list, read back with
            // the getter for its kind; the note text is read 24 bytes into its variable.
            Assert.Equal(90.5, Module1.GetDoubleValue(Value("sunAzimuth")));
            Assert.Equal(10, Module1.GetIntValue(Value("gridStep")));
            Assert.True(Module1.GetBoolValue(Value("normalize")));
            Assert.Equal("overcast morning", Module1.ToManaged((std.NarrowString*)((byte*)Value("note") + 24)));
            Assert.Equal(2, Module1.GetIntValue(Value("skyType")));
            Assert.Contains("sunAzimuth=90.5\r\n", (string)Call(form, "GetParameterValuesText"));

            // Defaults restore both the list value and the rebuilt control, for example sunAzimuth
            // back to 180.
            Call(form, "newToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(180d, Module1.GetDoubleValue(Value("sunAzimuth")));
            Assert.Equal(180m, ((NumericUpDown)Find(form, "sunAzimuth")).Value);
            Assert.False(((CheckBox)Find(form, "normalize")).Checked);
        }
    }

    [Fact]
    public void SavedScenarioLoadsBackAndBadFilesChangeNothing()
    {
        string folder = Path.Combine(Path.GetTempPath(), "scenario-tests");
        Directory.CreateDirectory(folder);
        string saved = Path.Combine(folder, "spectral.dat"), bad = Path.Combine(folder, "bad.dat");
        using (var form = Start())
        {
            Field<ComboBox>(form, "ComboBox_module").SelectedIndex = 1;
            ((NumericUpDown)Find(form, "turbidity")).Value = 6.25m;
            ((ComboBox)Find(form, "aerosol")).SelectedIndex = 2;
            // The scenario is saved with the second module selected, then the first module is
            // selected so that loading has to switch back.
            Call(form, "SaveScenario", saved);
            Field<ComboBox>(form, "ComboBox_module").SelectedIndex = 0;

            Assert.Null(Call(form, "LoadScenario", saved));
            Assert.Equal("Spectral Sky Radiance", Field<ComboBox>(form, "ComboBox_module").SelectedItem);
            Assert.Equal(6.25m, ((NumericUpDown)Find(form, "turbidity")).Value);
            Assert.Equal(2, Module1.GetIntValue(Value("aerosol")));

            // Four files are refused: one with no header, one naming a module that is not
            // installed, and two with value lines the parameters reject; after each, the selected
            // module and turbidity must be unchanged.
            foreach (string text in new[] { "not a scenario", "[scenario]\nmodule=Missing Module\n", "[scenario]\nmodule=CIE General Sky\nsunZenith=high\n", "[scenario]\nmodule=CIE General Sky\nskyType=15\n" })
            {
                File.WriteAllText(bad, text);
                Assert.NotNull(Call(form, "LoadScenario", bad));
                Assert.Equal("Spectral Sky Radiance", Field<ComboBox>(form, "ComboBox_module").SelectedItem);
                Assert.Equal(6.25, Module1.GetDoubleValue(Value("turbidity")));
            }
        }
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ModuleFilesThatAreNotWellFormedOrNamelessAreRefused()
    {
        string file = Path.Combine(Path.GetTempPath(), "not-a-module.xml");
        // One 400-byte definition is reused: after each refused file it is destroyed and
        // constructed again in place, and it is deleted at the end.
        TModuleDefinition* definition = Module1.ConstructModuleDefinition((TModuleDefinition*)Module1.@new(400u));
        // The texts are truncated or mismatched XML, plain text, and a module without a name.
        foreach (string text in new[] { "<module><name>x</name>", "<module></name></module>", "<module", "plain text", "<module><program>x</program></module>" })
        {
            File.WriteAllText(file, text);
            Assert.False(Module1.ReadModuleFile(definition, file));
            Module1.DestroyModuleDefinition(definition);
            Module1.ConstructModuleDefinition(definition);
        }
        Module1.DeleteModuleDefinition(definition, 1u);
        File.Delete(file);
    }
}
