/*
 * Lets the user pick one file from the scripts folder in a list dialog. A caller can preset
 * ScriptFileName to preselect an entry. On load, the list is filled with bare file names and that
 * name is selected. OK copies the selection into ScriptFileName and closes with DialogResult.OK.
 * Cancel leaves the preset name untouched and first asks for confirmation when the selection
 * differs from it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace Intermec.SmartSystems.ScriptConfig
{
    public partial class BrowseScriptsForm : Form
    {
        /// <summary>
        /// Holds the preset name until OK replaces it with the selection; it starts empty, so no
        /// entry is preselected unless the caller sets ScriptFileName before showing the form.
        /// </summary>
        private string m_fileName = "";

        public BrowseScriptsForm()
        {
            InitializeComponent();
        }

        public string ScriptFileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        private void BrowseScriptsForm_Load(object sender, EventArgs e)
        {
            lbScripts.Items.Clear();

            // The pattern matches every file in the folder regardless of extension, and subfolders
            // are not searched.
            string strScriptExtensions = "*";

            // Retrieve a list of Scripts from the Scripts folder
            string[] strScriptArray = Directory.GetFiles(ScriptDispatcher.ScriptsFolder, strScriptExtensions, SearchOption.TopDirectoryOnly);

            foreach (string strScriptFilename in strScriptArray)
            {
                // Parse the file name off of the path/name
                int indexOfLastSlash = strScriptFilename.LastIndexOf(Path.DirectorySeparatorChar);
                // LastIndexOf returns -1 when a path has no separator, so Substring(0) keeps the
                // whole string; for a full path ending in run.txt only run.txt is kept.
                lbScripts.Items.Add(strScriptFilename.Substring(indexOfLastSlash + 1));
            }

            // Select filename if it exists
            if (m_fileName.Length > 0)
            {
                // The preset is matched against the bare names added above, so it must be given
                // without a folder to be selected.
                lbScripts.SelectedItem = m_fileName;
            }
        }

        /// <summary>
        /// Reports a change only when an item is selected and its text differs from the preset;
        /// with no selection the preset is compared with itself, so the result is false and Cancel
        /// closes without asking.
        /// </summary>
        private bool Changes()
        {
            bool bChanged = true;
            string strScriptFilename = m_fileName;

            if (lbScripts.SelectedItem != null)
                strScriptFilename = (string)lbScripts.SelectedItem;

            
            if (m_fileName == strScriptFilename)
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

        private void btnDone_Click(object sender, EventArgs e)
        {
            if (lbScripts.SelectedItem != null)
            {
                // Only OK writes the field, so after Cancel the caller still reads the name it
                // passed in.
                this.m_fileName = (string)lbScripts.SelectedItem;
                this.DialogResult = DialogResult.OK;
                this.Close(); 
            }
            else
            {
                MessageBox.Show("You must select a script file!");
            }
        }
    }
}
