using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Intermec.SmartSystems.ScriptConfig;

namespace Example
{
    /// <summary>
    /// Plays the caller's part: loads an event from FILE, opens the query dialog on it and writes
    /// the event back when something changed. Usage: Example.exe FILE [QUERY]
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: Example.exe FILE [QUERY]");
                return 2;
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(args[0]);
            Event evt = new Event();
            evt.Parse(doc.DocumentElement);
            evt.AcceptChanges();

            // With a name, that query is edited; without one, a new query is added.
            Query query = new Query();
            EditMode mode = EditMode.Add;
            if (args.Length > 1)
            {
                query = evt.Queries.Find(q => q.Name == args[1]);
                mode = EditMode.Edit;
                if (query == null)
                {
                    Console.Error.WriteLine("No query named " + args[1]);
                    return 2;
                }
            }

            Application.EnableVisualStyles();
            QueryForm form = new QueryForm(evt, mode);
            form.QueryObject = query;
            if (form.ShowDialog() != DialogResult.OK)
                return 1;

            if (mode == EditMode.Add)
                evt.Queries.Add(query);

            if (evt.ChangesMade)
            {
                XmlTextWriter writer = new XmlTextWriter(args[0], Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                evt.Save(writer);
                writer.Close();
            }
            return 0;
        }
    }
}
