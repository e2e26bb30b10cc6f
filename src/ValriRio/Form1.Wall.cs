namespace ValriRio
{
    public partial class Form1
    {
        private void numericUpDownWallIllumination_ValueChanged(object sender, System.EventArgs e) { }
        private void ArbitraryWallIrradiance_ValueChanged(object sender, System.EventArgs e) { }
        private void Button_AppendIrradiance_Click(object sender, System.EventArgs e) { }
        private void ExportWallIrradiance_Click(object sender, System.EventArgs e) { }
    }
}
