/*
 * Lets a user add or edit one Query record in a modal dialog, and holds the Query class that
 * tracks whether a record was added, changed or deleted. The caller assigns QueryObject before
 * showing the form, because OK and Cancel read it and OK writes into it in both modes. Load fills
 * the controls from that object, or blanks them in Add mode. OK copies every control back through
 * the Query setters, which is what moves a saved record's state to Updated. Query reads itself
 * from an XML element with Parse and writes the same attributes back with Save.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace Intermec.SmartSystems.ScriptConfig
{
	public partial class QueryForm : Form
	{
        /// <summary>
        /// Never read by this form itself; it is passed on to the command-line and XPath editors.
        /// </summary>
        private Event m_event;
        private Query m_query;
        /// <summary>
        /// Decides only how Load fills the controls; OK and Cancel behave the same in both modes.
        /// </summary>
        private EditMode m_mode;

        public QueryForm(Event evt, EditMode mode)
        {
            m_event = evt;
            m_mode = mode;
            this.InitializeComponent();
        }

        /// <summary>
        /// The same object is edited in place, so after OK the caller finds the edits in the
        /// instance it supplied.
        /// </summary>
        public Query QueryObject
        {
            get
            {
                return m_query;
            }
            set
            {
                m_query = value;
            }
        }
        /// <summary>
        /// In Add mode, index 0 selects the first script type in the list, and Enabled starts
        /// unchecked.
        /// </summary>
        private void QueryForm_Load(object sender, EventArgs e)
        {
            if (m_mode == EditMode.Add)
            {
                this.Text = "Add Query";
                txtName.Text = "";
                txtScript.Text = "";
                txtCmdLine.Text = "";
                cmbType.SelectedIndex = 0;
                txtQuery.Text = "";
                ckbxContinue.Checked = false;
                ckbxEnabled.Checked = false;
            }
            else
            {
                this.Text = "Edit Query";
                txtName.Text = m_query.Name;
                txtScript.Text = m_query.ScriptName;
                txtCmdLine.Text = m_query.CmdLine;
                cmbType.SelectedItem = m_query.Type;
                txtQuery.Text = m_query.QueryString;
                ckbxContinue.Checked = m_query.Continue;
                ckbxEnabled.Checked = m_query.Enabled;
            }
        }

        /// <summary>
        /// Compares every control with the object's current values, so in Add mode a new Query,
        /// whose Enabled defaults to true, already differs from the unchecked box and counts as
        /// changed.
        /// </summary>
        private bool Changes()
        {
            bool fChangesMade = true;
            if (m_query.Name == txtName.Text &&
                m_query.ScriptName == txtScript.Text &&
                m_query.CmdLine == txtCmdLine.Text &&
                m_query.Type == cmbType.Text &&
                m_query.QueryString == txtQuery.Text &&
                m_query.Enabled == ckbxEnabled.Checked &&
                m_query.Continue == ckbxContinue.Checked)
            {
                fChangesMade = false;
            }
            return fChangesMade;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The confirmation's default button is Cancel, so pressing Enter keeps the dialog
            // open; only an explicit OK discards the edits.
            if (Changes() && DialogResult.OK != MessageBox.Show(this,
                    "Changes have been made.  Do you wish to continue and lose all changes?",
                    "Cancel Changes?",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                return;
            }

            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Each value goes through a property setter, so a record in state None becomes Updated
        /// only if at least one field really differs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            m_query.Name = txtName.Text;
            m_query.ScriptName = txtScript.Text;
            m_query.CmdLine = txtCmdLine.Text;
            m_query.Type = cmbType.Text;
            m_query.QueryString = txtQuery.Text;
            m_query.Enabled = ckbxEnabled.Checked;
            m_query.Continue = ckbxContinue.Checked;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// txtScript is read-only, so this dialog is the way to change the script name; if it is
        /// cancelled, the old name stays.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            BrowseScriptsForm form = new BrowseScriptsForm();
            form.ScriptFileName = txtScript.Text;
            if (DialogResult.OK == form.ShowDialog())
            {
                txtScript.Text = form.ScriptFileName;
            }
        }

        private void btnEditArgs_Click(object sender, EventArgs e)
        {
            CmdLineArgumentsForm form = new CmdLineArgumentsForm(m_event);
            form.CommandLine = txtCmdLine.Text;
            if (DialogResult.OK == form.ShowDialog())
            {
                txtCmdLine.Text = form.CommandLine;
            }
        }

        private void btnEditQuery_Click(object sender, EventArgs e)
        {
            // BooleanFunction is set before Expression is passed in; the text box is only
            // overwritten when the editor returns OK.
            XPathForm form = new XPathForm(m_event, EditMode.Edit);
            form.BooleanFunction = true;
            form.Expression = txtQuery.Text;
            if (DialogResult.OK == form.ShowDialog())
            {
                txtQuery.Text = form.Expression;
            }
        }
    }

    /// <summary>
    /// Chosen by whoever opens QueryForm.
    /// </summary>
    public enum EditMode
    {
        Add,
        Edit
    }

    /////////////////////////////////////////////////////////////////
    ////
    //// class Query
    ////
    ////
    /////////////////////////////////////////////////////////////////
    public enum RecordState
    {
        /// <summary>
        /// Set by AcceptChanges, and also the value that setters move from to Updated.
        /// </summary>
        None,       // No changes; record exists on disc.
        Added,      // Record(s) added
        Updated,    // Record(s) have been updated
        Deleted     // Record/table deleted
    }

    /// <summary>
    /// Every setter follows one rule: if the value differs and the state is None, the state becomes
    /// Updated. Added and Deleted are never overwritten by a setter, so a new record stays Added
    /// however often it is edited.
    /// </summary>
    public class Query
    {
        ///////////////////////////////////
        private bool m_continue = false;
        private string m_name = "";
        private string m_scriptName = "";
        private string m_cmdLine = "";
        private string m_type = "";
        private string m_query = "";
        private bool m_enabled = true;
        /// <summary>
        /// A new record starts as Added, so it counts as changed until AcceptChanges marks it as
        /// stored.
        /// </summary>
        private RecordState m_state = RecordState.Added;

        public Query()
        {
        }

        public Query(string name,
            string script,
            string cmdline,
            string type,
            string query,
            bool fEnable,
            bool fContinue)
        {
            m_name = name;
            m_scriptName = script;
            m_cmdLine = cmdline;
            m_type = type;
            m_query = query;
            m_enabled = fEnable;
            m_continue = fContinue;
            m_state = RecordState.Added;
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                // Compares before assigning, so setting a value it already holds leaves the state
                // unchanged.
                if (m_name != value)
                {
                    if (m_state == RecordState.None)
                    {
                        m_state = RecordState.Updated;
                    }
                }
                m_name = value;
            }
        }
        public bool Continue
        {
            get
            {
                return m_continue;
            }
            set
            {
                if (m_continue != value)
                {
                    if (m_state == RecordState.None)
                    {
                        m_state = RecordState.Updated;
                    }
                }
                m_continue = value;
            }
        }
        public bool Enabled
        {
            get
            {
                return m_enabled;
            }
            set
            {
                if (m_enabled != value)
                {
                    if (m_state == RecordState.None)
                    {
                        m_state = RecordState.Updated;
                    }
                }
                m_enabled = value;
            }
        }
        public string ScriptName
        {
            get
            {
                return m_scriptName;
            }
            set
            {
                if (m_scriptName != value)
                {
                    if (m_state == RecordState.None)
                    {
                        m_state = RecordState.Updated;
                    }
                }
                m_scriptName = value;
            }
        }
        public string CmdLine
        {
            get
            {
                return m_cmdLine;
            }
            set
            {
                if (m_cmdLine != value)
                {
                    if (m_state == RecordState.None)
                    {
                        m_state = RecordState.Updated;
                    }
                }
                m_cmdLine = value;
            }
        }
        public string Type
        {
            get
            {
                return m_type;
            }
            set
            {
                if (m_type != value)
                {
                    if (m_state == RecordState.None)
                    {
                        m_state = RecordState.Updated;
                    }
                }
                m_type = value;
            }
        }
        public string QueryString
        {
            get
            {
                return m_query;
            }
            set
            {
                if (m_query != value)
                {
                    if (m_state == RecordState.None)
                    {
                        m_state = RecordState.Updated;
                    }
                }
                m_query = value;
            }
        }
        public RecordState State
        {
            get
            {
                return m_state;
            }
        }
        /// <summary>
        /// True for Added, Updated and Deleted alike; only None counts as unchanged.
        /// </summary>
        public bool ChangesMade
        {
            get
            {
                bool fChanged = false;
                if (m_state != RecordState.None)
                {
                    fChanged = true;
                }
                return fChanged;
            }
        }
        /// <summary>
        /// Marks the current values as stored; neither Parse nor Save calls it, so the loader has
        /// to after reading.
        /// </summary>
        public void AcceptChanges()
        {
            m_state = RecordState.None;
        }
        /// <summary>
        /// Writes the fields directly and not through the setters, so parsing never changes State.
        /// A missing attribute keeps its current field value, and unknown attributes are skipped.
        /// </summary>
        public void Parse(XmlNode xmlNode)
        {
            // Attributes
            foreach (XmlAttribute attr in xmlNode.Attributes)
            {
                switch (attr.Name)
                {
                    case "Name":
                        m_name = attr.Value;
                        break;
                    case "ScriptName":
                        m_scriptName = attr.Value;
                        break;
                    case "CmdLine":
                        m_cmdLine = attr.Value;
                        break;
                    case "Type":
                        m_type = attr.Value;
                        break;
                    case "Enabled":
                        // The comparison is exact and case-sensitive: only "true" gives true, so
                        // "True" or "1" gives false.
                        m_enabled = attr.Value.Equals("true");
                        break;
                    case "Continue":
                        m_continue = attr.Value.Equals("true");
                        break;
                }
            }

            // Element text
            m_query = xmlNode.InnerText.Trim();
        }
        public void Save(XmlTextWriter xmlWriter)
        {
            // A record is only written if it is not Deleted and has a non-empty name and query
            // string. Otherwise it is skipped, which drops it from the output without an error.
            if (m_name.Length > 0 && m_query.Length > 0 && m_state != RecordState.Deleted)
            {
                xmlWriter.WriteStartElement("Query");
                xmlWriter.WriteAttributeString("Name", m_name);
                xmlWriter.WriteAttributeString("ScriptName", m_scriptName);
                xmlWriter.WriteAttributeString("CmdLine", m_cmdLine);
                xmlWriter.WriteAttributeString("Type", m_type);
                // Writes lowercase "true"/"false", the only forms Parse reads as true.
                xmlWriter.WriteAttributeString("Enabled", (m_enabled ? "true" : "false"));
                xmlWriter.WriteAttributeString("Continue", (m_continue ? "true" : "false"));
                xmlWriter.WriteString(m_query);
                xmlWriter.WriteEndElement();
            }
        }

        // Mark the record as removed.
        public void Remove()
        {
            // Keeps the object in memory but makes Save skip it; ChangesMade then reports true.
            m_state = RecordState.Deleted;
        }
    }
}
