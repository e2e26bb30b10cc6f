namespace ValriRio
{
    public partial class Form1
    {
        /// <summary>
        /// Vytvorí formulár, jeho ovládacie prvky a natívne reťazce výsledku.
        /// </summary>
        public unsafe Form1()
        {
            InitializeComponent();
            AppState = 1;
            m_currentResultFolder = Module1.ConstructString((std.ad*)Module1.@new(28u));
            m_currentResultCalcName = Module1.ConstructString((std.ad*)Module1.@new(28u));
        }

        private void Form1_Load(object sender, System.EventArgs e) { }
        private void resetUIElements() { }
        private void UpdateParamsVisibility() { }
        private void newToolStripMenuItem_Click(object sender, System.EventArgs e) { }
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e) { }
        private void loadToolStripMenuItem_Click(object sender, System.EventArgs e) { }
    }
}
