/*
 * Models one event entry of an XML configuration: a Type, an optional SubType and a QueryList,
 * plus a RecordState that tracks edits. Parse fills the fields from an element's attributes and
 * its optional QueryList child without touching the state. Save writes the element back, and
 * AcceptChanges resets this record and its list to unchanged. A new object starts as Added,
 * property edits move only an unchanged record to Updated, and Remove marks it Deleted so Save
 * leaves it out.
 */
using System;
using System.Xml;

namespace Intermec.SmartSystems.ScriptConfig
{
    /// <summary>
    /// Event
    /// </summary>
    public class Event
    {
        private QueryList m_list;
        private string m_type = "";
        private string m_subtype = "";
        private string m_xmlFile = "";
        /// <summary>
        /// Starts as Added, so both a constructed and a parsed event count as changed until
        /// AcceptChanges sets the state to None.
        /// </summary>
        private RecordState m_state = RecordState.Added;

        public Event()
        {
            m_list = new QueryList();
        }

        public Event(string type, string subtype)
        {
            m_list = new QueryList();
            m_type = type;
            m_subtype = subtype;
        }

        public string Type
        {
            get { return m_type; }
            set
            {
                // Only a None record becomes Updated; an Added record stays Added and a Deleted
                // one stays Deleted, so renaming never revives a removed event.
                if (m_type != value)
                    if(m_state == RecordState.None)
                        m_state = RecordState.Updated;

                m_type = value;
            }
        }

        public string SubType
        {
            get { return m_subtype; }
            set
            {
                if (m_subtype != value)
                    if (m_state == RecordState.None)
                        m_state = RecordState.Updated;

                m_subtype = value;
            }
        }

        public string EventXMLFile
        {
            get { return m_xmlFile; }
            // Changing the file name never touches the state, so it does not count as a change.
            set { m_xmlFile = value; }
        }

        public QueryList Queries
        {
            get { return m_list; }
        }

        public RecordState State
        {
            get { return m_state; }
        }

        public bool ChangesMade
        {
            get
            {
                bool bChanged = true;

                // Any state other than None counts as changed on its own; only an unchanged record
                // defers to its query list, so an edited query under an untouched event still
                // reports a change.
                if (this.m_state == RecordState.None)
                {
                    bChanged = m_list.ChangesMade;
                }

                return bChanged;
            }
        }

        public void AcceptChanges()
        {
            m_state = RecordState.None;
            m_list.AcceptChanges();
        }

        public void Parse(XmlNode xmlNode)
        {
            // Attributes
            foreach (XmlAttribute att in xmlNode.Attributes)
            {
                // Attributes other than Type and SubType are ignored, and a missing one keeps the
                // current value.
                switch (att.Name)
                {
                    case "Type":
                        m_type = att.Value;
                        break;

                    case "SubType":
                        m_subtype = att.Value;
                        break;
                }
            }

            // QueryList (optional)
            XmlNode queryListNode = xmlNode.SelectSingleNode("QueryList");
            if (queryListNode != null)
                m_list.Parse(queryListNode);
        }

        public void Save(XmlTextWriter xmlWriter)
        {
            // Nothing is written for a Deleted record or one with an empty Type; SubType is
            // written even when empty, giving SubType="".
            if (m_list != null && m_type.Length > 0 && this.m_state != RecordState.Deleted)
            {
                xmlWriter.WriteStartElement("Event");
                xmlWriter.WriteAttributeString("Type", m_type);
                xmlWriter.WriteAttributeString("SubType", m_subtype);

                m_list.Save(xmlWriter);

                xmlWriter.WriteEndElement();
            }
        }

        public void Remove()
        {
            m_state = RecordState.Deleted;
        }
    }
}
