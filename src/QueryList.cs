using System;
using System.Collections.Generic;
using System.Xml;

namespace Intermec.SmartSystems.ScriptConfig
{
    /// <summary>
    /// The Query records of an event. Callers add, find and walk them as a List.
    /// </summary>
    public class QueryList : List<Query>
    {
        /// <summary>
        /// True when any query has changes.
        /// </summary>
        public bool ChangesMade
        {
            get
            {
                bool bChanged = false;

                foreach (Query query in this)
                {
                    if (query.ChangesMade)
                        bChanged = true;
                }

                return bChanged;
            }
        }

        /// <summary>
        /// Drops the queries marked Deleted, so a removed query is not written again on the next
        /// save, and marks the rest as unchanged.
        /// </summary>
        public void AcceptChanges()
        {
            this.RemoveAll(query => query.State == RecordState.Deleted);

            foreach (Query query in this)
                query.AcceptChanges();
        }

        public void Parse(XmlNode xmlNode)
        {
            foreach (XmlNode queryNode in xmlNode.SelectNodes("Query"))
            {
                Query query = new Query();
                query.Parse(queryNode);
                this.Add(query);
            }
        }

        public void Save(XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("QueryList");

            foreach (Query query in this)
                query.Save(xmlWriter);

            xmlWriter.WriteEndElement();
        }
    }
}
