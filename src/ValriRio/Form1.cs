/*
 * Builds the module parameter panel of the main form from the native module definition and keeps
 * it in step with the native parameter list, then saves and loads those values as scenario files.
 * Form1_Load fills the module list. Outside the results state, resetUIElements reloads the
 * definition only when the selected module changes and then calls BuildParameterControls, which
 * creates one control per parameter through CreateParameterControl and applies visibility
 * conditions. Every control is named after its parameter and carries its label in Tag, which
 * UpdateParamsVisibility relies on. LoadScenario checks a whole file against a separate definition
 * before it touches the shared one.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ValriRio
{
    public partial class Form1
    {
        /// <summary>
        /// Prvý riadok súboru scenára.
        /// </summary>
        private const string ScenarioHeader = "[scenario]";

        /// <summary>
        /// Meno modulu, ktorého parametre sú zobrazené v Main_Panel.
        /// </summary>
        private string m_shownModule;

        /// <summary>
        /// Vytvorí formulár, jeho ovládacie prvky a natívne reťazce výsledku; izolínie prekreslia náhľad.
        /// </summary>
        public unsafe Form1()
        {
            InitializeComponent();
            // Changing the iso line count or toggling iso lines redraws the result preview at
            // once.
            numericUpDownIsoLines.ValueChanged += (s, e) => updateResultPreview();
            checkBoxIsoLines.CheckedChanged += (s, e) => updateResultPreview();
            // AppState is 1 here, so resetUIElements starts in the parameter view rather than the
            // results panel, which is state 2.
            AppState = 1;
            // The result folder and calculation name are native strings that the form owns; each
            // is allocated with @new and constructed in place.
            m_currentResultFolder = Module1.ConstructString((std.NarrowString*)Module1.@new(28u));
            m_currentResultCalcName = Module1.ConstructString((std.NarrowString*)Module1.@new(28u));
        }

        /// <summary>
        /// Naplní zoznam nainštalovaných modulov a vyberie prvý z nich.
        /// </summary>
        private unsafe void Form1_Load(object sender, EventArgs e)
        {
            ComboBox_module.Items.Clear();
            // The name vector is allocated natively, filled by the module manager and copied into
            // the combo box, then tidied and deleted, so no native strings outlive this method.
            std.StringVector* names = Module1.ConstructStringVector((std.StringVector*)Module1.@new(16u));
            Module1.GetModuleNames(Module1.GetModuleManager(), names);
            for (uint index = 0; index < Module1.StringVectorSize(names); index++)
            {
                ComboBox_module.Items.Add(Module1.ToManaged(Module1.StringVectorAt(names, index)));
            }
            Module1.TidyStringVector(names);
            Module1.delete(names);
            // With no installed module, resetUIElements still runs so panel visibility matches
            // AppState.
            if (ComboBox_module.Items.Count > 0)
            {
                ComboBox_module.SelectedIndex = 0;
            }
            else
            {
                resetUIElements();
            }
            RefreshResultsList();
            UpdateVisibilityTimer.Enabled = true;
        }

        /// <summary>
        /// Zobrazí výsledky alebo parametre vybraného modulu podľa AppState.
        /// </summary>
        private unsafe void resetUIElements()
        {
            // The results state (AppState 2) hides the parameter panel and top controls and shows
            // the results panel at the same left edge; any other state shows the parameters.
            Main_Panel.Visible = Panel_topControls.Visible = AppState != 2;
            Panel_Results.Visible = AppState == 2;
            if (AppState == 2)
            {
                Panel_Results.Left = Main_Panel.Left;
                RefreshResultsList();
                return;
            }
            string module = ComboBox_module.SelectedItem as string;
            // The definition is reloaded only when the selected module differs from the one shown,
            // because reloading also resets the parameter list to its defaults; reselecting the
            // same module keeps edited values, and LoadScenario clears m_shownModule to force the
            // reload.
            if (module != null && module != m_shownModule)
            {
                TModuleDefinition* definition = Module1.GetModuleDefinition();
                // The shared definition is destroyed and constructed again in place, so the
                // address returned by GetModuleDefinition stays the same when the new module is
                // read into it.
                Module1.DestroyModuleDefinition(definition);
                Module1.ConstructModuleDefinition(definition);
                Module1.LoadModuleDefinition(definition, module);
                Module1.SetDefaultValues(Module1.GetParameterList(), definition);
                m_shownModule = module;
            }
            // Controls are rebuilt even when the module did not change, so they show the current
            // list values.
            BuildParameterControls();
        }

        /// <summary>
        /// Pre každú skupinu modulu vytvorí rámček s ovládacím prvkom každého jej parametra.
        /// </summary>
        private unsafe void BuildParameterControls()
        {
            // Group names are collected first so that each parameter's group can be matched to a
            // box index with IndexOf.
            TModuleDefinition* definition = Module1.GetModuleDefinition();
            // The group vector lies 32 bytes into the definition, while the definition pointer
            // itself is read as the parameter vector below.
            std.GroupVector* groups = (std.GroupVector*)((byte*)definition + 32);
            var groupNames = new System.Collections.Generic.List<string>();
            for (uint index = 0; index < Module1.GroupVectorSize(groups); index++)
            {
                groupNames.Add(Module1.ToManaged((std.NarrowString*)Module1.GroupAt(groups, index)));
            }
            Main_Panel.SuspendLayout();
            // Disposing a child removes it from Main_Panel.Controls, so this loop empties the
            // panel and frees the old controls.
            while (Main_Panel.Controls.Count > 0)
            {
                Main_Panel.Controls[0].Dispose();
            }
            int top = 3;
            // The loop runs one pass past the last group, at index groupNames.Count, to build an
            // "Other" box for parameters whose group name at offset 56 matches no group; with
            // three groups, passes 0 to 2 build the named boxes and pass 3 builds the Other box.
            for (int group = 0; group <= groupNames.Count; group++)
            {
                var box = new GroupBox { Left = 3, Top = top, Width = Main_Panel.Width - 28 };
                // The caption is read 28 bytes into the group entry, while the name used for
                // matching sits at its start.
                box.Text = group < groupNames.Count ? Module1.ToManaged((std.NarrowString*)((byte*)Module1.GroupAt(groups, (uint)group) + 28)) : "Other";
                int row = 20;
                // Every pass scans all parameters, and the order within a box follows the
                // parameter vector.
                for (uint index = 0; index < Module1.ParameterVectorSize((std.ParameterVector*)definition); index++)
                {
                    TParameter* parameter = Module1.ParameterAt((std.ParameterVector*)definition, index);
                    int owner = groupNames.IndexOf(Module1.ToManaged((std.NarrowString*)((byte*)parameter + 56)));
                    if (owner == group || (owner < 0 && group == groupNames.Count))
                    {
                        var label = new Label { Text = Module1.ToManaged((std.NarrowString*)((byte*)parameter + 28)), Left = 8, Top = row + 3, Width = 220 };
                        Control control = CreateParameterControl(parameter);
                        control.Left = 232;
                        control.Top = row;
                        control.Width = box.Width - 244;
                        // Tag carries the label so that UpdateParamsVisibility can hide the label
                        // together with its control.
                        control.Tag = label;
                        box.Controls.Add(label);
                        box.Controls.Add(control);
                        // Rows are 27 pixels apart starting at 20, so a box with two parameters
                        // ends with row 74 and gets height 80.
                        row += 27;
                    }
                }
                // A row still at 20 means the group received no parameter, so its box is dropped
                // and takes no space; this is also how an empty Other box disappears.
                if (row == 20)
                {
                    box.Dispose();
                    continue;
                }
                box.Height = row + 6;
                Main_Panel.Controls.Add(box);
                top += box.Height + 6;
            }
            Main_Panel.ResumeLayout();
            // Visibility is applied only after every control is named and placed in the panel,
            // because it finds controls by name.
            UpdateParamsVisibility();
        }

        /// <summary>
        /// Ovládací prvok pre druh hodnoty parametra s hodnotou zo zoznamu parametrov.
        /// </summary>
        private unsafe Control CreateParameterControl(TParameter* parameter)
        {
            // The value is looked up in the parameter list by the name string at the start of the
            // parameter; if the list has none, the variable 144 bytes into the parameter is shown
            // instead, as GetParameterValuesText also does.
            TVariable* value = Module1.GetParameterValue(Module1.GetParameterList(), (std.NarrowString*)parameter);
            if (value == null)
            {
                value = (TVariable*)((byte*)parameter + 144);
            }
            Control control;
            // The first int of the variable selects the control: 0 gives a check box, 1 and 2 a
            // numeric box (with decimal places only for 2), 3 a text box, and any other value a
            // drop-down list.
            switch (*(int*)value)
            {
                case 0:
                    var check = new CheckBox { Checked = Module1.GetBoolValue(value) };
                    check.CheckedChanged += Module1.OnControlValueChanged;
                    control = check;
                    break;
                case 1:
                case 2:
                    double minimum = *(double*)((byte*)parameter + 112);
                    double maximum = *(double*)((byte*)parameter + 120);
                    double increment = *(double*)((byte*)parameter + 128);
                    // A maximum not above the minimum is replaced by 1e9, and a non-positive
                    // increment by 1; for example, minimum 0, maximum 0 and increment 0 give the
                    // range 0 to 1e9 in steps of 1.
                    var number = new NumericUpDown
                    {
                        DecimalPlaces = *(int*)value == 2 ? *(int*)((byte*)parameter + 136) : 0,
                        Minimum = (decimal)minimum,
                        Maximum = (decimal)(maximum > minimum ? maximum : 1e9),
                        Increment = (decimal)(increment > 0d ? increment : 1d),
                    };
                    double current = *(int*)value == 2 ? Module1.GetDoubleValue(value) : Module1.GetIntValue(value);
                    // The current value is clamped into the range, since NumericUpDown throws when
                    // Value lies outside Minimum and Maximum.
                    number.Value = Math.Min(number.Maximum, Math.Max(number.Minimum, (decimal)current));
                    // Module1.OnControlValueChanged is the only handler attached to each control,
                    // so edits reach the parameter list through it.
                    number.ValueChanged += Module1.OnControlValueChanged;
                    control = number;
                    break;
                case 3:
                    // The text is read 24 bytes into the variable.
                    var text = new TextBox { Text = Module1.ToManaged((std.NarrowString*)((byte*)value + 24)) };
                    text.TextChanged += Module1.OnControlValueChanged;
                    control = text;
                    break;
                default:
                    var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                    // Items come from the string vector 52 bytes into the variable, counted by
                    // GetItemCount.
                    for (int item = 0; item < Module1.GetItemCount(value); item++)
                    {
                        list.Items.Add(Module1.ToManaged(Module1.StringVectorAt((std.StringVector*)((byte*)value + 52), (uint)item)));
                    }
                    // The stored index is capped at the last item; an empty list gives -1, which
                    // leaves nothing selected.
                    list.SelectedIndex = Math.Min(Module1.GetIntValue(value), list.Items.Count - 1);
                    list.SelectedIndexChanged += Module1.OnControlValueChanged;
                    control = list;
                    break;
            }
            // The control is named after the parameter so that Controls.Find can locate it later.
            control.Name = Module1.ToManaged((std.NarrowString*)parameter);
            return control;
        }

        /// <summary>
        /// Skryje parametre, ktorých podmienka viditeľnosti nie je splnená, a ostatné zobrazí.
        /// </summary>
        private unsafe void UpdateParamsVisibility()
        {
            TModuleDefinition* definition = Module1.GetModuleDefinition();
            for (uint index = 0; index < Module1.ParameterVectorSize((std.ParameterVector*)definition); index++)
            {
                TParameter* parameter = Module1.ParameterAt((std.ParameterVector*)definition, index);
                // Parameters with an empty condition string at offset 84 are skipped and keep
                // their current visibility.
                if (Module1.StringSize((std.NarrowString*)((byte*)parameter + 84)) == 0)
                {
                    continue;
                }
                // The condition is evaluated against the current parameter list, so it follows
                // edits such as unchecking a check box; the result is stored on the parameter as
                // well as applied to the controls.
                bool visible = Module1.IsConditionMet(Module1.GetParameterList(), (std.NarrowString*)((byte*)parameter + 84));
                Module1.SetParameterVisible(parameter, visible);
                // Find also searches inside the group boxes, and for each match the label kept in
                // Tag is shown or hidden along with the control.
                foreach (Control control in Main_Panel.Controls.Find(Module1.ToManaged((std.NarrowString*)parameter), true))
                {
                    control.Visible = visible;
                    ((Control)control.Tag).Visible = visible;
                }
            }
        }

        /// <summary>
        /// Riadky "meno=hodnota" všetkých parametrov vybraného modulu.
        /// </summary>
        internal unsafe string GetParameterValuesText()
        {
            // Each parameter yields one CRLF-terminated name=value line, such as sunAzimuth=90.5.
            // The value is formatted by FormatVariable from the list, or from the parameter's own
            // variable when the list has none.
            var text = new StringBuilder();
            TModuleDefinition* definition = Module1.GetModuleDefinition();
            for (uint index = 0; index < Module1.ParameterVectorSize((std.ParameterVector*)definition); index++)
            {
                TParameter* parameter = Module1.ParameterAt((std.ParameterVector*)definition, index);
                TVariable* value = Module1.GetParameterValue(Module1.GetParameterList(), (std.NarrowString*)parameter);
                text.Append(Module1.ToManaged((std.NarrowString*)parameter)).Append('=');
                text.Append(Module1.FormatVariable(value != null ? value : (TVariable*)((byte*)parameter + 144))).Append("\r\n");
            }
            return text.ToString();
        }

        /// <summary>
        /// Scenario > Defaults: všetky parametre modulu na východzie hodnoty.
        /// </summary>
        private unsafe void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Defaults are written into the list first and the panel is rebuilt afterwards,
            // because the existing controls would otherwise still show the old values.
            Module1.SetDefaultValues(Module1.GetParameterList(), Module1.GetModuleDefinition());
            BuildParameterControls();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's initial folder is created first so that the dialog can open in it.
            Directory.CreateDirectory(saveFileDialog_scenario.InitialDirectory);
            if (saveFileDialog_scenario.ShowDialog(this) == DialogResult.OK)
            {
                SaveScenario(saveFileDialog_scenario.FileName);
            }
        }

        /// <summary>
        /// Zapíše modul a hodnoty všetkých jeho parametrov do súboru scenára.
        /// </summary>
        internal void SaveScenario(string path)
        {
            File.WriteAllText(path, ScenarioHeader + "\r\nmodule=" + m_shownModule + "\r\n" + GetParameterValuesText());
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Directory.CreateDirectory(openFileDialog_scenario.InitialDirectory);
            if (openFileDialog_scenario.ShowDialog(this) == DialogResult.OK)
            {
                // A non-null result is the reason the load was refused, and it is shown as a
                // warning.
                string error = LoadScenario(openFileDialog_scenario.FileName);
                if (error != null)
                {
                    MessageBox.Show(this, error, "Scenario", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Načíta scenár: vyberie jeho modul a obnoví hodnoty. Chybný súbor nezmení nič a vráti
        /// dôvod.
        /// </summary>
        internal unsafe string LoadScenario(string path)
        {
            string[] lines = File.ReadAllLines(path);
            // A scenario needs at least two lines: the exact header after trimming, followed by a
            // line starting with module=.
            if (lines.Length < 2 || lines[0].Trim() != ScenarioHeader || !lines[1].StartsWith("module="))
            {
                return "The file is not a scenario.";
            }
            // Seven characters skip the "module=" prefix.
            string module = lines[1].Substring(7).Trim();
            if (!ComboBox_module.Items.Contains(module))
            {
                return "The scenario's module \"" + module + "\" is not installed.";
            }
            // All value lines are first checked against a separate 400-byte definition of the
            // scenario's module with no list, so a bad file leaves the shown module and its values
            // unchanged; this check definition is deleted before the error is examined.
            TModuleDefinition* check = Module1.ConstructModuleDefinition((TModuleDefinition*)Module1.@new(400u));
            Module1.LoadModuleDefinition(check, module);
            string error = ReadScenarioValues(check, lines, null);
            Module1.DeleteModuleDefinition(check, 1u);
            if (error != null)
            {
                return error;
            }
            // Clearing m_shownModule makes resetUIElements reload the definition and reset the
            // values to defaults even when the module is already selected, so parameters missing
            // from the file end up at their defaults.
            m_shownModule = null;
            ComboBox_module.SelectedItem = module;
            resetUIElements();
            // The second pass stores the values into the list; its result is not checked, since
            // the same lines already passed the check above.
            ReadScenarioValues(Module1.GetModuleDefinition(), lines, Module1.GetParameterList());
            BuildParameterControls();
            return null;
        }

        /// <summary>
        /// Prečíta riadky "meno=hodnota" scenára; s list != null ich uloží do zoznamu parametrov.
        /// </summary>
        private unsafe string ReadScenarioValues(TModuleDefinition* definition, string[] lines, TParameterList* list)
        {
            // Reading starts at the third line, after the header and module lines, and blank lines
            // are skipped.
            for (int line = 2; line < lines.Length; line++)
            {
                int equals = lines[line].IndexOf('=');
                if (lines[line].Trim().Length == 0)
                {
                    continue;
                }
                // The name left of the first '=' is trimmed, and a line with no '=' gives an empty
                // name.
                std.NarrowString* name = Module1.NewString(equals < 0 ? "" : lines[line].Substring(0, equals).Trim());
                TParameter* parameter = Module1.FindParameter(definition, name);
                // A fresh 72-byte variable is assigned from the parameter's own variable and then
                // parsed from the text after '='; an unknown name or a refused parse makes the
                // line invalid.
                TVariable* value = Module1.InitVariable((TVariable*)Module1.@new(72u));
                bool valid = parameter != null;
                if (valid)
                {
                    Module1.AssignVariable(value, (TVariable*)((byte*)parameter + 144));
                    valid = Module1.ParseVariable(value, lines[line].Substring(equals + 1));
                }
                // With a null list, only validity is checked and nothing is stored.
                if (valid && list != null)
                {
                    Module1.SetParameterValue(list, name, value);
                }
                // The variable and the name string are freed on every path, including before an
                // error return.
                Module1.DestroyVariable(value);
                Module1.delete(value);
                Module1.FreeString(name);
                if (!valid)
                {
                    return "Line " + (line + 1) + " is no value of the module's parameters.";
                }
            }
            return null;
        }
    }
}
