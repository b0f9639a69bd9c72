/*
 * Drives each dialog from code. A test builds the dialog, shows it modeless, sets the text of
 * controls found by name and clicks its buttons, then checks the properties it hands back and the
 * state of the edited Query. Parallel runs are turned off because one test changes
 * Environment.CurrentDirectory, which the whole process shares, and the dialogs read their files
 * from it. xUnit builds a new instance for each test, so the constructor resets that directory
 * before every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Intermec.SmartSystems.ScriptConfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScriptConfig.Tests
{
    /// <summary>
    /// The dialogs shown modeless under Xvfb, driven through their own controls. They read their
    /// data files from the working directory, as the example does from its output folder.
    /// </summary>
    public class FormTests
    {
        public FormTests()
        {
            // A test may point the working directory at a temp folder, so every test starts again
            // from the output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Controls.Find searches child controls too. Single throws if the name is missing or
            // repeated, so a renamed designer control fails the test here.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string name)
        {
            // PerformClick runs the button's Click handler as a user's click would.
            Find<Button>(form, name).PerformClick();
        }

        [Fact]
        public void AddQueryCopiesTheFieldsIntoTheNewQuery()
        {
            Query query = new Query();
            QueryForm form = new QueryForm(EventTests.Load(EventTests.EventXml), EditMode.Add);
            form.QueryObject = query;
            form.Show();
            // In Add mode the form opens on the fresh Query, with an empty name and WSHJavaScript
            // as the default type.
            Assert.Equal("", Find<TextBox>(form, "txtName").Text);
            Assert.Equal("WSHJavaScript", Find<ComboBox>(form, "cmbType").Text);

            Find<TextBox>(form, "txtName").Text = "New";
            Find<TextBox>(form, "txtQuery").Text = "boolean(//Data)";
            Find<CheckBox>(form, "ckbxEnabled").Checked = true;
            // Saving copies the fields into the Query given as QueryObject and marks it Added.
            Click(form, "btnSave");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("New", query.Name);
            Assert.Equal("WSHJavaScript", query.Type);
            Assert.Equal("boolean(//Data)", query.QueryString);
            Assert.True(query.Enabled);
            Assert.Equal(RecordState.Added, query.State);
        }

        [Fact]
        public void EditQueryShowsTheFieldsAndMarksUpdatedOnlyWhenOneDiffers()
        {
            Event evt = EventTests.Load(EventTests.EventXml);
            // Index 1 is query B of EventXml.
            Query query = evt.Queries[1];

            QueryForm form = new QueryForm(evt, EditMode.Edit);
            form.QueryObject = query;
            form.Show();
            Assert.Equal("B", Find<TextBox>(form, "txtName").Text);
            Assert.Equal("b.js", Find<TextBox>(form, "txtScript").Text);
            Assert.Equal("WSHVBScript", Find<ComboBox>(form, "cmbType").Text);
            Assert.Equal("boolean(//Id)", Find<TextBox>(form, "txtQuery").Text);
            Assert.True(Find<CheckBox>(form, "ckbxEnabled").Checked);
            Assert.False(Find<CheckBox>(form, "ckbxContinue").Checked);
            // Nothing was changed, so saving leaves the state None. Updated is set only when a
            // field differs.
            Click(form, "btnSave");
            Assert.Equal(RecordState.None, query.State);

            // The first form closed on save, so a new one is opened for the second edit.
            form = new QueryForm(evt, EditMode.Edit);
            form.QueryObject = query;
            form.Show();
            Find<TextBox>(form, "txtCmdLine").Text = "//Id";
            Click(form, "btnSave");
            Assert.Equal("//Id", query.CmdLine);
            Assert.Equal(RecordState.Updated, query.State);
        }

        [Fact]
        public void BrowseListsScriptNamesAndReturnsTheSelectedOne()
        {
            BrowseScriptsForm form = new BrowseScriptsForm();
            form.ScriptFileName = "OnScan.js";
            form.Show();
            ListBox list = Find<ListBox>(form, "lbScripts");
            // The expected list depends on the script files in the output folder, which the
            // constructor made the working directory. The preset name comes back selected.
            Assert.Equal(new[] { "OnScan.js" }, list.Items.Cast<string>());
            Assert.Equal("OnScan.js", list.SelectedItem);

            Click(form, "btnDone");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("OnScan.js", form.ScriptFileName);
        }

        [Fact]
        public void CmdLineArgumentsHandsTheEditedTextBack()
        {
            CmdLineArgumentsForm form = new CmdLineArgumentsForm(EventTests.Load(EventTests.EventXml));
            form.CommandLine = "-v";
            form.Show();
            TextBox text = Find<TextBox>(form, "txtCmdLine");
            // The Load handler copies CommandLine into the text box, so the text is checked only
            // after Show.
            Assert.Equal("-v", text.Text);

            text.Text = "-v //Barcode/Data";
            Click(form, "btnSave");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // Only the OK button copies the edited text back into CommandLine.
            Assert.Equal("-v //Barcode/Data", form.CommandLine);
        }

        private static string Choose(XPathForm form, params int[] path)
        {
            TreeView tree = Find<TreeView>(form, "treeView1");
            // The path is a series of child indexes, starting at the first root node.
            TreeNode node = tree.Nodes[0];
            foreach (int index in path)
                node = node.Nodes[index];

            tree.SelectedNode = node;
            // OnAfterSelect is protected, so it is called by reflection. It raises AfterSelect
            // with a mouse action, as a user's click would, and the chosen node's path is then
            // read from txtXPath.
            typeof(TreeView).GetMethod("OnAfterSelect", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
            return Find<TextBox>(form, "txtXPath").Text;
        }

        [Fact]
        public void ChoosingANodeWritesAUniquePath()
        {
            Event evt = EventTests.Load(EventTests.EventXml);
            XPathForm form = new XPathForm(evt, EditMode.Edit);
            // With BooleanFunction set, the chosen path comes back wrapped in boolean().
            form.BooleanFunction = true;
            form.Show();
            // The root node shows the first event's element from the events file.
            Assert.Equal("ScanEvent", Find<TreeView>(form, "treeView1").Nodes[0].Text);

            // Id stands in both events and under Device in each, so the path climbs to the root.
            Assert.Equal("boolean(//ScanEvent/Device/Id)", Choose(form, 0, 0));
            Click(form, "btnSave");
            Assert.Equal("boolean(//ScanEvent/Device/Id)", form.Expression);

            using (XPathForm add = new XPathForm(evt, EditMode.Add))
            {
                add.Show();
                // Add mode leaves BooleanFunction unset, so the path is not wrapped, and Data is
                // unique enough for the short //Data.
                Assert.Equal("//Data", Choose(add, 1, 1));
            }
        }

        [Fact]
        public void TextNodesAndRepeatedAttributesGetPathsOfTheirOwn()
        {
            // Text content, a Port repeated with another value and a Symbology repeated with the
            // same value.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "ScriptDispatcherEvents.xml"),
                "<Events><Event Type='Scan' SubType='Barcode'><ScanEvent>" +
                "<Device Port='1'>Reader</Device><Device Port='2' />" +
                "<Barcode Symbology=''><Data>code</Data></Barcode></ScanEvent></Event>" +
                "<Event Type='Rfid' SubType=''><RfidEvent><Tag Symbology='' /></RfidEvent></Event></Events>");
            // The form now reads this folder's events file instead of the one in the output
            // folder.
            Environment.CurrentDirectory = folder;

            using (XPathForm form = new XPathForm(EventTests.Load(EventTests.EventXml), EditMode.Add))
            {
                form.Show();
                // A text node gets its parent's path with /text() appended.
                Assert.Equal("//Device/text()", Choose(form, 0, 1));
                // Port stands with two different values, so its value is added as a predicate to
                // tell them apart.
                Assert.Equal("//@Port[.='1']", Choose(form, 0, 0));
                // Symbology has the same value under Barcode and Tag, so a value test would not
                // separate them, and the parent's name is used instead.
                Assert.Equal("//Barcode/@Symbology", Choose(form, 2, 0));
            }
            // Removes the temp folder and the file written into it.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ExamplesOfTheEventLoadAndEnableEvaluate()
        {
            using (XPathForm form = new XPathForm(EventTests.Load(EventTests.EventXml), EditMode.Edit))
            {
                form.Show();
                ComboBox samples = Find<ComboBox>(form, "comboBoxSamples");
                // The sample names come from the example files in the output folder.
                Assert.Equal(new[] { "Code 128 on port 1", "QR code on port 3" }, samples.Items.Cast<string>());
                Assert.Equal(0, samples.SelectedIndex);
                // Evaluate is enabled once the first example is selected.
                Assert.True(Find<Button>(form, "btnEvaluate").Enabled);
            }
        }
    }
}
