/*
 * Runs the selected calculation module for a named result and reports any failure to the user. The
 * button handler shows a wait cursor, calls RunCalculation and shows the returned error text, if
 * any. RunCalculation writes input.dat into a new Results subfolder and starts the module program
 * with the input file and the folder as arguments. It removes the folder again if anything fails,
 * and on success it refreshes the result list and selects the new entry.
 */
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ValriRio
{
    public partial class Form1
    {
        /// <summary>
        /// Calculate > Now !: spustí vybraný modul pod menom výpočtu, chybu ukáže v správe.
        /// </summary>
        private void CalculateButtonClick(object sender, System.EventArgs e)
        {
            // The wait cursor is reset in finally, so an exception thrown by RunCalculation cannot
            // leave it stuck.
            Cursor.Current = Cursors.WaitCursor;
            string error;
            try
            {
                error = RunCalculation(TextEdit_calcName.Text.Trim());
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // The message box opens only after the cursor has been restored, so it never appears
            // under a wait cursor.
            if (error != null)
                MessageBox.Show(error, "Calculate", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Vytvorí Results/&lt;meno&gt;, zapíše input.dat, spustí program modulu a po úspechu obnoví
        /// a vyberie výsledok. Vráti text chyby, alebo null.
        /// </summary>
        internal unsafe string RunCalculation(string name)
        {
            // The caller has already trimmed the name, so a name made only of spaces counts as
            // empty here.
            if (name.Length == 0)
                return "Enter a name for the calculation.";
            string folder = Path.Combine(Module1.GetResultsFolder(), name);
            // Both a folder and a plain file with this name are rejected, so an earlier result is
            // never overwritten and CreateDirectory cannot fail on an existing file.
            if (Directory.Exists(folder) || File.Exists(folder))
                return "A calculation named \"" + name + "\" already exists.";

            TModuleDefinition* def = Module1.GetModuleDefinition();
            string module = Module1.ToManaged((std.NarrowString*)((byte*)def + 288));
            string program = Module1.ToManaged((std.NarrowString*)((byte*)def + 316));
            if (module.Length == 0 || program.Length == 0)
                return "No calculation module is selected.";

            // input.dat: modul, verzia, hodnoty parametrov, dátové súbory
            TVersion* version = (TVersion*)((byte*)def + 344);
            // Each line is key=value ending in CRLF. For version 1.2.3 the second line reads
            // "version=1.2.3". ReadResultInput later splits these lines at the first '='.
            var input = new StringBuilder();
            input.Append("module=").Append(module).Append("\r\n");
            input.Append("version=").Append(Module1.GetMajor(version)).Append('.').Append(Module1.GetMinor(version))
                 .Append('.').Append(Module1.GetBuild(version)).Append("\r\n");
            input.Append(GetParameterValuesText());
            std.StringVector* files = (std.StringVector*)((byte*)def + 356);
            // One datafile= line is written per entry in the definition's file list, in list
            // order. LoadResultBaseInfo later fills the data file list from exactly these lines.
            for (uint i = 0; i < Module1.StringVectorSize(files); i++)
                input.Append("datafile=").Append(Module1.ToManaged(Module1.StringVectorAt(files, i))).Append("\r\n");

            string inputPath = Path.Combine(folder, "input.dat");
            string error = null;
            try
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(inputPath, input.ToString());
                // The program is looked up in the Modules folder beside the executable. It
                // receives the quoted input path and the quoted output folder, so paths containing
                // spaces stay single arguments.
                var start = new ProcessStartInfo(Path.Combine(Module1.GetExeFolder(), "Modules", program),
                                                 "\"" + inputPath + "\" \"" + folder + "\"") { UseShellExecute = false, CreateNoWindow = true };
                using (Process process = Process.Start(start))
                {
                    // This waits on the UI thread, so the window does not respond until the module
                    // program exits.
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                        error = "The module program \"" + program + "\" failed (exit code " + process.ExitCode + ").";
                }
            }
            catch (System.Exception ex)
            {
                error = "The calculation could not be run: " + ex.Message;
            }
            // Errors here include a failed launch, a write error and a non-zero exit code. In each
            // case the whole folder is removed, and any error from that removal is ignored so the
            // original message is still returned.
            if (error != null)
            {
                // žiadny polovičný výsledok
                try { Directory.Delete(folder, true); } catch (System.Exception) { }
                return error;
            }

            // The list is refreshed first because RefreshResultsList only lists folders that
            // contain input.dat, which the new folder now has. FindStringExact returns -1 when no
            // item matches.
            RefreshResultsList();
            int index = ComboBox_results.FindStringExact(name);
            if (index >= 0)
                ComboBox_results.SelectedIndex = index;
            return null;
        }
    }
}
