// Stand-in for the outside TextRuler AdvancedTextEditor, an RTF editor control with a ruler and a formatting bar.
// Here it is only its editing box: the RichTextBox ExTextEditor, filling the control.
using System.Windows.Forms;

namespace TextRuler.AdvancedTextEditorControl
{
    public class AdvancedTextEditor : UserControl
    {
        public AdvancedTextEditor()
        {
            ExTextEditor = new RichTextBox { Dock = DockStyle.Fill };
            Controls.Add(ExTextEditor);
        }

        public RichTextBox ExTextEditor { get; private set; }
    }
}
