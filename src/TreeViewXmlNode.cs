using System;
using System.Windows.Forms;
using System.Xml;

namespace Intermec.SmartSystems.ScriptConfig
{
    /// <summary>
    /// A tree node that keeps the XmlNode it shows.
    /// </summary>
    public class TreeViewXmlNode : TreeNode
    {
        private XmlNode m_node;

        public TreeViewXmlNode(string text)
            : base(text)
        {
        }

        public XmlNode Node
        {
            get { return m_node; }
            set { m_node = value; }
        }
    }
}
