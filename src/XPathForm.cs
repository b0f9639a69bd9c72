/*
 * Helps build an XPath expression for one event. The matching event from the events file is shown
 * as a tree, and picking a node writes an XPath that selects exactly that node. The expression can
 * then be tried against named sample events. The caller passes the event and mode, may set
 * Expression and BooleanFunction before showing, and reads Expression after OK. On load the text
 * box gets the preset expression and PopulateTree fills the tree, keeping the events document in
 * m_xmlDoc for uniqueness tests. The example file name is built before the samples are read from
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.XPath;

namespace Intermec.SmartSystems.ScriptConfig
{
    public partial class XPathForm : Form
    {
        /// <summary>
        /// Suffix of the per-event sample file built by GetEventExampleFileName; like the events
        /// file it is a relative name, resolved against the current directory.
        /// </summary>
        private const string EXAMPLE_FILENAME = "Example.xml";
        private const string EVENTS_FILENAME = "ScriptDispatcherEvents.xml";

        /// <summary>
        /// Set through BooleanFunction; when true, expressions generated from the tree are wrapped
        /// as boolean(...), so evaluating them yields True or False.
        /// </summary>
        private bool m_format = false;
        private System.Xml.XmlDocument m_xmlDoc;
        private Event m_event;

        private string m_expression = "";
        private string m_strExampleFileName = "";

        /// <summary>
        /// Only chooses the window title, Add or Edit; nothing else depends on it.
        /// </summary>
        private EditMode m_mode = EditMode.Edit;

        public XPathForm(Event evt, EditMode mode)
        {
            m_event = evt;
            m_mode = mode;
            InitializeComponent();
        }

        public bool BooleanFunction
        {
            set { m_format = value; }
        }

        public string Expression
        {
            get { return m_expression; }
            set { m_expression = value; }
        }

        private void XPathForm_Load(object sender, EventArgs e)
        {
            if (this.m_mode == EditMode.Add)
                this.Text = "Add XPath Query Expression";
            else
                this.Text = "Edit XPath Query Expression";

            txtXPath.Text = m_expression;

            PopulateTree();

            GetEventExampleFileName();
            LoadSampleEvents();
        }

        /// <summary>
        /// Compares the preset with the text box, so picking a tree node, which rewrites the text,
        /// also counts as a change.
        /// </summary>
        private bool Changes()
        {
            bool bChanged = true;

            if (m_expression == txtXPath.Text)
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
            // The text is stored as typed, without being evaluated; the caller reads it back
            // through Expression.
            m_expression = txtXPath.Text;

            this.DialogResult = DialogResult.OK;
            this.Close(); 
        }

        private void btnEvaluate_Click(object sender, EventArgs e)
        {
            string xpath = txtXPath.Text;

            // With no example file, the button does nothing and shows no message.
            if (File.Exists(m_strExampleFileName))
            {
                try
                {
                    XmlDocument xmlEx = new XmlDocument();
                    xmlEx.XmlResolver = null;
                    xmlEx.Load(m_strExampleFileName);

                    // Retrieve selected example
                    XmlNode node = xmlEx.SelectSingleNode(string.Format("//Example[@Name='{0}']", this.comboBoxSamples.SelectedItem));

                    // The Example whose Name equals the selected sample is loaded as its own
                    // document; its inner XML must form a single root element, otherwise LoadXml
                    // throws and the error box appears. No matching Example shows nothing.
                    if (node != null)
                    {
                        XmlDocument doc = new System.Xml.XmlDocument();
                        doc.LoadXml(node.InnerXml);

                        XPathNavigator nav = doc.CreateNavigator();
                        object result = nav.Evaluate(xpath);

                        // A node-set shows the string value of its first node, or Unknown when it
                        // is empty; a boolean, number or string result is shown through ToString.
                        if (result is XPathNodeIterator)
                        {
                            XPathNodeIterator iter = (XPathNodeIterator)result;
                            if (iter.Count >= 1)
                            {
                                iter.MoveNext();
                                result = iter.Current.Value;
                            }
                            else
                            {
                                result = "Unknown";
                            }
                        }

                        MessageBox.Show(this,
                            "XPath query expression returned: " + result.ToString(),
                            "Result",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
                catch
                {
                    MessageBox.Show(this,
                        "Error evaluating XPath expression!",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        private void PopulateTree()
        {
            // Any exception while loading or walking ends the work through the empty catch below,
            // leaving the tree as far as it got.
            try
            {
                // Kept in a field because EvaluateExpression tests every generated step against
                // this whole file, not only the selected event.
                m_xmlDoc = new System.Xml.XmlDocument();
                m_xmlDoc.XmlResolver = null;
                m_xmlDoc.Load(EVENTS_FILENAME);

                treeView1.Nodes.Clear();

                // find the matching event node
                XmlNodeList xmlNodes = m_xmlDoc.DocumentElement.SelectNodes(
                    "//Event");

                foreach (XmlNode node in xmlNodes)
                {
                    string strType = node.Attributes.GetNamedItem("Type").Value;
                    string strSubType = node.Attributes.GetNamedItem("SubType").Value;

                    // Only the first Event whose Type and SubType both equal the edited event is
                    // shown, and its first child, not the Event element, becomes the tree root.
                    if (strType == m_event.Type && strSubType == m_event.SubType)
                    {
                        TreeViewXmlNode tn = new TreeViewXmlNode(node.FirstChild.Name);
                        tn.Node = node.FirstChild;
                        treeView1.Nodes.Add(tn);

                        AddNode(node.FirstChild, tn);
                        break;
                    }
                } // end foreach

                treeView1.ExpandAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every tree node is a TreeViewXmlNode holding its XmlNode, which RetrieveXPathExpression
        /// later walks. Attributes are added first as leaves labelled with their OuterXml, such as
        /// Port="2". Then every child node is added, labelled with its Name (#text for text), and
        /// recursed into.
        /// </summary>
        private void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            XmlNode xNode;
            TreeViewXmlNode tNode;
            XmlNodeList nodeList;
            int i;

            // does node have a valid attribute collection?
            int count = (inXmlNode.Attributes != null) ? inXmlNode.Attributes.Count : 0;
            if (count > 0)
            {
                for (i = 0; i < inXmlNode.Attributes.Count; i++)
                {
                    xNode = inXmlNode.Attributes.Item(i);
                    tNode = new TreeViewXmlNode(xNode.OuterXml);
                    tNode.Node = xNode;
                    inTreeNode.Nodes.Add(tNode);
                }
            }

            // loop through the XML nodes until the leaf is reached.
            if (inXmlNode.HasChildNodes)
            {
                nodeList = inXmlNode.ChildNodes;
                for (i = 0; i <= nodeList.Count - 1; i++)
                {
                    xNode = inXmlNode.ChildNodes[i];

                    // create new tree node
                    int index = inTreeNode.Nodes.Add(new TreeViewXmlNode(xNode.Name));
                    tNode = (TreeViewXmlNode)inTreeNode.Nodes[index];
                    tNode.Node = xNode;
                    AddNode(xNode, tNode);
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Used to determine if the select was a Keyboard event
            if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse)
            {
                // The cast holds because PopulateTree and AddNode create only TreeViewXmlNode
                // objects; selections made in code are skipped by the check above.
                TreeViewXmlNode sNode = (TreeViewXmlNode)treeView1.SelectedNode;

                string expression = RetrieveXPathExpression(sNode);

                // Null means that no expression built up to the root matched exactly one node.
                if (expression != null)
                {
                    if (m_format)
                        expression = string.Format("boolean({0})", expression);

                    txtXPath.Text = expression;
                }
                else
                {
                    MessageBox.Show("You must select a unique element!");
                }
            }
        }

        /// <summary>
        /// Returns true only when the expression matches exactly one node of the events document; a
        /// syntax error counts as false. Generated expressions start with //, so the search covers
        /// the whole document though it runs from DocumentElement.
        /// </summary>
        private bool EvaluateExpression(string strXPath)
        {
            XmlNode docNode = m_xmlDoc.DocumentElement;
            XmlNodeList nodeList;

            try
            {
                nodeList = docNode.SelectNodes(strXPath);
            }
            catch (XPathException)
            {
                return false;
            }

            if (nodeList.Count == 1)
                return true;

            return false;
        }

        private string RetrieveXPathExpression(TreeViewXmlNode sNode)
        {
            string expression = "";
            string intstr;

            TreeViewXmlNode tempNode = sNode;
            XmlNode xmlNode = tempNode.Node;
            bool validXPath = false;

            while (!validXPath && tempNode != null)
            {
                if (xmlNode.NodeType == XmlNodeType.Attribute)
                {
                    // Find Attribute xpath
                    intstr = string.Format("//@{0}{1}", xmlNode.Name, expression);
                    validXPath = EvaluateExpression(intstr);
                    if (!validXPath)
                    {
                        // Second try narrows the attribute by its own value, e.g. //@Port[.='2'].
                        // When that is not unique either, the bare attribute step climbs on.
                        string narrowed = string.Format("//@{0}[.='{1}']{2}", xmlNode.Name, xmlNode.Value, expression);
                        validXPath = EvaluateExpression(narrowed);
                        if (validXPath)
                            intstr = narrowed;
                    }
                }
                else
                {
                    // Find Element Xpath; a text node is stepped to by text()
                    string name = (xmlNode.NodeType == XmlNodeType.Text) ? "text()" : xmlNode.Name;
                    intstr = string.Format("//{0}{1}", name, expression);
                    validXPath = EvaluateExpression(intstr);

                    // An element not unique by name is narrowed by all its attributes at once,
                    // e.g. //Device[@Id='7' and @Kind='x']; a node without attributes goes
                    // straight to climbing.
                    if (!validXPath && xmlNode.Attributes != null && xmlNode.Attributes.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        XmlAttribute att = null;
                        for (int i = 0; i < xmlNode.Attributes.Count; i++)
                        {
                            att = (XmlAttribute)xmlNode.Attributes.Item(i);
                            if (i > 0)
                                sb.Append(" and ");

                            sb.Append(string.Format(@"@{0}='{1}'", att.Name, att.Value));
                        }

                        intstr = string.Format("//{0}[{1}]{2}", xmlNode.Name, sb, expression);
                        validXPath = EvaluateExpression(intstr);
                    }
                }

                // The last attempt is carried upward even when it failed, so this step stays at
                // the tail of the path built from the parent.
                expression = intstr;

                if (!validXPath)
                {
                    // Parent Node
                    tempNode = (TreeViewXmlNode)tempNode.Parent;
                    if (tempNode != null)
                    {
                        xmlNode = tempNode.Node;

                        // Dropping one slash turns //x into /x, so the parent's //name prefix
                        // yields //name/x, a direct child step.
                        if (expression.StartsWith("//"))
                            expression = expression.Remove(0, 1);
                    }
                }
            }

            if (!validXPath)
                expression = null;

            return expression;
        }

        /// <summary>
        /// Builds Type_SubType_Example.xml, or Type_Example.xml when SubType is empty; Type A with
        /// SubType B gives A_B_Example.xml.
        /// </summary>
        private void GetEventExampleFileName()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(m_event.Type);
            if (m_event.SubType.Length > 0)
                sb.AppendFormat("_{0}", m_event.SubType);

            sb.AppendFormat("_{0}", EXAMPLE_FILENAME);

            m_strExampleFileName = sb.ToString();
        }

        /// <summary>
        /// Must run after GetEventExampleFileName, whose result it reads. Each Example element's
        /// Name attribute becomes a combo entry, and the first one is selected for btnEvaluate to
        /// look up. Evaluate is disabled when the file holds no examples. With no file, the combo
        /// stays empty and the button keeps its designer state.
        /// </summary>
        private void LoadSampleEvents()
        {
            this.comboBoxSamples.Items.Clear();
            if (File.Exists(m_strExampleFileName))
            {
                XmlDocument xmlEx = new XmlDocument();
                xmlEx.XmlResolver = null;
                xmlEx.Load(m_strExampleFileName);

                XmlNodeList nodeList = xmlEx.SelectNodes("//Example");

                // Output the example events
                foreach (XmlNode node in nodeList)
                {
                    this.comboBoxSamples.Items.Add(node.Attributes.GetNamedItem("Name").Value);
                }

                if (this.comboBoxSamples.Items.Count > 0)
                {
                    this.btnEvaluate.Enabled = true;
                    this.comboBoxSamples.SelectedIndex = 0;
                }
                else
                {
                    this.btnEvaluate.Enabled = false;
                }
            }
        }
    }
}
