/*
 * Round-trips events through XML. Load parses a string into an Event, Save writes one back to
 * text, and the tests edit or remove queries in between, then load the saved text again to check
 * what was written. Load calls AcceptChanges straight after Parse, so a freshly loaded event
 * reports no changes.
 */
using System.IO;
using System.Xml;
using Intermec.SmartSystems.ScriptConfig;
using Xunit;

namespace ScriptConfig.Tests
{
    public class EventTests
    {
        internal const string EventXml =
            "<Event Type='Scan' SubType='Barcode'><QueryList>" +
            "<Query Name='A' ScriptName='a.js' CmdLine='//Data' Type='WSHJavaScript' Enabled='false' Continue='true'>boolean(//Data)</Query>" +
            "<Query Name='B' ScriptName='b.js' CmdLine='' Type='WSHVBScript' Enabled='true' Continue='false'>boolean(//Id)</Query>" +
            "</QueryList></Event>";

        internal static Event Load(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            Event evt = new Event();
            evt.Parse(doc.DocumentElement);
            // Without AcceptChanges here, the parsed queries would not start out unchanged, and
            // the ChangesMade checks below would have no clean baseline.
            evt.AcceptChanges();
            return evt;
        }

        private static string Save(Event evt)
        {
            StringWriter text = new StringWriter();
            XmlTextWriter writer = new XmlTextWriter(text);
            evt.Save(writer);
            // Flush pushes the writer's buffered output into the StringWriter before its text is
            // read.
            writer.Flush();
            return text.ToString();
        }

        [Fact]
        public void LoadEditRemoveAndSave()
        {
            Event evt = Load(EventXml);
            Assert.False(evt.ChangesMade);

            Query a = evt.Queries.Find(q => q.Name == "A");
            Query b = evt.Queries.Find(q => q.Name == "B");
            a.ScriptName = "c.js";
            Assert.Equal(RecordState.Updated, a.State);
            Assert.True(evt.ChangesMade);

            // The save below must leave B out. Only AcceptChanges, at the end, is checked for
            // taking B out of the list.
            b.Remove();
            // Loading the saved text again means the asserts check what Save wrote, not the
            // objects in memory.
            Event saved = Load(Save(evt));
            Query only = Assert.Single(saved.Queries);
            Assert.Equal("A", only.Name);
            Assert.Equal("c.js", only.ScriptName);
            Assert.Equal("//Data", only.CmdLine);
            Assert.Equal("WSHJavaScript", only.Type);
            Assert.Equal("boolean(//Data)", only.QueryString);
            Assert.False(only.Enabled);
            Assert.True(only.Continue);

            // QueryList.AcceptChanges drops queries marked Deleted and marks the rest unchanged,
            // so B is gone and A is no longer Updated.
            evt.AcceptChanges();
            Assert.DoesNotContain(b, evt.Queries);
            Assert.False(evt.ChangesMade);
        }

        [Fact]
        public void SaveLeavesOutQueriesWithoutNameOrQueryText()
        {
            Event evt = Load(EventXml);
            // One query has an empty name and one has empty query text. Both count as changes, yet
            // neither is written, so reloading gives back only A and B.
            evt.Queries.Add(new Query("", "x.js", "", "WSHJavaScript", "boolean(//Data)", true, false));
            evt.Queries.Add(new Query("NoQuery", "x.js", "", "WSHJavaScript", "", true, false));
            Assert.True(evt.ChangesMade);

            Assert.Equal(2, Load(Save(evt)).Queries.Count);
        }
    }
}
