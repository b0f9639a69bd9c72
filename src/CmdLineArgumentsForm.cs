using System;
using System.Windows.Forms;

namespace Intermec.SmartSystems.ScriptConfig
{
    public partial class CmdLineArgumentsForm : Form
    {
        private Event m_event;
        private string m_cmdLine = "";

        /// <summary>
        /// The event is handed on to the XPath editor, so that a path to one of its node values can
        /// be added to the arguments.
        /// </summary>
        public CmdLineArgumentsForm(Event evt)
        {
            m_event = evt;
            InitializeComponent();
        }

        public string CommandLine
        {
            get { return m_cmdLine; }
            set { m_cmdLine = value; }
        }

        private void CmdLineArgumentsForm_Load(object sender, EventArgs e)
        {
            txtCmdLine.Text = m_cmdLine;
        }

        private bool Changes()
        {
            bool bChanged = true;

            if (m_cmdLine == txtCmdLine.Text)
                bChanged = false;

            return bChanged;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (Changes())
            {
                DialogResult result = MessageBox.Show(this,
                    "Changes have been made.  Do you wish to continue and lose all changes?",
                    "Cancel Changes?",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2);

                if (result != DialogResult.OK)
                    return;
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            m_cmdLine = txtCmdLine.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnAddXPath_Click(object sender, EventArgs e)
        {
            // An argument is a node value, not a test, so the expression is not wrapped in a
            // boolean function.
            XPathForm form = new XPathForm(m_event, EditMode.Add);
            if (DialogResult.OK == form.ShowDialog())
            {
                if (txtCmdLine.Text.Length > 0)
                    txtCmdLine.Text += " ";

                txtCmdLine.Text += form.Expression;
            }
        }
    }
}
