/*
 * Lists finished calculation results, loads the selected one and draws its light map as a sky dome
 * that can be previewed, opened in a window, saved as PNG, SVG or EPS, or deleted. A folder counts
 * as a result when it holds input.dat. Its key=value lines supply the parameter text, the module
 * definition to load and the data files, one of which becomes the light map. BuildResultPicture
 * turns the map into a ResultPicture of coloured cells and isoline segments, and the GDI+, SVG and
 * EPS writers only scale and emit it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ValriRio
{
    public partial class Form1
    {
        /// <summary>
        /// Strana exportovaného obrázka v pixeloch pri 100 % kvalite (aj veľké okno náhľadu).
        /// </summary>
        private const int ResultPictureSize = 600;

        /// <summary>
        /// Polomer oblohy v jednotkovom štvorci obrázka.
        /// </summary>
        private const float DomeRadius = 0.42f;

        /// <summary>
        /// Krok mriežky obrázka v stupňoch (azimut aj zenit).
        /// </summary>
        private const double PictureStep = 2.5;

        /// <summary>
        /// Súbor, z ktorého bola (alebo nebola) načítaná svetelná mapa.
        /// </summary>
        private string m_resultLightMapFile;

        /// <summary>
        /// Riadky key=value súboru input.dat vybraného výsledku (LoadCurrentResultModuleDefinition).
        /// </summary>
        private List<KeyValuePair<string, string>> m_resultInput = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Ukáže správu časti výsledkov, ak nejaká je.
        /// </summary>
        private void ShowResultMessage(string text)
        {
            // A null text means the operation succeeded, so nothing is shown.
            if (text != null)
                MessageBox.Show(this, text, "Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Naplní zoznam výsledkov priečinkami s input.dat; výber ostane, ak výsledok ešte existuje.
        /// </summary>
        internal void RefreshResultsList()
        {
            // Only subfolders containing input.dat count as results. Ordinal sorting keeps the
            // order independent of the current culture.
            string[] names = Directory.GetDirectories(Module1.GetResultsFolder())
                .Where(d => File.Exists(Path.Combine(d, "input.dat")))
                .Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
            // When the same names are already listed, the combo box is left untouched, so its
            // selection and selection events stay as they are.
            if (names.Length == ComboBox_results.Items.Count && names.All(ComboBox_results.Items.Contains))
                return;
            object selected = ComboBox_results.SelectedItem;
            ComboBox_results.BeginUpdate();
            ComboBox_results.Items.Clear();
            ComboBox_results.Items.AddRange(names);
            ComboBox_results.EndUpdate();
            // The previous selection is looked up by value because clearing the items drops it. If
            // that result is gone, the loaded state is released and the display is emptied.
            int index = selected == null ? -1 : ComboBox_results.Items.IndexOf(selected);
            if (index >= 0)
                ComboBox_results.SelectedIndex = index;
            else
                ClearResultState();
        }

        /// <summary>
        /// Priečinok vybraného výsledku, null ak nie je vybraný.
        /// </summary>
        private string SelectedResultFolder()
        {
            // Yields null when nothing is selected, and callers treat null as "no result".
            return ComboBox_results.SelectedItem is string name ? Path.Combine(Module1.GetResultsFolder(), name) : null;
        }

        /// <summary>
        /// Riadky key=value súboru input.dat výsledku (prázdne, ak súbor chýba).
        /// </summary>
        private static List<KeyValuePair<string, string>> ReadResultInput(string folder)
        {
            // Each line is split at its first '=', so "a=b=c" gives key "a" and value "b=c". Lines
            // with no '=' or with an empty key are skipped, and duplicate keys are all kept in
            // file order.
            var pairs = new List<KeyValuePair<string, string>>();
            string path = folder == null ? null : Path.Combine(folder, "input.dat");
            if (path == null || !File.Exists(path))
                return pairs;
            foreach (string line in File.ReadAllLines(path))
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                    pairs.Add(new KeyValuePair<string, string>(line.Substring(0, equals), line.Substring(equals + 1)));
            }
            return pairs;
        }

        private static unsafe void SetNativeText(std.NarrowString* target, string text)
        {
            // A temporary native string is created, its content is assigned into target, and then
            // it is freed, so target never refers to the temporary.
            std.NarrowString* value = Module1.NewString(text);
            Module1.AssignSubstring(target, value);
            Module1.FreeString(value);
        }

        private unsafe void FreeResultLightMap()
        {
            if (m_resultLightMap != null)
                Module1.DeleteLightMap(m_resultLightMap, 1u);
            // The file name is cleared together with the map, so LoadCurrentResultLightMap will
            // load again even if the same path is chosen.
            m_resultLightMap = null;
            m_resultLightMapFile = null;
        }

        /// <summary>
        /// Uvoľní definíciu, mapu a mená výsledku a vyprázdni jeho zobrazenie.
        /// </summary>
        private unsafe void ClearResultState()
        {
            // Everything tied to the previous result is released before the display is emptied.
            // The preview is then redrawn with no map, which leaves it blank.
            if (m_resultModuleDefinition != null)
                Module1.DeleteModuleDefinition(m_resultModuleDefinition, 1u);
            m_resultModuleDefinition = null;
            FreeResultLightMap();
            SetNativeText(m_currentResultFolder, "");
            SetNativeText(m_currentResultCalcName, "");
            ComboBox_dataFile.Items.Clear();
            TextBox_resultParameters.Text = "";
            updateResultPreview();
            ArbitraryWallIrradiance_ValueChanged(ComboBox_dataFile, EventArgs.Empty);
        }

        /// <summary>
        /// Prečíta input.dat vybraného výsledku a načíta definíciu modulu, ktorým bol vypočítaný
        /// (riadok module=).
        /// </summary>
        private unsafe void LoadCurrentResultModuleDefinition()
        {
            // Any previous definition is released first, so on every exit path the field holds
            // either a newly loaded definition or null.
            if (m_resultModuleDefinition != null)
                Module1.DeleteModuleDefinition(m_resultModuleDefinition, 1u);
            m_resultModuleDefinition = null;
            m_resultInput = ReadResultInput(SelectedResultFolder());
            string module = m_resultInput.FirstOrDefault(p => p.Key == "module").Value;
            // Without a module= line no definition is loaded, and updateResultParameters then
            // prints the raw name=value lines.
            if (module == null)
                return;
            // The definition is constructed in newly allocated native memory. It is stored only if
            // loading succeeds and is deleted otherwise, so a half-loaded definition is never
            // kept.
            TModuleDefinition* definition = Module1.ConstructModuleDefinition((TModuleDefinition*)Module1.@new(400u));
            if (Module1.LoadModuleDefinition(definition, module))
                m_resultModuleDefinition = definition;
            else
                Module1.DeleteModuleDefinition(definition, 1u);
        }

        /// <summary>
        /// Parametre výsledku po riadkoch "popis: hodnota"; bez definície "meno=hodnota".
        /// </summary>
        private unsafe void updateResultParameters()
        {
            var lines = new List<string>();
            foreach (var pair in m_resultInput)
            {
                // These keys describe the run itself rather than parameters, and the data files
                // appear in their own list.
                if (pair.Key == "module" || pair.Key == "version" || pair.Key == "datafile")
                    continue;
                // With no definition, or when the module does not know the key, the line falls
                // back to name=value.
                TParameter* parameter = FindResultParameter(m_resultModuleDefinition, pair.Key);
                lines.Add(parameter == null ? pair.Key + "=" + pair.Value
                    : Module1.ToManaged((std.NarrowString*)((byte*)parameter + 28)) + ": " + FormatResultValue(parameter, pair.Value));
            }
            TextBox_resultParameters.Text = string.Join(Environment.NewLine, lines);
        }

        private static unsafe TParameter* FindResultParameter(TModuleDefinition* definition, string name)
        {
            if (definition == null)
                return null;
            std.NarrowString* key = Module1.NewString(name);
            TParameter* parameter = Module1.FindParameter(definition, key);
            Module1.FreeString(key);
            return parameter;
        }

        /// <summary>
        /// Hodnota z input.dat na zobrazenie: bool ako Yes/No, zoznam ako text položky.
        /// </summary>
        private static unsafe string FormatResultValue(TParameter* parameter, string value)
        {
            // The integer read from the parameter chooses the formatting. Case 0 maps "1" to Yes
            // and "0" to No; case 4 treats the value as an index into the parameter's item list.
            // Anything else is shown unchanged.
            switch (*(int*)((byte*)parameter + 144))
            {
                case 0:
                    return value == "1" ? "Yes" : value == "0" ? "No" : value;
                case 4:
                    std.StringVector* items = (std.StringVector*)((byte*)parameter + 144 + 52);
                    // Invariant parsing accepts only plain integers. A non-number or an index
                    // outside the list, such as 5 for a three-item list, falls through and shows
                    // the raw value.
                    if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int index)
                        && index >= 0 && index < Module1.StringVectorSize(items))
                        return Module1.ToManaged(Module1.StringVectorAt(items, (uint)index));
                    return value;
                default:
                    return value;
            }
        }

        /// <summary>
        /// Priečinok a meno výsledku do natívnych reťazcov, jeho dátové súbory (riadky datafile=) do
        /// ComboBox_dataFile.
        /// </summary>
        private unsafe void LoadResultBaseInfo()
        {
            string folder = SelectedResultFolder();
            SetNativeText(m_currentResultFolder, folder ?? "");
            // The result name is the selected combo box text, written only when a folder exists;
            // otherwise both native strings are emptied.
            SetNativeText(m_currentResultCalcName, folder == null ? "" : (string)ComboBox_results.SelectedItem);
            ComboBox_dataFile.BeginUpdate();
            ComboBox_dataFile.Items.Clear();
            ComboBox_dataFile.Items.AddRange(m_resultInput.Where(p => p.Key == "datafile").Select(p => p.Value).ToArray());
            ComboBox_dataFile.EndUpdate();
            // Setting SelectedIndex raises the selection-changed handler. With an empty list the
            // handler is called directly so the data-file-dependent display is still updated.
            if (ComboBox_dataFile.Items.Count > 0)
                ComboBox_dataFile.SelectedIndex = 0;
            else
                ComboBox_dataFile_SelectedIndexChanged(ComboBox_dataFile, EventArgs.Empty);
        }

        /// <summary>
        /// Načíta vybraný dátový súbor do svetelnej mapy; pri chybnom súbore ostane mapa prázdna a
        /// vráti správu, inak null.
        /// </summary>
        private unsafe string LoadCurrentResultLightMap()
        {
            string folder = SelectedResultFolder();
            string file = ComboBox_dataFile.SelectedItem as string;
            string path = folder == null || file == null ? null : Path.Combine(folder, file);
            // Comparing with the remembered path skips reloading the same file when a selection
            // event repeats.
            if (path != null && path == m_resultLightMapFile)
                return null; // už načítaná, alebo už ohlásená chyba
            FreeResultLightMap();
            // The path is remembered before loading, so a file that fails to load is not retried
            // until the selection changes.
            m_resultLightMapFile = path;
            if (path == null)
                return null;
            m_resultLightMap = Module1.LoadLightMapFile(path, out string error);
            return m_resultLightMap == null ? "The data file \"" + file + "\" cannot be loaded: " + error : null;
        }

        /// <summary>
        /// Nakreslí svetelnú mapu do náhľadu (bez mapy prázdny náhľad).
        /// </summary>
        private unsafe void updateResultPreview()
        {
            // The old image is disposed only after the new one has been assigned, so the picture
            // box never holds a disposed image. Client sizes are raised to at least 1 because a
            // minimised window can report 0, which a Bitmap does not accept.
            Image old = PictureBox_resultPreview.Image;
            Size size = PictureBox_resultPreview.ClientSize;
            PictureBox_resultPreview.Image = m_resultLightMap == null ? null
                : RenderResultBitmap(BuildResultPicture(), Math.Max(size.Width, 1), Math.Max(size.Height, 1));
            old?.Dispose();
        }

        #region Obrázok mapy: primitívy a ich zápis (GDI+, SVG, EPS)

        /// <summary>
        /// Mapa ako kresliace primitívy v jednotkovom štvorci (y nadol): vyplnené bunky a úseky
        /// izolínií oblohy (stred zenit 0, okraj zenit 90, sever hore, východ vpravo).
        /// </summary>
        private sealed class ResultPicture
        {
            /// <summary>
            /// Cells and Colors are parallel: Colors[k] fills Cells[k]. Each IsoLines entry holds
            /// exactly two points.
            /// </summary>
            internal readonly List<PointF[]> Cells = new List<PointF[]>();
            internal readonly List<Color> Colors = new List<Color>();
            internal readonly List<PointF[]> IsoLines = new List<PointF[]>();
        }

        private static readonly string[] CompassLabels = { "N", "E", "S", "W" };

        private static PointF DomePoint(double azimuth, double zenith)
        {
            // Zenith maps linearly to the radius and azimuth is measured clockwise from up. For
            // example, azimuth 90 and zenith 90 give (0.92, 0.5), the right edge of the dome, and
            // zenith 0 gives the centre (0.5, 0.5).
            double radius = zenith / 90d * DomeRadius, angle = azimuth * Math.PI / 180d;
            return new PointF((float)(0.5 + radius * Math.Sin(angle)), (float)(0.5 - radius * Math.Cos(angle)));
        }

        private static PointF LabelPoint(int index)
        {
            // The zenith is chosen so the radius becomes 0.465, just outside the 0.42 dome circle.
            // Index 0 through 3 gives azimuth 0, 90, 180 and 270, matching N, E, S and W.
            return DomePoint(index * 90d, 90d * 0.465 / DomeRadius);
        }

        /// <summary>
        /// Modrá (t = 0) cez azúrovú, zelenú a žltú po červenú (t = 1).
        /// </summary>
        private static Color ValueColor(double t)
        {
            // t is clamped to 0 to 1 and mapped to h from 4 down to 0. Each whole unit of h is one
            // colour segment, and f is the 0–255 ramp inside it. For t = 0: h = 4, segment = 3, f
            // = 255, giving (0, 0, 255). For t = 0.5: h = 2, segment = 2, f = 0, giving (0, 255,
            // 0). For t = 1: h = 0, giving (255, 0, 0).
            double h = (1d - Math.Max(0d, Math.Min(1d, t))) * 4d;
            int segment = (int)Math.Min(3d, Math.Floor(h));
            int f = (int)Math.Round((h - segment) * 255d);
            switch (segment)
            {
                case 0: return Color.FromArgb(255, f, 0);
                case 1: return Color.FromArgb(255 - f, 255, 0);
                case 2: return Color.FromArgb(0, 255, f);
                default: return Color.FromArgb(0, 255 - f, 255);
            }
        }

        /// <summary>
        /// Primitívy aktuálnej mapy s aktuálnym nastavením izolínií.
        /// </summary>
        private unsafe ResultPicture BuildResultPicture()
        {
            return BuildResultPicture(m_resultLightMap, checkBoxIsoLines.Checked ? (int)numericUpDownIsoLines.Value : 0);
        }

        private static unsafe ResultPicture BuildResultPicture(TLightMap2* map, int isoLines)
        {
            // With a 2.5 degree step this gives 144 columns for azimuth and 36 rows for zenith.
            // The node grid is 145 by 37 because it holds the corners of the cells.
            int columns = (int)Math.Round(360d / PictureStep), rows = (int)Math.Round(90d / PictureStep);
            var node = new double[columns + 1, rows + 1];
            double low = double.MaxValue;
            for (int i = 0; i <= columns; i++)
                for (int j = 0; j <= rows; j++)
                {
                    // The map is sampled with the row angle (0 to 90) first and the column angle
                    // (0 to 360) second. The lowest node value becomes the bottom of the colour
                    // scale.
                    node[i, j] = Module1.InterpolateLightMap(map, j * PictureStep, i * PictureStep);
                    low = Math.Min(low, node[i, j]);
                }
            // The top of the scale comes from the map level, not from the sampled maximum. A range
            // that is zero, negative or NaN fails the test and becomes 1, which avoids dividing by
            // zero.
            double range = Module1.GetLightMapLevel(map) - low;
            if (!(range > 0d))
                range = 1d;
            var picture = new ResultPicture();
            var crossings = new List<PointF>(4);
            for (int i = 0; i < columns; i++)
                for (int j = 0; j < rows; j++)
                {
                    // rohy bunky v poradí okolo nej: (i,j) (i+1,j) (i+1,j+1) (i,j+1)
                    int[] ci = { i, i + 1, i + 1, i };
                    int[] cj = { j, j, j + 1, j + 1 };
                    var corners = new PointF[4];
                    for (int k = 0; k < 4; k++)
                        corners[k] = DomePoint(ci[k] * PictureStep, cj[k] * PictureStep);
                    picture.Cells.Add(corners);
                    // A cell is coloured by the map value at its centre, not by the average of its
                    // corners. Values above the level are clamped by ValueColor.
                    double centre = Module1.InterpolateLightMap(map, (j + 0.5) * PictureStep, (i + 0.5) * PictureStep);
                    picture.Colors.Add(ValueColor((centre - low) / range));
                    for (int line = 1; line <= isoLines; line++)
                    {
                        // Isolines are evenly spaced strictly inside the range. For example, 3
                        // lines lie at 25 %, 50 % and 75 % of the range above low.
                        double value = low + line * range / (isoLines + 1);
                        crossings.Clear();
                        for (int k = 0; k < 4; k++)
                        {
                            double a = node[ci[k], cj[k]], b = node[ci[(k + 1) % 4], cj[(k + 1) % 4]];
                            // An edge is crossed only when its two ends lie on different sides of
                            // the value. That also guarantees a differs from b, so t below never
                            // divides by zero.
                            if ((a < value) == (b < value))
                                continue;
                            // t is the linear position of the value along the edge, from 0 at
                            // corner k to 1 at the next corner. The crossing point is interpolated
                            // in angle space before it is mapped onto the dome.
                            double t = (value - a) / (b - a);
                            crossings.Add(DomePoint((ci[k] + t * (ci[(k + 1) % 4] - ci[k])) * PictureStep,
                                                    (cj[k] + t * (cj[(k + 1) % 4] - cj[k])) * PictureStep));
                        }
                        // Going around the closed cell, each crossing switches sides, so the count
                        // is 0, 2 or 4. Consecutive crossings are joined in pairs; with 4
                        // crossings edges 0–1 and 2–3 form the two segments.
                        for (int k = 0; k + 1 < crossings.Count; k += 2)
                            picture.IsoLines.Add(new[] { crossings[k], crossings[k + 1] });
                    }
                }
            return picture;
        }

        /// <summary>
        /// Zápis cez GDI+: obrázok ako štvorec so stranou size pixelov v bode (left, top).
        /// </summary>
        private static void DrawResultPicture(Graphics g, ResultPicture picture, float size, float left, float top)
        {
            // scale maps the unit square onto a size × size square placed at (left, top).
            Func<PointF, PointF> scale = p => new PointF(left + p.X * size, top + p.Y * size);
            // Cells are drawn without antialiasing and outlined in their fill colour, which covers
            // the hairline gaps that would otherwise show between neighbouring polygons.
            g.SmoothingMode = SmoothingMode.None;
            for (int index = 0; index < picture.Cells.Count; index++)
            {
                PointF[] points = picture.Cells[index].Select(scale).ToArray();
                using (var brush = new SolidBrush(picture.Colors[index]))
                using (var pen = new Pen(picture.Colors[index]))
                {
                    g.FillPolygon(brush, points);
                    g.DrawPolygon(pen, points);
                }
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Line width grows with the picture and never drops below 1 px; at 600 px it is 2 px.
            // The SVG and EPS writers use the same formula.
            float width = Math.Max(1f, size / 300f);
            using (var pen = new Pen(Color.Black, width))
            {
                foreach (PointF[] segment in picture.IsoLines)
                    g.DrawLine(pen, scale(segment[0]), scale(segment[1]));
                g.DrawEllipse(pen, left + (0.5f - DomeRadius) * size, top + (0.5f - DomeRadius) * size,
                              2f * DomeRadius * size, 2f * DomeRadius * size);
            }
            using (var font = new Font(FontFamily.GenericSansSerif, size * 0.04f, GraphicsUnit.Pixel))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int index = 0; index < 4; index++)
                    g.DrawString(CompassLabels[index], font, Brushes.Black, scale(LabelPoint(index)), format);
            }
        }

        private static Bitmap RenderResultBitmap(ResultPicture picture, int width, int height)
        {
            var bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                // The picture is the largest centred square that fits. For a 400 × 300 bitmap,
                // size is 300, left is 50 and top is 0, and the rest stays white.
                int size = Math.Min(width, height);
                DrawResultPicture(g, picture, size, (width - size) / 2f, (height - size) / 2f);
            }
            return bitmap;
        }

        private static string Num(double value)
        {
            // Invariant culture keeps the decimal point a '.' in SVG and PostScript, and at most
            // two decimals keep the output short.
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Zápis do SVG.
        /// </summary>
        private static string ResultPictureSvg(ResultPicture picture, int size)
        {
            var svg = new StringBuilder();
            string s = size.ToString(CultureInfo.InvariantCulture);
            svg.Append("<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"" + s + "\" height=\"" + s + "\" viewBox=\"0 0 " + s + " " + s + "\">\n");
            svg.Append("<rect width=\"" + s + "\" height=\"" + s + "\" fill=\"white\"/>\n<g stroke-width=\"0.5\">\n");
            for (int index = 0; index < picture.Cells.Count; index++)
            {
                // Masking with 0xFFFFFF drops alpha from the ARGB value, leaving the six-digit
                // rrggbb hex form.
                string colour = "#" + (picture.Colors[index].ToArgb() & 0xFFFFFF).ToString("x6");
                svg.Append("<polygon points=\"")
                   .Append(string.Join(" ", picture.Cells[index].Select(p => Num(p.X * size) + "," + Num(p.Y * size))))
                   .Append("\" fill=\"" + colour + "\" stroke=\"" + colour + "\"/>\n");
            }
            string width = Num(Math.Max(1d, size / 300d));
            // All isoline segments go into a single path element as separate M/L subpaths.
            svg.Append("</g>\n<path fill=\"none\" stroke=\"black\" stroke-width=\"" + width + "\" d=\"");
            foreach (PointF[] segment in picture.IsoLines)
                svg.Append("M" + Num(segment[0].X * size) + " " + Num(segment[0].Y * size)
                         + "L" + Num(segment[1].X * size) + " " + Num(segment[1].Y * size));
            svg.Append("\"/>\n<circle cx=\"" + Num(size / 2d) + "\" cy=\"" + Num(size / 2d) + "\" r=\"" + Num(DomeRadius * size)
                     + "\" fill=\"none\" stroke=\"black\" stroke-width=\"" + width + "\"/>\n");
            for (int index = 0; index < 4; index++)
            {
                PointF p = LabelPoint(index);
                svg.Append("<text x=\"" + Num(p.X * size) + "\" y=\"" + Num(p.Y * size) + "\" font-family=\"Helvetica, Arial, sans-serif\" font-size=\""
                         + Num(size * 0.04) + "\" text-anchor=\"middle\" dominant-baseline=\"central\">" + CompassLabels[index] + "</text>\n");
            }
            return svg.Append("</svg>\n").ToString();
        }

        /// <summary>
        /// Zápis do EPS (os y PostScriptu smeruje nahor).
        /// </summary>
        private static string ResultPictureEps(ResultPicture picture, int size)
        {
            var eps = new StringBuilder();
            string s = size.ToString(CultureInfo.InvariantCulture);
            // PostScript's y axis points up, so y is flipped: unit y 0.08 at size 600 becomes 552.
            Func<PointF, string> xy = p => Num(p.X * size) + " " + Num(size - p.Y * size);
            eps.Append("%!PS-Adobe-3.0 EPSF-3.0\n%%BoundingBox: 0 0 " + s + " " + s + "\n%%Creator: ValriRio\n%%EndComments\n");
            // c expects four corner points followed by r g b, which is the order each cell line
            // below writes. l expects two points.
            eps.Append("/c { setrgbcolor newpath moveto lineto lineto lineto closepath fill } bind def\n");
            eps.Append("/l { newpath moveto lineto stroke } bind def\n");
            // t centres the label horizontally by half its string width and moves it down by 0.35
            // of the font size, about centring it vertically on its point.
            eps.Append("/t { moveto dup stringwidth pop 2 div neg " + Num(-0.35 * size * 0.04) + " rmoveto show } bind def\n");
            eps.Append("1 setgray 0 0 " + s + " " + s + " rectfill\n");
            for (int index = 0; index < picture.Cells.Count; index++)
            {
                Color colour = picture.Colors[index];
                eps.Append(string.Join(" ", picture.Cells[index].Select(xy)) + " "
                         + Num(colour.R / 255d) + " " + Num(colour.G / 255d) + " " + Num(colour.B / 255d) + " c\n");
            }
            eps.Append("0 setgray " + Num(Math.Max(1d, size / 300d)) + " setlinewidth 1 setlinecap\n");
            foreach (PointF[] segment in picture.IsoLines)
                eps.Append(xy(segment[0]) + " " + xy(segment[1]) + " l\n");
            eps.Append("newpath " + Num(size / 2d) + " " + Num(size / 2d) + " " + Num(DomeRadius * size) + " 0 360 arc stroke\n");
            eps.Append("/Helvetica findfont " + Num(size * 0.04) + " scalefont setfont\n");
            for (int index = 0; index < 4; index++)
                eps.Append("(" + CompassLabels[index] + ") " + xy(LabelPoint(index)) + " t\n");
            return eps.Append("showpage\n%%EOF\n").ToString();
        }

        #endregion

        /// <summary>
        /// Kvalita exportu v percentách: dvojnásobok hodnoty posuvníka, aspoň 10 %.
        /// </summary>
        private int ExportQualityPercent()
        {
            // For example, slider 30 gives 60 %, while slider 3 gives 6, which is raised to 10 %.
            return Math.Max(10, TrackBar_exportQuality.Value * 2);
        }

        private void TrackBar_exportQuality_Scroll(object sender, System.EventArgs e)
        {
            int value = TrackBar_exportQuality.Value;
            // The word depends on the raw slider value, and the percentage shown is the one the
            // export uses.
            Label_exportQuality.Text = (value < 40 ? "Low" : value <= 60 ? "Normal" : "High")
                + " (" + ExportQualityPercent() + " %)";
        }

        /// <summary>
        /// Zápis obrázka aktuálnej mapy do súboru path (PNG vo veľkosti podľa kvality exportu).
        /// </summary>
        internal void ExportPng(string path)
        {
            // Only the PNG size depends on quality. At 60 % it is 600 × 60 / 100 = 360 px, while
            // SVG and EPS always use 600.
            int size = ResultPictureSize * ExportQualityPercent() / 100;
            using (Bitmap bitmap = RenderResultBitmap(BuildResultPicture(), size, size))
                bitmap.Save(path, ImageFormat.Png);
        }

        internal void ExportSvg(string path)
        {
            File.WriteAllText(path, ResultPictureSvg(BuildResultPicture(), ResultPictureSize));
        }

        internal void ExportEps(string path)
        {
            File.WriteAllText(path, ResultPictureEps(BuildResultPicture(), ResultPictureSize));
        }

        /// <summary>
        /// Spoločná práca tlačidiel exportu: dialóg a zápis obrázka; vráti správu (bez mapy, chyba
        /// zápisu) alebo null.
        /// </summary>
        internal unsafe string SaveResultPicture(SaveFileDialog dialog, Action<string> export)
        {
            // Without a map nothing would be drawn, so the dialog is not opened. A cancelled
            // dialog also returns null.
            if (GetCurrentResultLightMap() == null)
                return "No result selected";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    export(dialog.FileName);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Runtime.InteropServices.ExternalException)
                {
                    return "The picture could not be saved: " + ex.Message;
                }
            }
            return null;
        }

        private void Button_savePng_Click(object sender, System.EventArgs e)
        {
            ShowResultMessage(SaveResultPicture(saveFileDialog_png, ExportPng));
        }

        private void Button_saveSvg_Click(object sender, System.EventArgs e)
        {
            ShowResultMessage(SaveResultPicture(saveFileDialog_svg, ExportSvg));
        }

        private void Button_saveEps_Click(object sender, System.EventArgs e)
        {
            ShowResultMessage(SaveResultPicture(saveFileDialog_eps, ExportEps));
        }

        private void Button_deleteResult_Click(object sender, System.EventArgs e)
        {
            // The question is asked only when a result is selected. With nothing selected,
            // DeleteCurrentResult returns its "No result selected" message instead.
            if (ComboBox_results.SelectedItem is string name
                && MessageBox.Show(this, "Delete the result \"" + name + "\" with all its files?", "Delete result",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            ShowResultMessage(DeleteCurrentResult());
        }

        /// <summary>
        /// Zmaže priečinok vybraného výsledku a obnoví zoznamy; vráti text chyby alebo null.
        /// </summary>
        internal string DeleteCurrentResult()
        {
            string folder = SelectedResultFolder();
            if (folder == null)
                return "No result selected";
            // The loaded definition, map and display are released before the folder is removed,
            // and stay cleared even if the deletion fails.
            ClearResultState();
            string error = null;
            try
            {
                Directory.Delete(folder, true);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                error = "The result could not be deleted: " + ex.Message;
            }
            RefreshResultsList();
            // If deletion failed, the list is unchanged and RefreshResultsList keeps the selection
            // without raising events, so the handler is called directly to reload the state
            // cleared above.
            if (ComboBox_results.SelectedItem != null)
                ComboBox_results_SelectedIndexChanged(ComboBox_results, EventArgs.Empty);
            return error;
        }

        /// <summary>
        /// Obrázok aktuálnej mapy v plnej veľkosti vo vlastnom okne.
        /// </summary>
        private unsafe void Button_show_Click(object sender, System.EventArgs e)
        {
            if (GetCurrentResultLightMap() == null)
                return;
            // The window always renders at the full export size, independent of the quality
            // slider, and Zoom scales it when the window is resized.
            var picture = new PictureBox
            {
                Dock = DockStyle.Fill,
                SizeMode = PictureBoxSizeMode.Zoom,
                Image = RenderResultBitmap(BuildResultPicture(), ResultPictureSize, ResultPictureSize)
            };
            var window = new Form
            {
                Text = ComboBox_results.Text + " - " + ComboBox_dataFile.Text,
                ClientSize = new Size(ResultPictureSize, ResultPictureSize),
                Icon = Icon,
                ShowInTaskbar = false
            };
            window.Controls.Add(picture);
            // The window owns the bitmap and disposes it when it closes. It is modeless, so
            // several can be open at once.
            window.FormClosed += (s, a) => picture.Image.Dispose();
            window.Show(this);
        }
    }
}
