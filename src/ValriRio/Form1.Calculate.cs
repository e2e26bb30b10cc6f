namespace ValriRio
{
    public partial class Form1
    {
        private void CalculateButtonClick(object sender, System.EventArgs e) { }
    }
}
