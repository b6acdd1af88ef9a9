using System.Windows.Forms;
using JALVIREN.Framework.Translation;

namespace MixLab
{
    /// <summary>
    /// Shows a calculation result that was turned into HTML.
    /// </summary>
    public partial class frmResult : Form
    {
        public frmResult(string html)
        {
            InitializeComponent();
            Text = Translator.TranslateLabel(5226, "#View Result#");
            wbResult.DocumentText = html ?? string.Empty;
        }
    }
}
