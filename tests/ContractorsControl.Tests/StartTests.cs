/*
 * Checks that the main window fills its tree, repair list and months from the configuration file,
 * and that without the file it shows an error and closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ContractorsControl.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheEnterprisesAndDepartmentsOfTheConfiguration()
        {
            FormMain main = Ui.Start();
            TreeView tree = main.treeViewTree;
            Assert.Equal(new[] { "Предприятие 1", "Предприятие 2" }, new[] { tree.Nodes[0].Text, tree.Nodes[1].Text });
            Assert.Equal("Цех 4", tree.Nodes[1].Nodes[1].Text);
            Assert.Equal(3, main.comboBoxRepair.Items.Count);
            Assert.Equal(12, main.Monthes.Count);
            main.Dispose();
        }

        [Fact]
        public void MissingConfigurationGivesAnErrorAndTheWindowCloses()
        {
            string folder = Environment.CurrentDirectory;
            // Moving the current directory to the temp folder hides the configuration file;
            // finally restores it for later tests.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                FormMain main = new FormMain();
                // OK answers the error and Yes answers the question that follows it.
                var messages = Ui.Answer(() => main.Show(), Ui.Reply(DialogResult.OK), Ui.Reply(DialogResult.Yes));
                Assert.StartsWith("Отсутствует или поврежден инициализационный файл ContractorsControl.xml.", messages[0]);
                Assert.False(main.Visible);
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }
    }
}
