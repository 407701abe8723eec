/*
 * Declares two private delegate types for the memory-map form, each taking a control and the text
 * meant for it.
 */
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;



namespace EVAL_ADA4558_UI
{
    public partial class MemoryMap_Interface_Form : Form
    {
        #region "Delegates"


        private delegate void SetLabelCallback_MemMap(Label label, string text);
        private delegate void SetTextBoxCallback_MemMap(TextBox textBox, string text);

        #endregion
    }


}
