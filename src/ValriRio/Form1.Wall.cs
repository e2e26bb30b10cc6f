using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ValriRio
{
    public partial class Form1
    {
        /// <summary>
        /// Pridané ožiarenia: záznamy FiveDoubles (azimut, zenit, ID, I, F) vytvorené cez @new.
        /// </summary>
        private readonly List<IntPtr> m_wallIrradiances = new List<IntPtr>();

        /// <summary>
        /// Ožiarenie štyroch zvislých stien pre zadaný azimut normály prednej steny.
        /// </summary>
        private unsafe void numericUpDownWallIllumination_ValueChanged(object sender, EventArgs e)
        {
            TLightMap2* map = GetCurrentResultLightMap();
            double azimuth = (double)numericUpDownWallIllumination.Value;
            Label[] labels = { labelWallIlluminationUp, labelWallIlluminationDown, labelWallIlluminationLeft, labelWallIlluminationRight };
            double[] turns = { 0d, 180d, -90d, 90d };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = map == null ? "0.0" : Module1.VerticalWallIrradiance(map, azimuth + turns[i]).ToString("G5");
            }
        }

        /// <summary>
        /// Ožiarenie ľubovoľnej steny; po výbere súboru dát obnoví aj zvislé steny.
        /// </summary>
        private unsafe void ArbitraryWallIrradiance_ValueChanged(object sender, EventArgs e)
        {
            if (sender == ComboBox_dataFile)
            {
                numericUpDownWallIllumination_ValueChanged(sender, e);
            }
            TLightMap2* map = GetCurrentResultLightMap();
            labelArbitraryWallIllumination.Text = map == null ? "0.0" : Module1.PlaneIrradiance(map,
                (double)numericUpDownArbitraryWallAzimuth.Value, (double)numericUpDownArbitraryWallZenith.Value).ToString("G5");
        }

        /// <summary>
        /// Uloží azimut, zenit a ožiarenia ľubovoľnej steny do zoznamu na export.
        /// </summary>
        private unsafe void Button_AppendIrradiance_Click(object sender, EventArgs e)
        {
            TLightMap2* map = GetCurrentResultLightMap();
            if (map == null)
            {
                ShowResultMessage("No light map is loaded: choose a result and a data file first.");
                return;
            }
            AppendWallIrradiance(map, (double)numericUpDownArbitraryWallAzimuth.Value, (double)numericUpDownArbitraryWallZenith.Value);
        }

        /// <summary>
        /// Exportuje uložené ožiarenia do súboru .dat.
        /// </summary>
        private unsafe void ExportWallIrradiance_Click(object sender, EventArgs e)
        {
            if (m_wallIrradiances.Count == 0 || GetCurrentResultLightMap() == null)
            {
                ShowResultMessage("Nothing to export: append an irradiance of a loaded light map first.");
            }
            else if (saveFileDialog_wallIrradiance.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    WriteWallIrradiances(saveFileDialog_wallIrradiance.FileName);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    ShowResultMessage("Cannot write " + saveFileDialog_wallIrradiance.FileName + ": " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Pridá ožiarenie roviny (azimut, zenit v stupňoch) z mapy do zoznamu na export.
        /// </summary>
        internal unsafe void AppendWallIrradiance(TLightMap2* map, double azimuth, double zenith)
        {
            double horizontal = Module1.HorizontalIrradiance(map);
            double irradiance = Module1.PlaneIrradiance(map, azimuth, zenith);
            double ratio = irradiance / horizontal;
            FiveDoubles* entry = (FiveDoubles*)Module1.@new(40u);
            Module1.InitFiveDoubles(entry, &azimuth, &zenith, &horizontal, &irradiance, &ratio);
            m_wallIrradiances.Add((IntPtr)entry);
        }

        /// <summary>
        /// Zapíše do súboru path hlavičku a riadok (A Z ID I F) za každé uložené ožiarenie.
        /// </summary>
        internal unsafe void WriteWallIrradiances(string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                writer.WriteLine("# azimuth[deg]\tzenith[deg]\tID\tI\tF=I/ID");
                foreach (IntPtr entry in m_wallIrradiances)
                {
                    double* values = (double*)entry;
                    string[] fields = new string[5];
                    for (int i = 0; i < 5; i++)
                    {
                        fields[i] = values[i].ToString("R", CultureInfo.InvariantCulture);
                    }
                    writer.WriteLine(string.Join("\t", fields));
                }
            }
        }
    }
}
