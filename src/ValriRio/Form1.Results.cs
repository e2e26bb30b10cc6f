namespace ValriRio
{
    public partial class Form1
    {
        private void LoadCurrentResultModuleDefinition() { }
        private void LoadCurrentResultLightMap() { }
        private void LoadResultBaseInfo() { }
        private void updateResultParameters() { }
        private void updateResultPreview() { }
        private void TrackBar_exportQuality_Scroll(object sender, System.EventArgs e) { }
        private void Button_savePng_Click(object sender, System.EventArgs e) { }
        private void Button_saveSvg_Click(object sender, System.EventArgs e) { }
        private void Button_saveEps_Click(object sender, System.EventArgs e) { }
        private void Button_deleteResult_Click(object sender, System.EventArgs e) { }
        private void Button_show_Click(object sender, System.EventArgs e) { }
    }
}
